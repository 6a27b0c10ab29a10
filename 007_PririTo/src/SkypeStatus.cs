/*
 * Connection and call states reported by FCSkypeManager, and the NetData callback that delivers
 * received game text.
 */
namespace PririTo
{
    public enum SkypeStatus
    {
        NotInstalled = 0,
        NotInitialized = 1,
        Initialized = 2,
        AttachRefused = 3,
        Attached = 4,
        NotRunning = 5,
        NoConnection = 6,
        Connecting = 7,
        Connected = 8,
    }

    public enum CallStatus
    {
        NotConnected = 0,
        Calling = 1,
        Refused = 2,
        Connected = 3,
    }

    public delegate void NetData(string data);
}
