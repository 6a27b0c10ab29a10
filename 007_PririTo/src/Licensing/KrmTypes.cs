/*
 * Declares the version structure and the enumerations of error codes, data selectors, order
 * results, status codes and version numbers for a licensing and ordering library. No logic lives
 * here; every member has an explicit number, so renumbering a member changes what it means
 * wherever that number is exchanged.
 */
namespace PririTo.Licensing
{
    /// <summary>
    /// A C# struct is laid out sequentially by default, so the declaration order of these four
    /// unsigned 32-bit fields defines the memory layout.
    /// </summary>
    public struct TKRMVersionInfo
    {
        public uint dwVersionInfoSize;
        public uint dwMajorVersion;
        public uint dwMinorVersion;
        public uint dwBuildNumber;
    }

    /// <summary>
    /// Zero is success and every failure is negative, grouped by range: -11 to -18 for missing or
    /// invalid setup values, -40 to -46 for init-document failures, and -50 to -56 for order
    /// failures.
    /// </summary>
    public enum krmError
    {
        krmErrorOk = 0,
        krmErrorDLLNotFound = -1,
        krmErrorWrongDLLVersion = -2,
        krmErrorNotInitialized = -5,
        krmErrorException = -6,
        krmErrorInvalidArgument = -7,
        krmErrorNoSupplierID = -11,
        krmErrorNoProductName = -12,
        krmErrorNoProductDbName = -13,
        krmErrorNoSupplierSKU = -14,
        krmErrorNoConnectFailURL = -15,
        krmErrorNoTransactFailURL = -16,
        krmErrorInvalidCurrency = -17,
        krmErrorNoValidInitString = -18,
        krmErrorUserCancel = -30,
        krmErrorInitDocURLDownloadFailed = -40,
        krmErrorInitDocURLParseError = -41,
        krmErrorInitDocDownloadFailed = -42,
        krmErrorInvalidInitDoc = -43,
        krmErrorInitDocStatusError = -44,
        krmErrorInitDocParseError = -45,
        krmErrorInitDocContentsMissing = -46,
        krmErrorOrderDownloadFailed = -50,
        krmErrorOrderXMLInvalid = -51,
        krmErrorOrderXMLException = -52,
        krmErrorOrderDecodeFailed = -53,
        krmErrorOrderXMLParseError = -54,
        krmErrorOrderFailed = -55,
        krmErrorUnsupportedXMLEncoding = -56,
    }

    /// <summary>
    /// Selectors for reading values back, backed by uint: status code and test flag first, then
    /// transaction and user data from 16, then order XML at 32.
    /// </summary>
    public enum krmGetData : uint
    {
        krmGetStatusCode = 0,
        krmGetTestOrder = 1,
        krmGetTransactionKey = 16,
        krmGetTransactionID = 17,
        krmGetUserName = 18,
        krmGetLicenseKey = 19,
        krmGetOrderXML = 32,
    }

    /// <summary>
    /// Negative values are network or response failures and zero is invalid, but the positive
    /// values run from duplicate through several failures up to krmOrderSuccess, so a positive
    /// result alone does not mean success.
    /// </summary>
    public enum krmOrderResults
    {
        krmOrderNetworkError = -2000,
        krmOrderResponseError = -1000,
        krmOrderInvalid = 0,
        krmOrderDuplicate = 1000,
        krmOrderFailureNoCharge = 2000,
        krmOrderFailureCharged = 3000,
        krmOrderFailureUnknownCharge = 4000,
        krmOrderOrderApprovalNeeded = 4500,
        krmOrderSuccess = 5000,
    }

    /// <summary>
    /// Setters backed by uint, grouped by range: user and order data below 32, limits and timeouts
    /// at 32 to 35, supplier from 256, product from 272, failure URLs at 288 and 289, display and
    /// language from 4097, and the initialization string at 8192.
    /// </summary>
    public enum krmSetData : uint
    {
        krmSetUserName = 1,
        krmSetUserCountry = 6,
        krmSetExemptVAT = 10,
        krmSetCurrencyCode = 11,
        krmSetACGVar = 13,
        krmSetOrderPassThroughData = 14,
        krmSetAffiliateTrackingData = 15,
        krmSetPurchaseOrderData = 16,
        krmSetConnectLimit = 32,
        krmSetInitURLTimeout = 33,
        krmSetInitDocTimeout = 34,
        krmSetTransactionTimeout = 35,
        krmSetSupplierName = 256,
        krmSetSupplierID = 257,
        krmSetSupplierURL = 258,
        krmSetSupplierEMail = 259,
        krmSetProductDbName = 272,
        krmSetProductPartNo = 273,
        krmSetProductSupplierSKU = 274,
        krmSetProductName = 275,
        krmSetProductVersion = 276,
        krmSetTransactFailURL = 288,
        krmSetConnectFailURL = 289,
        krmSetLanguage = 4097,
        krmSetShowRegCode = 4100,
        krmSetShowUnlockText = 4101,
        krmSetTestOrder = 4112,
        krmSetLanguageXML = 4113,
        krmSetLanguageReceipt = 4114,
        krmSetInitializationString = 8192,
    }

    /// <summary>
    /// Progress codes: krmStatusError and krmStatusCancel are 0 and 1, setup stages run from 16 to
    /// 48, and transaction results from 64 to 71.
    /// </summary>
    public enum krmStatusCodes : uint
    {
        krmStatusError = 0,
        krmStatusCancel = 1,
        krmStatusInitSuccess = 16,
        krmStatusDownloadInitDoc = 32,
        krmStatusInitDocSuccess = 33,
        krmStatusDisplayGUI = 48,
        krmStatusTransactionStart = 64,
        krmStatusTransactionResult = 65,
        krmStatusTransactionID = 66,
        krmStatusTransactionKey = 67,
        krmStatusTestOrder = 68,
        krmStatusUserName = 69,
        krmStatusLicenseKey = 70,
        krmStatusKartOrderXML = 71,
    }

    /// <summary>
    /// Major and minor both have the value 1, so they compare equal and Enum.ToString cannot tell
    /// them apart.
    /// </summary>
    public enum krmVersion : uint
    {
        krmVersionMajor = 1,
        krmVersionMinor = 1,
        krmVersionBuild = 3,
    }
}
