// Stand-in for the Skype client and its COM API (SKYPE4COMLib), with only the members
// FCSkypeManager calls. The client is a host program and is not rebuilt: this plain one lets two
// game instances on this machine find each other as online friends and carry calls and the
// application's text stream over loopback. The port is the setting SKYPE_STUB_PORT (both instances
// use the same one: the first listens on 127.0.0.1:port, the second connects to it). With the
// setting absent, Skype is not installed: creating a Skype throws COMException, as an unregistered
// COM class does. Every instance met stays a friend, offline once its link drops. The user's
// handle is SKYPE_STUB_NAME, or "player" and the process id. An attach is granted a second later,
// unless SKYPE_STUB_ATTACH says "refused" or "unavailable". An incoming call rings for a second and
// is answered when this side is attached and has created an application, otherwise refused. When
// the process exits, the link stops listening and closes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace SKYPE4COMLib
{
	public enum TConnectionStatus { conUnknown = -1, conOffline = 0, conConnecting = 1, conPausing = 2, conOnline = 3 }

	public enum TAttachmentStatus { apiAttachUnknown = -1, apiAttachSuccess = 0, apiAttachPendingAuthorization = 1, apiAttachRefused = 2, apiAttachNotAvailable = 3, apiAttachAvailable = 0x8001 }

	public enum TCallStatus { clsUnknown = -1, clsUnplaced = 0, clsRouting = 1, clsEarlyMedia = 2, clsFailed = 3, clsRinging = 4, clsInProgress = 5, clsOnHold = 6, clsFinished = 7, clsMissed = 8, clsRefused = 9, clsBusy = 10, clsCancelled = 11 }

	public enum TOnlineStatus { olsUnknown = -1, olsOffline = 0, olsOnline = 1, olsAway = 2, olsNotAvailable = 3, olsDoNotDisturb = 4, olsSkypeOut = 5, olsSkypeMe = 6 }

	public delegate void _ISkypeEvents_AttachmentStatusEventHandler(TAttachmentStatus Status);
	public delegate void _ISkypeEvents_ConnectionStatusEventHandler(TConnectionStatus Status);
	public delegate void _ISkypeEvents_CallStatusEventHandler(Call pCall, TCallStatus Status);
	public delegate void _ISkypeEvents_ApplicationDatagramEventHandler(Application pApp, ApplicationStream pStream, string Text);
	public delegate void _ISkypeEvents_ApplicationConnectingEventHandler(Application pApp, UserCollection pUsers);
	public delegate void _ICallChannelManagerEvents_ChannelsEventHandler(CallChannelManager pManager, CallChannelCollection pChannels);
	public delegate void _ICallChannelManagerEvents_MessageEventHandler(CallChannelManager pManager, CallChannel pChannel, CallChannelMessage pMessage);

	public interface _ISkypeEvents_Event
	{
		event _ISkypeEvents_AttachmentStatusEventHandler AttachmentStatus;
		event _ISkypeEvents_ConnectionStatusEventHandler ConnectionStatus;
		event _ISkypeEvents_CallStatusEventHandler CallStatus;
		event _ISkypeEvents_ApplicationDatagramEventHandler ApplicationDatagram;
		event _ISkypeEvents_ApplicationConnectingEventHandler ApplicationConnecting;
	}

	public interface _ICallChannelManagerEvents_Event
	{
		event _ICallChannelManagerEvents_ChannelsEventHandler Channels;
		event _ICallChannelManagerEvents_MessageEventHandler Message;
	}

	public class User
	{
		private readonly bool _online;

		internal User(string handle, bool online) { Handle = handle; _online = online; }

		public string Handle { get; private set; }
		/// <summary>
		/// FullName, DisplayName and Aliases always give an empty string in this stub, whereas the
		/// real User reports the names set in that contact's profile.
		/// </summary>
		public string FullName { get { return ""; } }
		public string DisplayName { get { return ""; } }
		public string Aliases { get { return ""; } }
		public TOnlineStatus OnlineStatus { get { return _online ? TOnlineStatus.olsOnline : TOnlineStatus.olsOffline; } }
	}

	public class UserCollection : IEnumerable
	{
		private readonly List<User> _users;

		internal UserCollection(List<User> users) { _users = users; }

		public int Count { get { return _users.Count; } }
		public User this[int index] { get { return _users[index]; } }
		public IEnumerator GetEnumerator() { return _users.GetEnumerator(); }
	}

	public class CallCollection : IEnumerable
	{
		private readonly List<Call> _calls;

		internal CallCollection(List<Call> calls) { _calls = calls; }

		public int Count { get { return _calls.Count; } }
		public Call this[int index] { get { return _calls[index]; } }
		public IEnumerator GetEnumerator() { return _calls.GetEnumerator(); }
	}

	public class ApplicationStream
	{
		internal ApplicationStream(string partnerHandle) { PartnerHandle = partnerHandle; }

		public string PartnerHandle { get; private set; }
	}

	public class Application
	{
		private readonly Skype _skype;

		internal Application(Skype skype, string name) { _skype = skype; Name = name; }

		public string Name { get; private set; }

		/// <summary>
		/// Opens this application's stream to a friend, who hears of it if it runs the same one.
		/// </summary>
		public void Connect(string username, bool waitConnected)
		{
			// waitConnected is ignored here, so this returns as soon as the line is sent; the real
			// Connect with waitConnected true blocks until the stream to the user is connected.
			_skype.SendTo(username, "APP " + Name);
		}
	}

	public class Call
	{
		private readonly Skype _skype;

		internal Call(Skype skype, int id, string partnerHandle)
		{
			_skype = skype;
			Id = id;
			PartnerHandle = partnerHandle;
		}

		internal int Id { get; private set; }
		public string PartnerHandle { get; private set; }
		public TCallStatus Status { get; internal set; }

		/// <summary>
		/// Hangs up, on both sides.
		/// </summary>
		public void Finish()
		{
			_skype.SendTo(PartnerHandle, "HANGUP " + Id);
			_skype.EndCall(this);
		}
	}

	public class CallChannelMessage
	{
		internal CallChannelMessage(string text) { Text = text; }

		public string Text { get; private set; }
	}

	public class CallChannel
	{
		private readonly Skype _skype;

		internal CallChannel(Skype skype, Call call) { _skype = skype; Call = call; }

		public Call Call { get; private set; }

		public void SendTextMessage(string text)
		{
			_skype.SendTo(Call.PartnerHandle, "MSG " + Call.Id + " " + Skype.Escape(text));
		}
	}

	public class CallChannelCollection : IEnumerable
	{
		private readonly List<CallChannel> _channels;

		internal CallChannelCollection(List<CallChannel> channels) { _channels = channels; }

		public int Count { get { return _channels.Count; } }
		public CallChannel this[int index] { get { return _channels[index]; } }
		public IEnumerator GetEnumerator() { return _channels.GetEnumerator(); }
	}

	/// <summary>
	/// Carries text over the calls in progress, one channel a call.
	/// </summary>
	public class CallChannelManager : _ICallChannelManagerEvents_Event
	{
		private Skype _skype;
		private _ICallChannelManagerEvents_ChannelsEventHandler _channels;

		public event _ICallChannelManagerEvents_MessageEventHandler Message;

		event _ICallChannelManagerEvents_ChannelsEventHandler _ICallChannelManagerEvents_Event.Channels
		{
			add { _channels += value; }
			remove { _channels -= value; }
		}

		public bool Created { get; private set; }

		public void Connect(Skype skype)
		{
			_skype = skype;
			skype.AddManager(this);
		}

		public void CreateApplication(string appName)
		{
			_skype.CreateApplication(appName);
			Created = true;
		}

		public CallChannelCollection Channels
		{
			get { return _skype == null ? new CallChannelCollection(new List<CallChannel>()) : _skype.Channels(); }
		}

		internal void RaiseChannels()
		{
			_ICallChannelManagerEvents_ChannelsEventHandler handler = _channels;
			if (handler != null)
				handler(this, Channels);
		}

		internal void RaiseMessage(CallChannel channel, string text)
		{
			_ICallChannelManagerEvents_MessageEventHandler handler = Message;
			if (handler != null)
				handler(this, channel, new CallChannelMessage(text));
		}
	}

	/// <summary>
	/// The client: its friends are the other instances on this machine linked to it.
	/// </summary>
	public class Skype : _ISkypeEvents_Event
	{
		private const int RING_MILLISECONDS = 1000;
		private const int ATTACH_MILLISECONDS = 1000;
		private static int _instances;
		private static int _callIds = System.Diagnostics.Process.GetCurrentProcess().Id % 100000 * 1000;

		private readonly object _lock = new object();
		private readonly int _port;
		private readonly string _handle;
		private readonly Dictionary<string, Peer> _peers = new Dictionary<string, Peer>();
		private readonly List<string> _friends = new List<string>();
		private readonly List<Call> _calls = new List<Call>();
		private readonly List<CallChannelManager> _managers = new List<CallChannelManager>();
		private readonly Dictionary<string, Application> _applications = new Dictionary<string, Application>();
		private bool _attached;
		private readonly List<TcpClient> _clients = new List<TcpClient>();
		private TcpListener _listener;
		private volatile bool _closing;
		private _ISkypeEvents_ConnectionStatusEventHandler _connectionStatus;
		private _ISkypeEvents_CallStatusEventHandler _callStatus;

		public event _ISkypeEvents_AttachmentStatusEventHandler AttachmentStatus;
		public event _ISkypeEvents_ApplicationDatagramEventHandler ApplicationDatagram;
		public event _ISkypeEvents_ApplicationConnectingEventHandler ApplicationConnecting;

		event _ISkypeEvents_ConnectionStatusEventHandler _ISkypeEvents_Event.ConnectionStatus
		{
			add { _connectionStatus += value; }
			remove { _connectionStatus -= value; }
		}

		event _ISkypeEvents_CallStatusEventHandler _ISkypeEvents_Event.CallStatus
		{
			add { _callStatus += value; }
			remove { _callStatus -= value; }
		}

		public Skype()
		{
			string setting = Environment.GetEnvironmentVariable("SKYPE_STUB_PORT");
			if (!int.TryParse(setting, NumberStyles.Integer, CultureInfo.InvariantCulture, out _port) || _port <= 0 || _port > 65535)
				throw new COMException("Skype is not installed.", unchecked((int)0x80040154));

			int instance = Interlocked.Increment(ref _instances);
			_handle = Environment.GetEnvironmentVariable("SKYPE_STUB_NAME");
			if (string.IsNullOrEmpty(_handle))
				_handle = "player" + System.Diagnostics.Process.GetCurrentProcess().Id;
			if (instance > 1)
				_handle += "-" + instance;

			Thread link = new Thread(Link);
			link.IsBackground = true;
			link.Start();
			AppDomain.CurrentDomain.ProcessExit += delegate { Close(); };
		}

		public string CurrentUserHandle { get { return _handle; } }

		/// <summary>
		/// The host program answers a moment later, on its own thread: access granted, unless the
		/// setting SKYPE_STUB_ATTACH is "refused" (the user denied this program access) or
		/// "unavailable" (the client is not running).
		/// </summary>
		public void Attach(int protocol, bool wait)
		{
			// protocol and wait are ignored in this stub, and the answer always arrives later on a
			// pool thread; the real Attach with wait true blocks until the attachment is settled.
			ThreadPool.QueueUserWorkItem(delegate
			{
				Thread.Sleep(ATTACH_MILLISECONDS);
				string answer = Environment.GetEnvironmentVariable("SKYPE_STUB_ATTACH");
				TAttachmentStatus status = answer == "refused" ? TAttachmentStatus.apiAttachRefused
					: answer == "unavailable" ? TAttachmentStatus.apiAttachNotAvailable : TAttachmentStatus.apiAttachSuccess;
				lock (_lock)
					_attached = status == TAttachmentStatus.apiAttachSuccess;
				_ISkypeEvents_AttachmentStatusEventHandler handler = AttachmentStatus;
				if (handler != null)
					handler(status);
			});
		}

		public TConnectionStatus ConnectionStatus
		{
			// This stub always reports conOnline and never raises the ConnectionStatus event,
			// whereas the real client reports and announces changes in its network connection.
			get { return TConnectionStatus.conOnline; }
		}

		public Application get_Application(string name)
		{
			lock (_lock)
			{
				Application app;
				if (!_applications.TryGetValue(name, out app))
					_applications[name] = app = new Application(this, name);
				return app;
			}
		}

		public UserCollection Friends
		{
			get
			{
				lock (_lock)
				{
					List<User> users = new List<User>();
					foreach (string handle in _friends)
						users.Add(new User(handle, _peers.ContainsKey(handle)));
					return new UserCollection(users);
				}
			}
		}

		public CallCollection ActiveCalls
		{
			get
			{
				lock (_lock)
					return new CallCollection(new List<Call>(_calls));
			}
		}

		public Call PlaceCall(string target, string target2, string target3, string target4)
		{
			Call call;
			lock (_lock)
			{
				// Only the first target is called in this stub; target2 to target4 are ignored,
				// whereas the real PlaceCall sets up a conference call with every target given.
				call = new Call(this, Interlocked.Increment(ref _callIds), target);
				call.Status = TCallStatus.clsRouting;
				_calls.Add(call);
			}
			RaiseCallStatus(call, TCallStatus.clsRouting);
			if (!SendTo(target, "CALL " + call.Id))
			{
				// The user is offline: the call fails once it has been routed.
				ThreadPool.QueueUserWorkItem(delegate
				{
					Thread.Sleep(RING_MILLISECONDS);
					call.Status = TCallStatus.clsFailed;
					RaiseCallStatus(call, TCallStatus.clsFailed);
					EndCall(call);
				});
			}
			return call;
		}

		#region The link between instances

		private class Peer
		{
			public string Handle;
			public TcpClient Client;
			public StreamWriter Writer;
		}

		internal static string Escape(string text)
		{
			return text.Replace("\\", "\\\\").Replace("\n", "\\n").Replace("\r", "\\r");
		}

		private static string Unescape(string text)
		{
			StringBuilder sb = new StringBuilder(text.Length);
			for (int i = 0; i < text.Length; i++)
			{
				if (text[i] == '\\' && i + 1 < text.Length)
				{
					char next = text[++i];
					sb.Append(next == 'n' ? '\n' : next == 'r' ? '\r' : next);
				}
				else
					sb.Append(text[i]);
			}
			return sb.ToString();
		}

		/// <summary>
		/// Listens on the port, or connects to the instance listening there; again whenever the
		/// link drops, until the process ends.
		/// </summary>
		private void Link()
		{
			while (!_closing)
			{
				TcpListener listener = new TcpListener(IPAddress.Loopback, _port);
				try
				{
					listener.Start();
				}
				catch (SocketException)
				{
					listener = null;
				}

				if (listener != null)
				{
					lock (_lock)
						_listener = listener;
					try
					{
						while (!_closing)
						{
							TcpClient client = listener.AcceptTcpClient();
							Thread reader = new Thread(() => Serve(client));
							reader.IsBackground = true;
							reader.Start();
						}
					}
					catch (Exception) when (_closing)
					{
						// Close stopped the listener.
					}
					return;
				}

				try
				{
					Serve(new TcpClient("127.0.0.1", _port));
				}
				catch (SocketException)
				{
				}
				Thread.Sleep(500);
			}
		}

		/// <summary>
		/// Greets the other instance and handles its lines until the link drops.
		/// </summary>
		private void Serve(TcpClient client)
		{
			Peer peer = new Peer { Client = client };
			lock (_lock)
				_clients.Add(client);
			try
			{
				if (_closing)
					return;
				NetworkStream stream = client.GetStream();
				peer.Writer = new StreamWriter(stream, new UTF8Encoding(false)) { AutoFlush = true, NewLine = "\n" };
				StreamReader reader = new StreamReader(stream, new UTF8Encoding(false));
				lock (peer.Writer)
					peer.Writer.WriteLine("HELLO " + _handle);

				string line;
				while ((line = reader.ReadLine()) != null)
				{
					if (peer.Handle == null)
					{
						if (!line.StartsWith("HELLO "))
							break;
						peer.Handle = line.Substring(6);
						lock (_lock)
						{
							_peers[peer.Handle] = peer;
							if (!_friends.Contains(peer.Handle))
								_friends.Add(peer.Handle);
						}
						continue;
					}
					Handle(peer, line);
				}
			}
			catch (IOException)
			{
			}
			catch (ObjectDisposedException)
			{
			}
			finally
			{
				client.Close();
				lock (_lock)
					_clients.Remove(client);
				Drop(peer);
			}
		}

		/// <summary>
		/// The process is ending: stops listening and closes the connections, so that no thread of
		/// the link is left in an accept or a read (Mono waits at exit for such a thread, even a
		/// background one).
		/// </summary>
		private void Close()
		{
			TcpListener listener;
			List<TcpClient> clients;
			lock (_lock)
			{
				_closing = true;
				listener = _listener;
				clients = new List<TcpClient>(_clients);
			}
			if (listener != null)
				listener.Stop();
			foreach (TcpClient client in clients)
				client.Close();
		}

		private void Drop(Peer peer)
		{
			List<Call> ended = new List<Call>();
			lock (_lock)
			{
				if (peer.Handle == null || !_peers.ContainsKey(peer.Handle) || _peers[peer.Handle] != peer)
					return;
				_peers.Remove(peer.Handle);
				foreach (Call call in _calls)
					if (call.PartnerHandle == peer.Handle)
						ended.Add(call);
			}
			foreach (Call call in ended)
			{
				RaiseCallStatus(call, TCallStatus.clsFinished);
				EndCall(call);
			}
		}

		private void Handle(Peer peer, string line)
		{
			string[] words = line.Split(new[] { ' ' }, 3);
			int id;
			if (words.Length < 2 || !int.TryParse(words[1], NumberStyles.Integer, CultureInfo.InvariantCulture, out id))
				id = 0;
			Call call = FindCall(peer.Handle, id);
			switch (words[0])
			{
				case "APP":
					Application app;
					lock (_lock)
						_applications.TryGetValue(line.Substring(4), out app);
					_ISkypeEvents_ApplicationConnectingEventHandler connecting = ApplicationConnecting;
					if (app != null && connecting != null)
						connecting(app, new UserCollection(new List<User> { new User(peer.Handle, true) }));
					break;
				case "CALL":
					bool answer;
					lock (_lock)
						answer = _attached && _applications.Count > 0;
					if (!answer)
					{
						SendTo(peer.Handle, "REFUSE " + id);
						break;
					}
					SendTo(peer.Handle, "RINGING " + id);
					string caller = peer.Handle;
					ThreadPool.QueueUserWorkItem(delegate
					{
						// It rings for a moment before it is answered.
						Thread.Sleep(RING_MILLISECONDS);
						Call answered = new Call(this, id, caller);
						answered.Status = TCallStatus.clsInProgress;
						lock (_lock)
							_calls.Add(answered);
						SendTo(caller, "ANSWER " + id);
						RaiseCallStatus(answered, TCallStatus.clsInProgress);
						RaiseChannels();
					});
					break;
				case "RINGING":
					if (call != null)
						RaiseCallStatus(call, TCallStatus.clsRinging);
					break;
				case "ANSWER":
					if (call == null)
						break;
					call.Status = TCallStatus.clsInProgress;
					RaiseCallStatus(call, TCallStatus.clsInProgress);
					RaiseChannels();
					break;
				case "REFUSE":
					if (call == null)
						break;
					call.Status = TCallStatus.clsRefused;
					RaiseCallStatus(call, TCallStatus.clsRefused);
					EndCall(call);
					break;
				case "HANGUP":
					if (call == null)
						break;
					RaiseCallStatus(call, TCallStatus.clsFinished);
					EndCall(call);
					break;
				case "MSG":
					if (call == null || call.Status != TCallStatus.clsInProgress)
						break;
					CallChannel channel = new CallChannel(this, call);
					string text = Unescape(words.Length > 2 ? words[2] : "");
					foreach (CallChannelManager manager in Managers())
						manager.RaiseMessage(channel, text);
					break;
			}
		}

		private Call FindCall(string partnerHandle, int id)
		{
			lock (_lock)
				return _calls.Find(c => c.Id == id && c.PartnerHandle == partnerHandle);
		}

		internal bool SendTo(string handle, string line)
		{
			Peer peer;
			lock (_lock)
				_peers.TryGetValue(handle, out peer);
			if (peer == null)
				return false;
			try
			{
				lock (peer.Writer)
					peer.Writer.WriteLine(line);
				return true;
			}
			catch (IOException)
			{
				return false;
			}
			catch (ObjectDisposedException)
			{
				return false;
			}
		}

		#endregion

		internal void EndCall(Call call)
		{
			bool removed;
			lock (_lock)
				removed = _calls.Remove(call);
			if (!removed)
				return;
			if (call.Status == TCallStatus.clsInProgress)
			{
				call.Status = TCallStatus.clsFinished;
				RaiseChannels();
			}
		}

		internal void AddManager(CallChannelManager manager)
		{
			lock (_lock)
				if (!_managers.Contains(manager))
					_managers.Add(manager);
		}

		private List<CallChannelManager> Managers()
		{
			lock (_lock)
				return new List<CallChannelManager>(_managers);
		}

		internal void CreateApplication(string name)
		{
			get_Application(name);
		}

		internal CallChannelCollection Channels()
		{
			List<CallChannel> channels = new List<CallChannel>();
			lock (_lock)
				foreach (Call call in _calls)
					if (call.Status == TCallStatus.clsInProgress)
						channels.Add(new CallChannel(this, call));
			return new CallChannelCollection(channels);
		}

		private void RaiseChannels()
		{
			foreach (CallChannelManager manager in Managers())
				manager.RaiseChannels();
		}

		private void RaiseCallStatus(Call call, TCallStatus status)
		{
			_ISkypeEvents_CallStatusEventHandler handler = _callStatus;
			if (handler != null)
				handler(call, status);
		}
	}
}
