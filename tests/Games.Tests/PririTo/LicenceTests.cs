using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using PririTo.Licensing;
using Xunit;

namespace Games.Tests.Engine
{
	/// <summary>
	/// The licence check the full version sits behind: the licence service refuses, and the store
	/// only opens its cart page in the browser (the stand-in browser records it), so nothing is paid.
	/// </summary>
	[Collection("FCRoot")]
	public class LicenceTests
	{
		/// <summary>
		/// Runs a call that shows message boxes, closing each box as a user would; answers the
		/// call's result and how many boxes it showed.
		/// </summary>
		private static T ClosingMessageBoxes<T>(Func<T> call, out int boxes)
		{
			int shown = 0;
			bool done = false;
			Thread closer = new Thread(() =>
			{
				while (!Volatile.Read(ref done))
				{
					Thread.Sleep(50);
					Form box = null;
					try
					{
						if (Application.OpenForms.Count > 0)
							box = Application.OpenForms[0];
					}
					catch (InvalidOperationException)
					{
					}
					if (box != null && box.IsHandleCreated && box.Visible)
					{
						shown++;
						box.Invoke((Action)box.Close);
						while (box.Visible)
							Thread.Sleep(10);
					}
				}
			});
			closer.IsBackground = true;
			closer.Start();
			try
			{
				return call();
			}
			finally
			{
				Volatile.Write(ref done, true);
				closer.Join();
				boxes = shown;
			}
		}

		[Fact]
		public void LicenceIsRefusedAndActivationFails()
		{
			FCLicenseManager.DNAProductKey = "TESTS";
			Assert.False(FCLicenseManager.HasValidLicense);

			int boxes;
			Assert.False(ClosingMessageBoxes(() => FCLicenseManager.Activate(), out boxes));
			Assert.Equal(1, boxes);
			Assert.False(FCLicenseManager.HasValidLicense);
		}

		[Fact]
		public void BuyNowOpensTheCartAndStaysUnpaid()
		{
			string log = Path.GetTempFileName();
			Environment.SetEnvironmentVariable("STUB_BROWSER_LOG", log);
			FCLicenseManager.DNAProductKey = "TESTS";
			FCLicenseManager.KRMProductPartNo = "1234-5678";

			Assert.False(FCLicenseManager.PurchaseAndActivate());
			for (int i = 0; i < 100 && File.ReadAllText(log).Length == 0; i++)
				Thread.Sleep(50);

			Assert.Contains("product/1234-5678/", File.ReadAllText(log));
			Assert.False(FCLicenseManager.HasValidLicense);
		}
	}
}
