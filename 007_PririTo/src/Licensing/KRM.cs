using System;
using System.ComponentModel;
using System.Collections.Specialized;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Text;

namespace PririTo.Licensing
{
  #region Description
  /// <summary>
  /// Provides a Visual Studio interface to PririTo.Licensing.krm.dll
  /// </summary>
  /// <include file='Documentation/DocXML.xml' path='Documentation/Class[@name="KRM"]/Common/*' />
  #endregion
  public class KRM : Component
  {
    //*******************************************************************************************
    #region Fields
    //*******************************************************************************************

    private string m_sSupplierName;
    /// <summary>
    /// The settings below are pushed to the native wizard by PrepareExecute on each run. The result
    /// fields are overwritten by ExtractResults.
    /// </summary>
    private string m_sSupplierURL;
    private string m_sSupplierEMail;
    private string m_sSupplierID;
    private StringCollection m_lstProductName;
    private string m_sProductDbName;
    private string m_sProductVersion;
    private string m_sProductPartNo;
    private string m_sProductSupplierSKU;
    private int m_nConnectLimit;
    private int m_nInitURLTimeout;
    private int m_nInitDOCTimeout;
    private int m_nTransactTimeout;
    private int m_nTestOrder;
    private bool m_bExcemptVAT;
    private bool m_bShowRegCode;
    private bool m_bShowUnlockText;
    private string m_sDLL;
    private string m_sConnectFailURL;
    private string m_sTransactFailURL;
    private string m_sUserName;
    private string m_sUserCountry;
    private string m_sCurrency;
    private string m_sLangCode;
    private string m_sOrderPassThroughData;
    private string m_sPurchaseOrderData;
    private StringCollection m_lstACGVar;
    private string m_sTransactionID;
    private string m_sTransactionKey;
    private string m_sOrderResultXML;
    private string m_sLicenseKey;
    private int m_nStatusCode;
    private bool m_bInit;
    /// <summary>
    /// This is the handle from LoadLibrary. Keeping the module loaded lets the later "krm.dll"
    /// imports bind to it.
    /// </summary>
    private IntPtr m_hModule;
    private TKRMVersionInfo m_rVersion;
    /// <summary>
    /// The delegate is held in a field so the garbage collector cannot reclaim it while native code
    /// still holds the callback pointer.
    /// </summary>
    private krmCallbackDelegate m_evCallback;

    #endregion

    //*******************************************************************************************
    #region Definitions
    //*******************************************************************************************

    [DllImport("kernel32.dll", SetLastError=true)]
    private static extern IntPtr LoadLibrary( string lpFileName);

    /// <summary>
    /// Every krm.dll import below resolves to the module already loaded by Init. Calling any of
    /// them before Init forces the default DLL search instead.
    /// </summary>
    [DllImport("kernel32.dll", SetLastError = true)]
    private static extern bool FreeLibrary( IntPtr hModule);

    [DllImport("krm.dll", SetLastError = false)]
    private static extern bool krmGetVersion( ref TKRMVersionInfo lpKRMVersionInfo);

    [DllImport("krm.dll", SetLastError = false)]
    private static extern int krmGetLastError();

    /// <summary>
    /// Strings are marshalled as UTF-16 to match the Unicode entry points.
    /// </summary>
    [DllImport("krm.dll", SetLastError = false, CharSet = CharSet.Unicode)]
    private static extern bool krmSetDataStr( int nDataID,
      [MarshalAs(UnmanagedType.LPTStr)] string sValue);

    [DllImport("krm.dll", SetLastError = false)]
    private static extern bool krmSetDataInt( int nDataID, int nValue);

    [DllImport("krm.dll", SetLastError = false, CharSet = CharSet.Unicode)]
    private static extern bool krmAddPrice( [MarshalAs(UnmanagedType.LPTStr)] string sCurrency,
      double dPrice,
      [MarshalAs(UnmanagedType.LPTStr)] string sBaseCurrency);

    [DllImport("krm.dll", SetLastError = false)]
    private static extern bool krmExec();

    [DllImport("krm.dll", SetLastError = false)]
    private static extern bool krmExecModal( IntPtr hwndParent);

    [DllImport("krm.dll", SetLastError = false)]
    private static extern bool krmCloseWizard();

    /// <summary>
    /// When called with a null buffer and a size of 0, this returns the buffer size needed.
    /// GetString relies on that.
    /// </summary>
    [DllImport("krm.dll", SetLastError = false, CharSet = CharSet.Unicode)]
    private static extern int krmGetResultStr( int nResultID,
      [MarshalAs(UnmanagedType.LPTStr)] StringBuilder sValue, int nBufSize);

    [DllImport("krm.dll", SetLastError = false)]
    private static extern int krmGetResultInt( int nResultID, ref int nValue);

    /// <summary>
    /// A null callback unregisters the handler. ExtractResults does this after each run.
    /// </summary>
    [DllImport("krm.dll", SetLastError = false)]
    private static extern void krmSetCallback( krmCallbackDelegate callback, uint dwUser);
  
    #endregion

    //*******************************************************************************************
    #region Callback handling
    //*******************************************************************************************

    private delegate void krmCallbackDelegate( int nStatus, int nValue,
      [MarshalAs(UnmanagedType.LPTStr)] string sValue);

    /// <summary>
    /// Runs on whatever thread the native DLL uses for the callback. Subscribers that touch the UI
    /// may need to marshal the call.
    /// </summary>
    private void krmCallbackHandler( int nStatusID, int nValue, string sValue)
    {
      // The status passes through uint so that values with the high bit set map onto the enum
      // unchanged.
      krmStatusCodes enStatus = (krmStatusCodes)(uint)nStatusID;
      krmEventArgs krmInformation = new krmEventArgs( enStatus, nValue, sValue);

      // With no subscribers, the callback is dropped silently.
      if( OnKRMEvent != null)
      {
        OnKRMEvent ( this, krmInformation);
      }
    }

    #endregion

    //*******************************************************************************************
    #region KRM-specific functions
    //*******************************************************************************************

    private void SendList( int iDataID, StringCollection lstList)
    {
      // Each entry is sent separately under the same ID, so the native side builds the list in
      // call order. An empty collection sends nothing.
      foreach ( string sString in lstList)
      {
        krmSetDataStr( iDataID, sString);
      }
    }

    private void GetString( krmGetData nResultID, ref string sResult)
    {
      // The first call only queries the length. The second call fills a buffer of that capacity.
      int iSize = krmGetResultStr( (int)nResultID, null, 0);

      StringBuilder sstrData = new StringBuilder( iSize);

      krmGetResultStr( (int)nResultID, sstrData, iSize);

      sResult = sstrData.ToString();
    }

    /// <summary>
    /// Pushes every setting to the native wizard before a run. Each numeric data ID is paired with
    /// the field written on the same line.
    /// </summary>
    private void PrepareExecute()
    {
      krmSetDataStr( 257, m_sSupplierID);
      krmSetDataStr( 256, m_sSupplierName);
      krmSetDataStr( 258, m_sSupplierURL);
      krmSetDataStr( 259, m_sSupplierEMail);

      krmSetDataStr( 288, m_sTransactFailURL);
      krmSetDataStr( 289, m_sConnectFailURL);
      
      krmSetDataStr( 273, m_sProductPartNo);
      krmSetDataStr( 272, m_sProductDbName);
      krmSetDataStr( 274, m_sProductSupplierSKU);
      SendList( 275, m_lstProductName);
      krmSetDataStr( 276, m_sProductVersion);

      krmSetDataStr( 14, m_sOrderPassThroughData);
      krmSetDataStr( 16, m_sPurchaseOrderData);
      krmSetDataStr( 4097, m_sLangCode);

      SendList( 13, m_lstACGVar);
      krmSetDataStr( 1, m_sUserName);
      krmSetDataStr( 6, m_sUserCountry);
      krmSetDataStr( 11, m_sCurrency);
      krmSetDataInt( 4112, m_nTestOrder);
      // The native side expects booleans as 0 or 1.
      krmSetDataInt( 10, Convert.ToInt32( m_bExcemptVAT));
      krmSetDataInt( 4100, Convert.ToInt32( m_bShowRegCode));
      krmSetDataInt( 4101, Convert.ToInt32( m_bShowUnlockText));

      krmSetDataInt( 34, m_nInitDOCTimeout);
      krmSetDataInt( 33, m_nInitURLTimeout);
      krmSetDataInt( 32, m_nConnectLimit);

      // Results are cleared before the run so that values from a previous transaction never
      // survive a failed one.
      m_nStatusCode = 0;
      m_sTransactionKey = "";
      m_sTransactionID = "";
      m_sOrderResultXML = "";
      m_sLicenseKey = "";

      // Registers the callback only for the length of this run.
      krmSetCallback( m_evCallback, 0);
    }

    /// <summary>
    /// Reads back the results once the wizard returns.
    /// </summary>
    private void ExtractResults()
    {
      // This overwrites m_nTestOrder, so TestOrder reports what the DLL actually used and that
      // value is sent on the next run.
      krmGetResultInt( 1, ref m_nTestOrder);
      krmGetResultInt( 0, ref m_nStatusCode);

      GetString( krmGetData.krmGetTransactionKey, ref m_sTransactionKey);
      GetString( krmGetData.krmGetTransactionID, ref m_sTransactionID);
      GetString( krmGetData.krmGetUserName, ref m_sUserName);
      GetString( krmGetData.krmGetLicenseKey, ref m_sLicenseKey);
      GetString( krmGetData.krmGetOrderXML, ref m_sOrderResultXML);

      krmSetCallback( null, 0);
    }

    /// <summary>
    /// Starts as NotInitialized so that LastError is meaningful before Init is called.
    /// </summary>
    private krmError m_enLastError = krmError.krmErrorNotInitialized;

    #endregion

    //*******************************************************************************************
    #region Events
    //*******************************************************************************************

    /// <summary>
    /// The event that is called when the KRM receives a message from the KRM.dll's callback function.
    /// Since the meaning of the international messages has changed from version 1 to version 3
    /// we recommend to use this event instead of installing a callback class..
    /// </summary>
    #region Description
    /// <include file='Documentation/DocXML.xml' path='Documentation/Class[@name="KRM"]/Event[@name="OnKRMEvent"]/*' />
    #endregion
    public event krmEventHandler OnKRMEvent;

    #endregion

    //*******************************************************************************************
    #region Function to access the class 
    //*******************************************************************************************

    /// <summary>
    /// Creates a new instance of KRM at runtime.
    /// </summary>
    /// <include file='Documentation/DocXML.xml' path='Documentation/Class[@name="KRM"]/Constructor[@pos="1"]//*' />
    public KRM()
    {
      // Every field gets a non-null default here, so PrepareExecute never passes null strings or
      // lists to native code.
      InitializeComponent();

      m_hModule = IntPtr.Zero;
      m_rVersion = new TKRMVersionInfo ();
      // The delegate is created once and reused for every run. See m_evCallback.
      m_evCallback = new krmCallbackDelegate( krmCallbackHandler);

      m_sSupplierName = "";
      m_sSupplierURL = "";
      m_sSupplierEMail = "";
      m_sSupplierID = "";
      m_lstProductName = new StringCollection();
      m_sProductDbName = "";
      m_sProductVersion = "";
      m_sProductPartNo = "";
      m_sProductSupplierSKU = "";
      // A bare file name, so LoadLibrary uses the normal Windows DLL search order.
      m_sDLL = "krm.dll";

      m_nTestOrder = 0;
      m_bExcemptVAT = false;
      // These two display flags default to true, matching their DefaultValue attributes.
      m_bShowRegCode = true;
      m_bShowUnlockText = true;

      m_nConnectLimit = 0;
      m_nInitURLTimeout = 0;
      m_nInitDOCTimeout = 0;
      m_nTransactTimeout = 0;
      m_sConnectFailURL = "";
      m_sTransactFailURL = "";

      m_sUserName = "";
      m_sUserCountry = "";
      m_sLangCode = "";

      m_sCurrency = "";
      m_sOrderPassThroughData = "";
      m_sPurchaseOrderData = "";
      m_lstACGVar = new StringCollection();

      m_sTransactionID = "";
      m_sTransactionKey = "";
      m_sOrderResultXML = "";
      m_sLicenseKey = "";

      m_nStatusCode = 0;
    }

    /// <summary>
    /// Cleans up any resources being used.
    /// </summary>
    #region Description
    /// <include file='Documentation/DocXML.xml' path='Documentation/Class[@name="KRM"]/Destructor/*' />
    #endregion
    protected override void Dispose( bool disposing)
    {
      if( disposing)
      {
        // The handle is freed only when the component is disposed explicitly, not during
        // finalization.
        FreeLibrary( m_hModule);
        // Keeps the callback delegate alive at least until this point, after the library is
        // unloaded.
        GC.KeepAlive( m_evCallback);
      }

      base.Dispose( disposing);
    }

    /// <summary>
    /// The PririTo.Licensing.KRM object does not support to be printed as a single string.
    /// </summary>
    #region Description
    /// <include file='Documentation/DocXML.xml' path='Documentation/Class[@name="KRM"]/Method[@name="ToString"]/*' />
    #endregion
    public override string ToString()
    {
      // Deliberately returns a fixed string instead of any configuration details.
      return "Not supported!";
    }

    /// <summary>
    /// WARNING: This method is required by the Visual Designer.
    /// Recommendation is to never change el content of this method with the code editor.
    /// It is estrongly recommended tuse the visual designer instead.
    /// </summary>
    private void InitializeComponent()
    {
      // 
      // KRM
      // 
    }

    /// <summary>
    /// Initializes and determines whether all necessary components are set correctly.
    /// This method must be called before executing PririTo.Licensing.KRM.Execute().
    /// </summary>
    /// <returns>
    /// <strong>True</strong> if the KRM has been initialized successfully, 
    /// else <strong>false</strong>.
    /// </returns>
    #region Description
    /// <include file='Documentation/DocXML.xml' path='Documentation/Class[@name="KRM"]/Method[@name="Init"]/*' />
    #endregion
    public bool Init()
    {
      // Loading by the configurable path pins the DLL that the krm.dll imports will bind to.
      m_hModule = LoadLibrary( m_sDLL);
      // LoadLibrary returns a null handle on failure.
      if( m_hModule.ToInt32() == 0)
      {
        m_enLastError = krmError.krmErrorDLLNotFound;
        return false;
      }

      // The native side reads the size field to know which version of the structure it is filling,
      // so the size must be set before the call.
      m_rVersion.dwVersionInfoSize = (uint)Marshal.SizeOf ( m_rVersion);
      krmGetVersion( ref m_rVersion);
      // Only version 1.1.3 is accepted. Any other build leaves m_bInit false, and Execute,
      // ExecuteModal, AddPrice and CloseWizard all do nothing.
      if(( m_rVersion.dwMajorVersion == 1) &&
        ( m_rVersion.dwMinorVersion == 1) &&
        ( m_rVersion.dwBuildNumber == 3))
      {
        m_bInit = true;
      }
      else
      {
        m_enLastError = krmError.krmErrorWrongDLLVersion;
      }

      // If Init is called again after a successful load, m_bInit stays true even when the version
      // check fails this time.
      return m_bInit;
    }

    /// <summary>
    /// Runs the transaction procedure without a parent window.
    /// </summary>
    /// <returns>
    /// <strong>True</strong> if the transaction has been completed successfully, 
    /// else <strong>false</strong>.
    /// </returns>
    #region Description
    /// <include file='Documentation/DocXML.xml' path='Documentation/Class[@name="KRM"]/Method[@name="Execute"]/*' />
    #endregion
    public bool Execute()
    {
      bool bRet = false;
      // Without a successful Init, this returns false and leaves LastError and the result
      // properties unchanged.
      if( m_bInit)
      {
        PrepareExecute();

        // Blocks until the wizard finishes.
        bRet = krmExec();
        // The error is read straight after the native call, before ExtractResults makes further
        // DLL calls.
        m_enLastError = (krmError)krmGetLastError();

        // Results are read even when the run failed, so StatusCode and the strings reflect that
        // attempt.
        ExtractResults();
      }

      return bRet;
    }

    /// <summary>
    /// Runs the transaction procedure as a modal dialog. Before the method returns the dialog needs to be closed.
    /// </summary>
    /// <param name="hwndParent">A window handle of the main application, which is used internally in a SetParent
    /// call to make the license-dialog a child of the application.</param>
    /// <returns>
    /// <strong>True</strong> if the transaction has been completed successfully, 
    /// else <strong>false</strong>.
    /// </returns>
    #region Description
    /// <include file='Documentation/DocXML.xml' path='Documentation/Class[@name="KRM"]/Method[@name="ExecuteModal"]/*' />
    #endregion
    public bool ExecuteModal( System.IntPtr hwndParent)
    {
      bool bRet = false;
      if( m_bInit)
      {
        PrepareExecute();

        // The parent handle is passed through to the DLL as is.
        bRet = krmExecModal( hwndParent);
        m_enLastError = (krmError)krmGetLastError();

        ExtractResults();
      }

      return bRet;
    }

    /// <summary>
    /// Closes the transaction wizard/dialog and returns to the PririTo.Licensing.KRM.ExecuteModal() method.
    /// 
    /// If called close PririTo.Licensing.KRM.ExecuteModal(), the transaction is considered to be cancelled.
    /// 
    /// The PririTo.Licensing.KRM.CloseWizard() method is useful in multi threading applications.
    /// </summary>
    /// <returns>This return value is taken from KRM.DLL.</returns>
    /// <remarks>
    /// Hence this wizard method may not be supported by future versions of KRM.DLL calling it might or might not
    /// invoke any other action. So DO NOT CALL IT.
    /// </remarks>
    #region Description
    /// <include file='Documentation/DocXML.xml' path='Documentation/Class[@name="KRM"]/Method[@name="CloseWizard"]/*' />
    #endregion
    public bool CloseWizard()
    {
      bool bRet = false;
      if( m_bInit)
      {
        // This is meant to be called from another thread while ExecuteModal is blocked.
        bRet = krmCloseWizard();
      }

      return bRet;
    }

    /// <summary>
    /// Adds a product price to be displayed in the PririTo.Licensing.KRM.Execute() or
    /// PririTo.Licensing.KRM.ExecuteModal() wizard. If no price has been set, it defaults to USD 0.00.
    /// </summary>
    /// <param name="sCurrency">The ISO 4217 currency code.</param>
    /// <param name="fPrice">The product price in the selected currency.</param>
    /// <param name="sBaseCurrency">The ISO 4217 base currency code.</param>
    /// <returns>This return value is taken from KRM.DLL</returns>
    #region Description
    /// <include file='Documentation/DocXML.xml' path='Documentation/Class[@name="KRM"]/Method[@name="AddPrice"]/*' />
    #endregion
    public bool AddPrice( string sCurrency, double fPrice, string sBaseCurrency)
    {
      bool bRet = false;
      if( m_bInit)
      {
        // Prices are added straight to the DLL and are not stored here, so they must be added
        // after Init.
        bRet = krmAddPrice( sCurrency, fPrice, sBaseCurrency);
      }

      return bRet;
    }

    #endregion

    //*******************************************************************************************
    #region Properties
    //*******************************************************************************************

    /// <summary>
    /// Determines whether PririTo.Licensing.KRM.Init() has found and loaded KRM.dll 
    /// </summary>
    #region Description
    /// <include file='Documentation/DocXML.xml' path='Documentation/Class[@name="KRM"]/Property[@name="Initialized"]/*' />
    #endregion
    [Browsable( false)]
    public bool Initialized
    {
      // True only after Init loaded the DLL and the version check passed.
      get { return m_bInit; }
    }

    /// <summary>
    /// The version of KRM.dll.
    /// </summary>
    #region Description
    /// <include file='Documentation/DocXML.xml' path='Documentation/Class[@name="KRM"]/Property[@name="DLLVersion"]/*' />
    #endregion
    [Browsable( false)]
    public string Version
    {
      // The build number is padded to three digits. For example, 1.1.3 is shown as "1.1.003".
      get { return String.Format( "{0}.{1}.{2:000}", m_rVersion.dwMajorVersion,
        m_rVersion.dwMinorVersion, m_rVersion.dwBuildNumber); }
    }

    /// <summary>
    /// The version structure informationen KRM.dll. This structure contains more information than the String PririTo.Licensing.KRM.Version.
    /// </summary>
    #region Description
    /// <include file='Documentation/DocXML.xml' path='Documentation/Class[@name="KRM"]/Property[@name="DLLVersionInfo"]/*' />
    #endregion
    [Browsable( false)]
    public TKRMVersionInfo VersionInfo
    {
      // Returns a copy of the struct, so callers cannot change the stored version.
      get { return m_rVersion; }
    }

    /// <summary>
    /// The last error as defined in PririTo.Licensing.krmError. This value is set by PririTo.Licensing.KRM.Init(),
    /// PririTo.Licensing.KRM.Execute() and PririTo.Licensing.KRM.ExecuteModal().
    /// </summary>
    #region Description
    /// <include file='Documentation/DocXML.xml' path='Documentation/Class[@name="KRM"]/Property[@name="LastError"]/*' />
    #endregion
    [Browsable( false)]
    public krmError LastError
    {
      get { return m_enLastError; }
    }

    /// <summary>
    /// The Status Code of the transaction, consult the Kagi Online Ordering documentation
    /// for the meanings.
    /// The StatusCode is set after the PririTo.Licensing.KRM.Execute() or PririTo.Licensing.KRM.ExecuteModal() method has been called.
    /// If the value is "0", the transaction was successful.
    /// </summary>
    #region Description
    /// <include file='Documentation/DocXML.xml' path='Documentation/Class[@name="KRM"]/Property[@name="StatusCode"]/*' />
    #endregion
    [Browsable( false)]
    public int StatusCode
    {
      get { return m_nStatusCode; }
    }

    /// <summary>
    /// The unique identifier of the transaction. 
    /// The TransactionKey is set after the PririTo.Licensing.KRM.Execute() or PririTo.Licensing.KRM.ExecuteModal() method has been called.
    /// </summary>
    #region Description
    /// <include file='Documentation/DocXML.xml' path='Documentation/Class[@name="KRM"]/Property[@name="Transactionkey"]/*' />
    #endregion
    [Browsable( false)]
    public string TransactionKey
    {
      get { return m_sTransactionKey; }
    }

    /// <summary>
    /// The unique identifier of the transaction. 
    /// The transaction id is set after the PririTo.Licensing.KRM.Execute() or PririTo.Licensing.KRM.ExecuteModal() method has been called.
    /// </summary>
    #region Description
    /// <include file='Documentation/DocXML.xml' path='Documentation/Class[@name="KRM"]/Property[@name="TransactionID"]/*' />
    #endregion
    [Browsable( false)]
    public string TransactionID
    {
      get { return m_sTransactionID; }
    }
 
    /// <summary>
    /// The XML structure containing the finished transaction.
    /// The DTD for this structure can be obtained via the Kagi Online Ordering homepage.
    /// </summary>
    #region Description
    /// <include file='Documentation/DocXML.xml' path='Documentation/Class[@name="KRM"]/Property[@name="Orderxml"]/*' />
    #endregion
    [Browsable( false)]
    public string OrderXML
    {
      get { return m_sOrderResultXML; }
    }

    /// <summary>
    /// The generated license key.
    /// The LicenseKey is set after the PririTo.Licensing.KRM.Execute() or PririTo.Licensing.KRM.ExecuteModal() method has been called.
    /// </summary>
    #region Description
    /// <include file='Documentation/DocXML.xml' path='Documentation/Class[@name="KRM"]/Property[@name="LicenseKey"]/*' />
    #endregion
    [Browsable( false)]
    public string LicenseKey
    {
      get { return m_sLicenseKey; }
    }

    /// <summary>
    /// Defines the name of the supplier. This value is required!
    /// </summary>
    #region Description
    /// <include file='Documentation/DocXML.xml' path='Documentation/Class[@name="KRM"]/Property[@name="SupplierName"]/*' />
    #endregion
    [Browsable( true), Category( "Supplier"),
    Description( "The name of the supplier. This value is required!")]
    public string SupplierName
    {
      get { return m_sSupplierName; }
      set { m_sSupplierName = value; }
    }

    /// <summary>
    /// Defines the Kagi supplier ID. This value is required!
    /// </summary>
    #region Description
    /// <include file='Documentation/DocXML.xml' path='Documentation/Class[@name="KRM"]/Property[@name="SupplierID"]/*' />
    #endregion
    [Browsable( true), Category( "Supplier"),
    Description( "The Kagi ID of the supplier. This value is required!")]
    public string SupplierID
    {
      get { return m_sSupplierID; }
      set { m_sSupplierID = value; }
    }

    /// <summary>
    /// Defines the E-Mail adddress of the supplier. This value is required!
    /// </summary>
    #region Description
    /// <include file='Documentation/DocXML.xml' path='Documentation/Class[@name="KRM"]/Property[@name="SupplierEMail"]/*' />
    #endregion
    [Browsable( true), Category( "Supplier"),
    Description( "Defines the E-Mail adddress of the supplier. This value is required!")]
    public string SupplierEMail
    {
      get { return m_sSupplierEMail; }
      set { m_sSupplierEMail = value; }
    }

    /// <summary>
    /// This property defines the URL of the supplier's website.
    /// </summary>
    #region Description
    /// <include file='Documentation/DocXML.xml' path='Documentation/Class[@name="KRM"]/Property[@name="SupplierURL"]/*' />
    #endregion
    [Browsable( true), Category( "Supplier"),
    Description( "The URL of the supplier's website.")]
    public string SupplierURL
    {
      get { return m_sSupplierURL; }
      set { m_sSupplierURL = value; }
    }


    /// <summary>
    ///  The name of the product in Kagi's database. This value is required!
    /// </summary>
    #region Description
    /// <include file='Documentation/DocXML.xml' path='Documentation/Class[@name="KRM"]/Property[@name="ProductDbName"]/*' />
    #endregion
    [Browsable( true), Category( "Product"),
    Description( "The name of the product in Kagi's database. This value is required!")]
    public string ProductDbName
    {
      get { return m_sProductDbName; }
      set { m_sProductDbName = value; }
    }

    /// <summary>
    /// Use the product name to name the product you sell. If the name contains different languages or 
    /// is written in different scripts, add one entry per language or script.
    /// Use the pattern lang-cd=name where lang-cd is the language code of the name. 
    /// Use a hyphen for encoding the script in that a particular language is written 
    /// if you use more than one. So the entry in the product name list will look like 
    /// rus-Latn=romanized name
    /// Examples: 
    /// <blockquote>
    ///	<pre class='lang-cs'>krm.ProductName.Add( "deu=Südafrikanische Währungseinheit");
    /// krm.ProductName.Add( "eng=South African Rand");</pre>
    /// </blockquote> 
    /// </summary>
    #region Description
    /// <include file='Documentation/DocXML.xml' path='Documentation/Class[@name="KRM"]/Property[@name="ProductName"]/*' />
    #endregion
    [Browsable( true), Category( "Product"),
      Editor( "System.Windows.Forms.Design.StringCollectionEditor, System.Design",
      typeof( System.Drawing.Design.UITypeEditor)),
    DesignerSerializationVisibility( DesignerSerializationVisibility.Content),
    Description( "Defines the name of your product. Use <lang>=<Name> " +
      "to specify the name in different languages or scripts.")]
    public virtual StringCollection ProductName
    {
      get { return m_lstProductName; }
      // Replacing the collection takes effect on the next PrepareExecute call.
      set { m_lstProductName = value; }
    }

    /// <summary>
    /// Defines the product version that is sold by this supplier. This value is required!
    /// </summary>
    #region Description
    /// <include file='Documentation/DocXML.xml' path='Documentation/Class[@name="KRM"]/Property[@name="ProductVersion"]/*' />
    #endregion
    [Browsable( true), Category( "Product"),
    Description( "The version of the product. This value is required!")]
    public string ProductVersion
    {
      get { return m_sProductVersion; }
      set { m_sProductVersion = value; }
    }

    /// <summary>
    /// The part number of the product.
    /// </summary>
    #region Description
    /// <include file='Documentation/DocXML.xml' path='Documentation/Class[@name="KRM"]/Property[@name="ProductPartNo"]/*' />
    #endregion
    [Browsable( true), Category( "Product"),
    Description( "The part number of the product")]
    public string ProductPartNo
    {
      get { return m_sProductPartNo; }
      set { m_sProductPartNo = value; }
    }

    /// <summary>
    /// The unique supplier SKU number of this product.
    /// </summary>
    #region Description
    /// <include file='Documentation/DocXML.xml' path='Documentation/Class[@name="KRM"]/Property[@name="ProductSupplierSKU"]/*' />
    #endregion
    [Browsable( true), Category( "Product"),
    Description( "ProductSupplierSKU")]
    public string ProductSupplierSKU
    {
      get { return m_sProductSupplierSKU; }
      set { m_sProductSupplierSKU = value; }
    }

    /// <summary>
    /// Defines the number of times the KRM tries to connect to the Kagi server. If 0 the default value
    /// of krm.dll (3) is used.
    /// </summary>
    #region Description
    /// <include file='Documentation/DocXML.xml' path='Documentation/Class[@name="KRM"]/Property[@name="ConnectLimit"]/*' />
    #endregion
    [Browsable( true), Category( "Connection"), DefaultValue( 0),
    Description( "Number of times the KRM tries to connect to the Kagi server. If 0 the default value " +
      "of KRM.DLL (3) is used.")]
    public int ConnectLimit
    {
      get { return m_nConnectLimit; }
      set { m_nConnectLimit = value; }
    }

    /// <summary>
    /// Defines the number of seconds before the connection to retrieve the URL for downloading 
    /// the Initialization Document times out. If 0 the default value of KRM.DLL (30) is used.
    /// </summary>
    #region Description
    /// <include file='Documentation/DocXML.xml' path='Documentation/Class[@name="KRM"]/Property[@name="InitURLTimeout"]/*' />
    #endregion
    [Browsable( true), Category( "Connection"), DefaultValue( 0),
    Description( "Seconds before the connection to retrieve the URL for downloading the Initialization " +
    "Document times out. If 0 the default value of KRM.DLL (30) is used.")]
    public int InitURLTimeout
    {
      get { return m_nInitURLTimeout; }
      set { m_nInitURLTimeout = value; }
    }

    /// <summary>
    /// Defines the number of seconds before the connection to download the Initialization Document
    /// times out. If 0 the default value of KRM.DLL (30) is used.
    /// </summary>
    #region Description
    /// <include file='Documentation/DocXML.xml' path='Documentation/Class[@name="KRM"]/Property[@name="InitDOCTimeout"]/*' />
    #endregion
    [Browsable( true), Category( "Connection"), DefaultValue( 0),
    Description( "Seconds before the connection to download the Initialization Document times out. If 0 " +
      "the default value of KRM.DLL (30) is used.")]
    public int InitDOCTimeout
    {
      get { return m_nInitDOCTimeout; }
      set { m_nInitDOCTimeout = value; }
    }

    /// <summary>
    /// Defines the number of seconds before the purchase transaction times out. If 0 the 
    /// default value of krm.dll (60) is used.
    /// </summary>
    #region Description
    /// <include file='Documentation/DocXML.xml' path='Documentation/Class[@name="KRM"]/Property[@name="TransactTimeout"]/*' />
    #endregion
    [Browsable( true), Category( "Connection"), DefaultValue( 0),
    Description( "Seconds before the purchase transaction times out. If 0 the default value of KRM.DLL (60) is used.")]
    public int TransactTimeout
    {
      get { return m_nTransactTimeout; }
      set { m_nTransactTimeout = value; }
    }

    /// <summary>
    /// If true the KRM will only perform test orders. By default this value
    /// is "false", so the KRM will perform real orders.
    /// </summary>
    #region Description
    /// <include file='Documentation/DocXML.xml' path='Documentation/Class[@name="KRM"]/Property[@name="TestOrder"]/*' />
    #endregion
    [Browsable( true), Category( "KRM"), DefaultValue( false),
    Description( "If true the KRM will only perform test orders.")]
    public bool TestOrder
    {
      // Stored as an int so it can be passed to and read back from the DLL directly.
      get { return m_nTestOrder != 0; }
      set { m_nTestOrder = ( value) ? 1 : 0 ; }
    }

    /// <summary>
    /// If false the KRM will not display the registration code after a successful purchase.
    /// </summary>
    #region Description
    /// <include file='Documentation/DocXML.xml' path='Documentation/Class[@name="KRM"]/Property[@name="ShowRegCode"]/*' />
    #endregion
    [Browsable( true), Category( "KRM"), DefaultValue( true),
    Description( "If false the KRM will not display the registration code after a successful purchase.")]
    public bool ShowRegCode
    {
      get { return m_bShowRegCode; }
      set { m_bShowRegCode = value; }
    }

    /// <summary>
    /// If false the KRM will not display that the application will unlock itself after a 
    /// successful purchase.
    /// </summary>
    #region Description
    /// <include file='Documentation/DocXML.xml' path='Documentation/Class[@name="KRM"]/Property[@name="ShowUnlockText"]/*' />
    #endregion
    [Browsable( true), Category( "KRM"), DefaultValue( true),
    Description( "If false the KRM will not display that the application will unlock itself " +
      "after a successful purchase.")]
    public bool ShowUnlockText
    {
      get { return m_bShowUnlockText; }
      set { m_bShowUnlockText = value; }
    }

    /// <summary>
    /// Defines the name and/or path of KRM.DLL. Should only be changed if the DLL is not placed alongside
    /// the application.
    /// </summary>
    #region Description
    /// <include file='Documentation/DocXML.xml' path='Documentation/Class[@name="KRM"]/Property[@name="DLL"]/*' />
    #endregion
    [Browsable( true), Category( "KRM"), DefaultValue( "krm.dll"),
      Description( "Defines the name and/or path of KRM.DLL. Should only be changed if the DLL is not " +
      "placed alongside the application.")]
    public string DLL
    {
      get { return m_sDLL; }
      set { m_sDLL = value; }
    }

    /// <summary>
    /// This URL is displayed when the KRM cannot contact the Kagi server.
    /// </summary>
    #region Description
    /// <include file='Documentation/DocXML.xml' path='Documentation/Class[@name="KRM"]/Property[@name="ConnectFailureURL"]/*' />
    #endregion
    [Browsable( true), Category( "Connection"), DefaultValue( ""),
    Description( "This URL is displayed when the KRM cannot contact the Kagi server.")]
    public string ConnectFailureURL
    {
      get { return m_sConnectFailURL; }
      set { m_sConnectFailURL = value; }
    }

    /// <summary>
    /// This URL is displayed when a transaction was not successful.
    /// </summary>
    #region Description
    /// <include file='Documentation/DocXML.xml' path='Documentation/Class[@name="KRM"]/Property[@name="TransactFailureURL"]/*' />
    #endregion
    [Browsable( true), Category( "Connection"), DefaultValue( ""),
    Description( "This URL is displayed when a transaction was not successful.")]
    public string TransactFailureURL
    {
      get { return m_sTransactFailURL; }
      set { m_sTransactFailURL = value; }
    }

    /// <summary>
    /// This property can be used to preset the username of the user making the order.
    /// The KRM then proceeds to the next screen and allows the user to select
    /// payment options.
    /// If an empty string is set the KRM displays the download phase screen.
    /// </summary>
    #region Description
    /// <include file='Documentation/DocXML.xml' path='Documentation/Class[@name="KRM"]/Property[@name="UserName"]/*' />
    #endregion
    [Browsable( true), Category( "User"), DefaultValue( ""),
    Description( "Presets the username.")]
    public string UserName
    {
      get { return m_sUserName; }
      set { m_sUserName = value; }
    }


    /// <summary>
    /// This property can be used to determine the country of the user. It needs to be set to the ISO 3166 encoding.
    /// </summary>
    #region Description
    /// <include file='Documentation/DocXML.xml' path='Documentation/Class[@name="KRM"]/Property[@name="UserCountry"]/*' />
    #endregion
    [Browsable( true), Category( "User"), DefaultValue( ""),
       Description( "Presets the user's country (ISO code).")]
    public string UserCountry
    {
      get { return m_sUserCountry; }
      set { m_sUserCountry = value; }
    }

 
    /// <summary>
    /// This property can be used to determine the language used by the KRM Wizard. 
    /// This property needs to be set to the ISO 639 encoding.
    /// </summary>
    #region Description
    /// <include file='Documentation/DocXML.xml' path='Documentation/Class[@name="KRM"]/Property[@name="LangCode"]/*' />
    #endregion
    [Browsable( true), Category( "User"), DefaultValue( ""),
    Description( "Presets the language used by the KRM Wizard (ISO code).")]
    public string LangCode
    {
      get { return m_sLangCode; }
      set { m_sLangCode = value; }
    }
 
    /// <summary>
    /// This property sets the default currency that the KRM should use if the user 
    /// selects no other currency. This property needs to be set to the ISO 4217 currency codes.
    /// If an empty string is set and no other currency is selected, the PririTo.Licensing.KRM will use
    /// the supplier's native currency.
    /// </summary>
    #region Description
    /// <include file='Documentation/DocXML.xml' path='Documentation/Class[@name="KRM"]/Property[@name="Currency"]/*' />
    #endregion
    [Browsable( true), Category( "Payment"), DefaultValue( ""),
      Description( "Sets the default currency that the KRM should use if the user " +
      "selects no other currency.")]
    public string Currency
    {
      get { return m_sCurrency; }
      set { m_sCurrency = value; }
    }

    /// <summary>
    /// Can be used to tell the KRM that it is likely that your users most likely do not need
    /// to pay VAT on their purchase.
    /// </summary>
    #region Description
    /// <include file='Documentation/DocXML.xml' path='Documentation/Class[@name="KRM"]/Property[@name="ExcemptVAT"]/*' />
    #endregion
    [Browsable( true), Category( "Payment"), DefaultValue( false),
    Description( "Set to true if it is likely that your users most likely do not need " +
    "to pay VAT on their purchase.")]
    public bool ExcemptVAT
    {
      get { return m_bExcemptVAT; }
      set { m_bExcemptVAT = value; }
    }

    /// <summary>
    /// This value is passed unmodified to the Kagi server. It is recommended to use
    /// it to unambiguously identify each transaction. It is mandatory that the
    /// OrderPassThroughData is unambiguous! The Kagi duplicate checks and especially
    /// the EFT/EDD/paypal reconcile functions depend on it! Do not use placeholders.
    /// 
    /// EFT stands for the Electronic Funds Transfer method of payment. The charges are
    /// debited directly from the user's bank account (ACH - Automated Clearinghouse networks
    /// in the United States).
    /// EDD stands for the Electronic Data Distribution, an electronic network to send digital
    /// goods to a customer. Both, user name and license key are sent to the user immediately
    /// after the purchase is executed. The delivery address specified by the user is ignored.
    /// </summary>
    #region Description
    /// <include file='Documentation/DocXML.xml' path='Documentation/Class[@name="KRM"]/Property[@name="OrderPassThroughData"]/*' />
    #endregion
    [Browsable( true), Category( "User"), DefaultValue( ""),
    Description( "This value is passed unmodified to the Kagi server and the TFYP-mail.")]
    public string OrderPassThroughData
    {
      get { return m_sOrderPassThroughData; }
      set { m_sOrderPassThroughData = value; }
    }

    /// <summary>
    /// Can be used to pass purchase order data to Kagi.
    /// </summary>
    #region Description
    /// <include file='Documentation/DocXML.xml' path='Documentation/Class[@name="KRM"]/Property[@name="PurchaseOrderData"]/*' />
    #endregion
    [Browsable( true), Category( "User"), DefaultValue( ""),
    Description( "This value sets the purchase order data.")]
    public string PurchaseOrderData
    {
      get { return m_sPurchaseOrderData; }
      set { m_sPurchaseOrderData = value; }
    }

    /// <summary>
    /// Can be used to pass Name/Value-pairs to the asynchronous completion program (ACG).
    /// The order follows the meaning that it is predefined in the Online Ordering
    /// Acceptance Form.
    /// Example:
    /// <blockquote>
    ///	<pre class='lang-cs'>krm.ACGVar.Add( "User=Sample User");
    /// krm.ACGVar.Add( "Serial=42");</pre>
    /// </blockquote> 
    ///</summary>
    #region Description
    /// <include file='Documentation/DocXML.xml' path='Documentation/Class[@name="KRM"]/Property[@name="ACGVar"]/*' />
    #endregion
    [Browsable( true), Category( "KRM"),
     Editor( "System.Windows.Forms.Design.StringCollectionEditor, System.Design",
     typeof( System.Drawing.Design.UITypeEditor)),
    DesignerSerializationVisibility( DesignerSerializationVisibility.Content),
    Description( "Defines Name/Value-pairs that are passed to the ACG when a purchase is made. " +
    "You can use multiple strings of the form 'name=value'.")]
    public virtual StringCollection ACGVar
    {
      // There is no setter. The designer fills the existing collection because of the
      // DesignerSerializationVisibility.Content attribute.
      get {return m_lstACGVar;}
    }

    #endregion

    #region Description
    /// <summary>
    /// Defines the delegate used in the KRM's callback event handler.
    /// </summary>
    /// <param name="KRM">Sends itself as the first parameter to the event's method.</param>
    /// <param name="krmInformation">The krmEventArgs-object sent to the method.</param>
    /// <remarks>The information contained in the krmEventArgs object is the same as you would
    /// receive having installed and using the KCallback class.
    /// The krmEventArgs object will only have valid information for the KCallbackStructure if the 
    /// KRM has been able to communicate with the Kagi server.</remarks>
    #endregion
    public delegate void krmEventHandler( object KRM, krmEventArgs krmInformation);
  }

  /// <summary>
  /// Extends System.EventArgs and contains the information returned by the KRm.dll's callback 
  /// function to the KRM's krm.OnKRMEvent method.
  /// </summary>
  #region Description
  /// <include file='Documentation/DocXML.xml' path='Documentation/Class[@name="krmEventArgs"]/Common/*' />
  #endregion
  public class krmEventArgs : EventArgs
  {
    /// <summary>
    /// These fields are read-only, so handlers cannot change what other subscribers see.
    /// </summary>
    public readonly krmStatusCodes enStatus;
    public readonly int nValue;
    public readonly string sValue;

    public krmEventArgs( krmStatusCodes enStatus, int nValue, string sValue)
    {
      this.enStatus = enStatus;
      this.nValue = nValue;
      this.sValue = sValue;
    }
	};

}
