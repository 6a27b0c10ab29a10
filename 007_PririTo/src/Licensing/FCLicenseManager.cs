using System;
using System.Text;
using System.Windows.Forms;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Threading;
using System.IO;
using System.Security.Cryptography;

namespace PririTo.Licensing
{
    /// <summary>
    /// Class that provides static methods to activate game software.
    /// </summary>
    public static class FCLicenseManager
    {
        /// <summary>
        /// This placeholder value causes a warning box on every HasValidLicense read until a real
        /// key is set.
        /// </summary>
        public static string DNAProductKey = "YOUR_DNA_PRODUCT_KEY";
        private static bool _validDLL = false;

        public static string KRMProductDBName = "Test_Game_SUPPLIERID";
        public static string KRMProductName = "Test Game";
        public static string KRMProductPartNo = "4452-2704-9588";
        public static string KRMProductSKU = "Game";
        public static string KRMProductVersion = "1.0";

        /// <summary>
        /// Product price in U.S. dollars
        /// </summary>
        public static float KRMPriceUSD = -1.00f;

        /// <summary>
        /// Product price in Euros.
        /// </summary>
        public static float KRMPriceEUR = -1.00f;

        /// <summary>
        /// Set DNA paths if called from the launcher.
        /// </summary>
        /// <param name="gameName"></param>
        public static void SetPathNames(string gameName)
        {
            string allUserPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);

            // The file paths are built under CommonApplicationData, so every user on the machine
            // shares the same licence files.
            DNA.DNA_SetCDMPathName(Path.Combine(allUserPath, @"TeldaLix\" + gameName + @"\" + gameName + ".cdm"));
            DNA.DNA_SetINIPathName(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"TeldaLix\DNA.ini"));
        }

        /// <summary>
        /// Whether the license has already been validated.
        /// </summary>
        private static bool _validated = false;
        
        /// <summary>
        /// Cached result of the license validation.
        /// </summary>
        private static bool _hasValidLicense = false;

        /// <summary>
        /// Validates that our DLL has not been tampered with.
        /// </summary>
        /// <returns></returns>
        public static bool ValidateDLL()
        {
            // The result is cached in _validDLL, and EnsureValid only calls this again while the
            // cached result is false.
            return _validDLL = DNA.MD5File("DNA.dll") == "AACEC43413B9AA3D17551F3712C11C5B72DF06737E".Substring(10);
        }

        /// <summary>
        /// Once called, can not be called again and whether the load has a valid license is cached.
        /// </summary>
        public static bool HasValidLicense
        {
            get
            {
                //For testing purposes only.
                if (DNAProductKey == "YOUR_DNA_PRODUCT_KEY")
                    MessageBox.Show("This is a Test Product.  Please ensure that FCLicenseManager.DNAProductKey is set before release", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                //Don't want them to see validation codes!
                if (_validated)
                    return _hasValidLicense;

                // The flag is set before validation, so even a failed check is cached until
                // Activate or a successful purchase clears it.
                _validated = true;

                // When the DLL check fails, DNA_Validate is never called and the result stays
                // false.
                if (!EnsureValid())
                    //Validation failure
                    return _hasValidLicense = false;

                int value = DNA.DNA_Validate(DNAProductKey);

                // Zero or negative return codes count as licensed, and positive codes count as a
                // failure.
                return _hasValidLicense = value <= 0;
            }
        }

        /// <summary>
        /// Retrieves an MD5 hash of the activation code.
        /// </summary>
        /// <returns>Hash as a hexadecimal string.</returns>
        public static string GetActivationCodeHash()
        {
            // Only the hash of the activation code is returned, not the code itself.
            return FCLicenseManager.HashString(DNA.DNA_Param("ACTIVATION_CODE"));
        }

        /// <summary>
        /// Returns an MD5 hash
        /// </summary>
        private static string HashString(string p)
        {
            // The input string is encoded as ASCII, so non-ASCII characters all hash as the same
            // byte.
            byte[] hashBytes = new MD5CryptoServiceProvider().ComputeHash(Encoding.ASCII.GetBytes(p));

            // The initial capacity is only a hint; each byte adds two hex characters, so 16 bytes
            // give 32 characters.
            StringBuilder sb = new StringBuilder(hashBytes.Length);

            for (int i = 0; i < hashBytes.Length; i++)
            {
                // "X2" writes uppercase hex with zero padding; for example, byte 10 becomes "0A".
                sb.Append(hashBytes[i].ToString("X2"));
            }

            return sb.ToString();
        }

        /// <summary>
        /// Activates the game if there is a Product Key stored in the FCLicenseManager.
        /// </summary>
        /// <example>
        /// if (!FCLicenseManager.HasValidLicense)
        /// {
        ///    if (FCLicenseManager.PurchaseAndActivate())
        ///        //Software activated
        ///    else
        ///        //Failed or not purchased, abort
        /// }
        /// </example>
        /// <returns>True on successful activation.</returns>
        public static bool Activate()
        {
            //Present the user with the activation key form to activate their all ready purchased license
            _validated = false;

            // Clearing _validated first makes the next HasValidLicense read check again instead of
            // returning the cached result.
            int value = DNA.DNA_ProtectionOK(DNAProductKey, 0, 1);

            // As in HasValidLicense, only positive codes are failures.
            if (value > 0)
                MessageBox.Show("Validation Failed with error: " + value);
            
            return value <= 0;
        }

        /// <summary>
        /// Attaches additional information to the information routine DNA places in the Hidden.dat file
        /// so that it will appear when using administration tools.  You may call this at any time.
        /// Example: Call FCLicenseManager.SetDNAInfoTag("Game released on February 28, 2010") immediately
        /// after calling DNA_Activate.  If you need to later erase the value call 
        /// FCLicenseManager.SetDNAInfoTag("SornetTag=" + Space)
        /// </summary>
        public static bool SetDNAInfoTag(string tag)
        {
            int value = DNA.DNA_InfoTag(DNAProductKey, DNA.DNA_Param("ACTIVATION_CODE"), tag);
            // Unlike validation, only exactly 0 counts as success here.
            return value == 0;
        }

        /// <summary>
        /// Ensures we have a valid DLL.
        /// </summary>
        private static bool EnsureValid()
        {
            if(!_validDLL)
                ValidateDLL();
            
            return _validDLL;
        }

        /// <summary>
        /// This method invokes the OS StoreActivation dialog if Vista or Windows 7.
        /// </summary>
        /// <returns>True on activate.  False on no activation (error or no purchase).</returns>
        /// <example>
        /// if (!FCLicenseManager.HasValidLicense)
        /// {
        ///    if (FCLicenseManager.PurchaseAndActivate())
        ///        //Software activated
        ///    else
        ///        //Failed or not purchased, abort
        /// }
        /// </example>
        public static bool PurchaseAndActivate()
        {
            // Major version 6 or higher opens a browser cart on another thread and returns false
            // at once, so the caller must check HasValidLicense again later.
            if (Environment.OSVersion.Version.Major >= 6) //Vista or later!
            {
                //Vista (or windows 7 or later!)
                new Thread(new ThreadStart(OpenStore)).Start();

                //We can't tell immediately if they have been validated.  
                //However, we don't need to restart the appilcation as
                //the IsLicensed api call will just work once the license is active.
                return false;
            }

            using (KRM mGeometrixKRM = new KRM())
            {
                mGeometrixKRM.SupplierName = "TeldaLix";
                mGeometrixKRM.SupplierID = "SUPPLIERID";

                //Fire off warning if not set
                if (KRMProductDBName == "Test_Game_SUPPLIERID")
                        MessageBox.Show("This is a Test Product.  Please ensure that FCLicenseManager.KRMProductDBName is set before release", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                mGeometrixKRM.ProductDbName = KRMProductDBName;

                //Fire off warning if not set
                if (KRMProductName == "Test Game")
                    MessageBox.Show("This is a Test Product.  Please ensure that FCLicenseManager.KRMProductName is set before release", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                StringCollection productName = new StringCollection();
                productName.Add("en=" + KRMProductName);
                mGeometrixKRM.ProductName = productName;

                //Fire off warning if not set
                if (KRMProductPartNo == "4452-2704-9588")
                        MessageBox.Show("This is a Test Product.  Please ensure that FCLicenseManager.KRMProductPartNo is set before release", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                mGeometrixKRM.ProductPartNo = KRMProductPartNo;
                mGeometrixKRM.ProductVersion = KRMProductVersion;
                mGeometrixKRM.ShowRegCode = true;
                mGeometrixKRM.SupplierEMail = "support@teldalix.example";
                mGeometrixKRM.SupplierURL = "http://www.teldalix.example";
                mGeometrixKRM.TransactFailureURL = "http://www.kagi.com/response/index.php?page=TransactFail";
                mGeometrixKRM.ConnectFailureURL = "http://www.kagi.com/response/index.php?page=ConnectFail";
                mGeometrixKRM.ProductSupplierSKU = KRMProductSKU;

                if (mGeometrixKRM.Init())
                {
                    // Purchase is refused unless at least one currency has a positive price; the
                    // default of -1 in both currencies always aborts.
                    if (KRMPriceEUR <= 0 && KRMPriceUSD <= 0)
                    {
                        MessageBox.Show("Price not set. Aborting.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    
                    //Currency support
                    if (KRMPriceUSD > 0)
                        mGeometrixKRM.AddPrice("USD", KRMPriceUSD, "");
                    
                    if(KRMPriceEUR > 0)
                        mGeometrixKRM.AddPrice("EUR", KRMPriceEUR, "");

                    if (mGeometrixKRM.ExecuteModal(Process.GetCurrentProcess().MainWindowHandle) == true)
                    {
                        //Calling ExecuteModal() brings up the NetSupport Activation dialog 
                        //and carries out the activation process in the background. 
                        //It then returns True if the activation was successful or False otherwise.
                        //Example - Get the purchase Email-address and the License Key
                        string orderXML = mGeometrixKRM.OrderXML;
                        // This assumes the order XML contains an email element. If it is missing,
                        // IndexOf returns -1 and Substring throws. The 7 is the length of
                        // "<email>".
                        int start = orderXML.IndexOf("<email>") + 7;
                        int end = orderXML.IndexOf("</email>");
                        string email = orderXML.Substring(start, end - start);

                        string license = mGeometrixKRM.LicenseKey;

                        //Send the Email-address, the License Key and certain additional testing option codes to DNA.
                        GetPassword getPass = new GetPassword();
                        getPass.ShowDialog();

                        while (string.IsNullOrEmpty(GetPassword.Password))
                        {
                        }

                        // The password comes from a static field on GetPassword that the dialog
                        // fills in.
                        int value = DNA.DNA_Activate(DNAProductKey, license, GetPassword.Password, email);

                        //Activation OK
                        if (value == 0)
                        {
                            // Clearing the cache makes the next HasValidLicense read re-check with
                            // the new activation.
                            _validated = false;
                            return true;
                        }
                        else
                        {
                            MessageBox.Show("Error activating software.  Please email support@teldalix.example for assistance.  Error Code: " + value, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                    }
                    else
                    {
                        // A user cancel returns false without an error box.
                        if (mGeometrixKRM.LastError != krmError.krmErrorUserCancel)
                            MessageBox.Show("KRM Error: " + mGeometrixKRM.LastError.ToString());

                        return false;
                    }
                }
                else
                {
                    MessageBox.Show("Error initializing store.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
        }

        /// <summary>
        /// Called for activating on Vista and Windows 7.
        /// </summary>
        private static void OpenStore()
        {
            //Fire off warning if not set
            if (KRMProductPartNo == "4452-2704-9588")
                MessageBox.Show("This is a Test Product.  Please ensure that FCLicenseManager.KRMProductPartNo is set before release", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

            // The part number goes straight into the URL, so it must be URL-safe.
            string cartURL = "http://store.kagi.com/cgi-bin/store.cgi?storeID=SUPPLIERID_LIVE&view=cart&product/" + KRMProductPartNo + "/0/quantity=1&order/javascript=YES";

            // Start the default web browser (through xdg-open where the runtime can't open an address)...
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start("xdg-open", cartURL);
            else
                Process.Start(cartURL);
        }
    }
}
