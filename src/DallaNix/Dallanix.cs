/*
 * Declares the integer-coded enumerations shared across the namespace for documents, statuses,
 * permissions, payroll, inventory, logging and messaging, plus one interface for queuing socket
 * messages. The types hold no state and run no logic; their meaning lives in the explicit numbers,
 * which anything that stores, compares or casts them depends on. Because every member has an
 * explicit value, reordering members changes nothing, but renumbering one changes what a stored
 * integer decodes to. Many enums have no member at 0, so default(T) and an unset field hold a
 * value with no name, and Enum.IsDefined returns false for it.
 */
namespace Dallanix
{
    /// <summary>
    /// Delete sits at 0, which is default(ConversionBalanceStatus), so a newly allocated value or
    /// unset field reads as Delete rather than Awaiting. Values step by 4 from Awaiting (1) to
    /// Approved (5) to Void (9), leaving the numbers between them unnamed.
    /// </summary>
    public enum ConversionBalanceStatus
    {
        Delete = 0,
        Awaiting = 1,
        Approved = 5,
        Void = 9,
    }

    /// <summary>
    /// Members take the odd numbers 1 to 11 in declared order; an even number cast to this type
    /// names no member.
    /// </summary>
    public enum CouponType
    {
        Coupon = 1,
        Serial = 3,
        PackageId = 5,
        ActivePackageCode = 7,
        GiftCoupon = 9,
        Dynamic = 11,
    }

    /// <summary>
    /// Values are odd from Create (1) to BatchDelete (19); ChangeStatus at 20 is the one even
    /// value, placed directly after the odd run.
    /// </summary>
    public enum CreateUpdateMode
    {
        Create = 1,
        Update = 3,
        View = 5,
        Upload = 7,
        Upgrade = 9,
        Delete = 11,
        BatchCreate = 13,
        BatchUpdate = 15,
        BatchUpgrade = 17,
        BatchDelete = 19,
        ChangeStatus = 20,
    }

    public enum CreditCardType
    {
        Personal = 1,
        Business = 3,
    }

    /// <summary>
    /// Awaiting, Approved, Void, Delete, Delivered and Received carry the same numbers as in
    /// DebitNoteStatus, but 5 is ApprovedAndProcessed here and Paid there, so casting between the
    /// two by number changes that member's name. Refunded at 21 has no counterpart in
    /// DebitNoteStatus.
    /// </summary>
    public enum CreditNoteStatus
    {
        Awaiting = 1,
        Approved = 3,
        ApprovedAndProcessed = 5,
        Void = 7,
        Delete = 9,
        Delivered = 11,
        Received = 13,
        Refunded = 21,
    }

    /// <summary>
    /// CashNoDateDisplay takes the even value 4 so that it sits numerically between Cash (3) and
    /// NoDateDisplay (5).
    /// </summary>
    public enum CreditTypes
    {
        Days = 1,
        Cash = 3,
        CashNoDateDisplay = 4,
        NoDateDisplay = 5,
    }

    /// <summary>
    /// Values are spaced by 10 (EN is 10, TH is 20), so neither is 0 and default(CultureType) names
    /// no culture.
    /// </summary>
    public enum CultureType
    {
        EN = 10,
        TH = 20,
    }

    /// <summary>
    /// Names are the three-letter ISO 4217 codes, but the numbers belong to this enum and are not
    /// ISO numeric codes: USD is 1 here, not 840. A currency arriving as an ISO numeric code
    /// therefore has to be matched by name, for example with Enum.Parse, not cast.
    /// </summary>
    public enum Currency
    {
        USD = 1,
        GBP = 3,
        EUR = 5,
        JPY = 7,
        HKD = 9,
        CNY = 11,
        THB = 13,
        AUD = 15,
        BDT = 33,
        BHD = 35,
        BND = 37,
        KHR = 39,
        CAD = 41,
        DKK = 43,
        INR = 45,
        IDR = 47,
        KRW = 53,
        LAK = 55,
        MOP = 57,
        MYR = 59,
        MMK = 61,
        NZD = 65,
        PHP = 73,
        SGD = 83,
        CHF = 87,
        TWD = 89,
        AED = 91,
        VND = 93,
    }

    public enum CustomDocumentModel
    {
        SwitchProductItemSellToBuy = 1,
    }

    public enum DataRange
    {
        CurrentMonth = 1,
        PreviousMonth = 3,
        Manual = 5,
        CurrentYear = 7,
        PreviousYear = 9,
        AsAt = 11,
        Grid = 13,
        FiscalYear = 15,
        Months = 17,
        Days = 19,
    }

    public enum DateType
    {
        PublishDate = 1,
        PaymentDate = 3,
        ExpenseDate = 5,
        TransitionDate = 7,
    }

    /// <summary>
    /// DateTypes repeats DateType member for member with the same numbers, so (DateTypes)(int)x
    /// keeps the same name; they are still distinct types, so that explicit cast is required.
    /// </summary>
    public enum DateTypes
    {
        PublishDate = 1,
        PaymentDate = 3,
        ExpenseDate = 5,
        TransitionDate = 7,
    }

    public enum DebitNoteStatus
    {
        Awaiting = 1,
        Approved = 3,
        Paid = 5,
        Void = 7,
        Delete = 9,
        Delivered = 11,
        Received = 13,
    }

    /// <summary>
    /// None is 0, so an unset DeductionType means no deduction rather than one of the named kinds.
    /// </summary>
    public enum DeductionType
    {
        None = 0,
        CashDiscount = 1,
        Commission = 3,
        ManagementFee = 5,
        Roundings = 7,
    }

    public enum DefaultCategories
    {
        Uncategorized = 1,
    }

    /// <summary>
    /// None is 0, the default, and First and Last follow at 1 and 2; DocumentReferenceTypes uses 13
    /// and 15 for its deposit members, so the two enums do not line up when cast by number.
    /// </summary>
    public enum DepositDocumentType
    {
        None = 0,
        First = 1,
        Last = 2,
    }

    /// <summary>
    /// Percent and Value share 1 and 3 with ProductDiscountTypes, which has no None; casting
    /// DiscountTypes.None there gives ProductDiscountTypes 0, which names no member.
    /// </summary>
    public enum DiscountTypes
    {
        None = 0,
        Percent = 1,
        Value = 3,
    }

    /// <summary>
    /// Values run without a gap from 100 to 124, so every integer in that range names exactly one
    /// of the 25 actions.
    /// </summary>
    public enum DocumentActions
    {
        UpgradeToBillingNote = 100,
        UpgradeToCashInvoice = 101,
        UpgradeToBillingNotePartials = 102,
        UpgradeToBillingNoteDeposit = 103,
        UpgradeToReceivableInvoice = 104,
        UpgradeToInvoice = 105,
        UpgradeToInvoicePartials = 106,
        UpgradeToInvoiceDeposit = 107,
        UpgradeToReceipt = 108,
        UpgradeToBatchReceipt = 109,
        UpgradeToPurchaseOrder = 110,
        UpgradeToPurchase = 111,
        UpgradeToCreditNote = 112,
        UpgradeToDebitNote = 113,
        UpgradeToExpense = 114,
        ReceiptPayment = 115,
        AlreadyReceipt = 116,
        Reset = 117,
        UpgradeToBatchBillingNote = 118,
        UpgradeToCashInvoicePartials = 119,
        UpgradeToCashInvoiceDeposit = 120,
        UpgradeToReceiptPartials = 121,
        UpgradeToBillingNoteLastDeposit = 122,
        UpgradeToInvoiceLastDeposit = 123,
        UpgradeToCashInvoiceLastDeposit = 124,
    }

    /// <summary>
    /// Failed is 0 and so the default value; the other states count up from 1 to 13 in declared
    /// order, so comparing two values numerically tells which comes first in this listing.
    /// </summary>
    public enum DocumentChangeStatusState
    {
        Failed = 0,
        StampRequestModel = 1,
        BindModel = 2,
        CheckDocumentReference = 3,
        SetDeletePartialReference = 4,
        ChangeStatusOfReferencedDocuments = 5,
        FindSource = 6,
        HandeCheckInventory = 7,
        HandleSqlDocumentAndAccountingRules = 8,
        HandlePartialDocument = 9,
        HandleDepositDocument = 10,
        DeleteProductInventory = 11,
        UpdateProductInventory = 12,
        EnqueueMessage = 13,
    }

    /// <summary>
    /// Failed is 0, the default, and Success (17) is the highest value; the states between never
    /// decrease in declared order, so a numeric comparison with a later state is meaningful.
    /// </summary>
    public enum DocumentCreateUpdateState
    {
        Failed = 0,
        StampRequestModel = 1,
        BindModel = 2,
        SetModelDefaults = 2,
        HandleSalesName = 3,
        HandleContact = 4,
        HandleReasonCode = 5,
        HandleProductItem = 6,
        HandleCheckInventory = 7,
        HandleExpenseItem = 8,
        HandleMongoDocument = 9,
        HandleAttachment = 10,
        HandleSqlDocumentAndAccountingRules = 11,
        HandlePartialDocument = 12,
        HandleUpdateDocumentSerial = 13,
        HandleUpdateInventory = 14,
        UpgradeDocument = 15,
        EnqueueMessage = 16,
        Success = 17,
    }

    /// <summary>
    /// Failed at 0 is the default, so a result that is never assigned reads as Failed, not Success.
    /// </summary>
    public enum DocumentElasticsearchState
    {
        Failed = 0,
        Conflict = 1,
        Stale = 2,
        Success = 3,
    }

    public enum DocumentPushPayStatus
    {
        Pending = 1,
        Success = 3,
        Reject = 5,
        Fail = 7,
        Cancel = 9,
    }

    /// <summary>
    /// As with the Elasticsearch state, Failed is 0 and is what an unassigned value holds; Success
    /// is 2 here, not 3.
    /// </summary>
    public enum DocumentReferenceRedisState
    {
        Failed = 0,
        Stale = 1,
        Success = 2,
    }

    public enum DocumentReferenceTypes
    {
        ImportDocument = 1,
        PartialPayments = 3,
        Batch = 5,
        Etax = 7,
        MiigratePartialPayments = 9,
        BatchPartialPayments = 11,
        DepositFirst = 13,
        DepositLast = 15,
    }

    public enum DocumentSerialMode
    {
        New = 1,
        Update = 3,
        Random = 5,
    }

    /// <summary>
    /// Values fall in four bands, 1–17, 101–115, 201–205 and 301–305, each using odd numbers, so
    /// integer division by 100 gives the band: Native5 is 107, and 107 / 100 is 1.
    /// </summary>
    public enum DocumentTemplates
    {
        Default = 1,
        Template1 = 3,
        Template2 = 5,
        Template3 = 7,
        Template4 = 9,
        Template5 = 11,
        TemplateA5 = 13,
        Template9x11withOriginal = 15,
        Template8 = 17,
        NativeDefault = 101,
        Native1 = 103,
        Native3 = 105,
        Native5 = 107,
        Native7 = 109,
        Native9 = 111,
        Native11 = 113,
        Native13 = 115,
        Thermal1 = 201,
        Thermal2 = 203,
        SocialSlip = 205,
        ShortCA1 = 301,
        ShortCA2 = 303,
        ShortCA3 = 305,
    }

    public enum DocumentTitleCode
    {
        Receipt = 1,
        TaxInvoice = 2,
        TaxInvoiceReceipt = 3,
    }

    /// <summary>
    /// Each Draft member is its posted counterpart plus 100: JournalEntry 51 gives
    /// DraftJournalEntry 151 and PurchaseVoucher 53 gives DraftPurchaseVoucher 153, through
    /// ReceivedVoucher 59 and 159. PurchaseTax (24), PayrollDetail (202) and PayrollPayment (204)
    /// are the only even values.
    /// </summary>
    public enum DocumentTypes
    {
        PurchaseOrder = 1,
        Quotation = 3,
        BillingNote = 5,
        TaxInvoice = 7,
        Receipt = 9,
        Expense = 13,
        Vendor = 15,
        WithHoldingTax = 17,
        BillingNotePartials = 19,
        TaxInvoicePartails = 21,
        Purchase = 23,
        PurchaseTax = 24,
        ReceivableInvoice = 25,
        AdjustInventory = 29,
        CreditNote = 31,
        DebitNote = 33,
        CashInvoice = 35,
        JournalEntry = 51,
        PurchaseVoucher = 53,
        SalesVoucher = 55,
        PaymentVoucher = 57,
        ReceivedVoucher = 59,
        ConversionBalance = 61,
        Transaction = 63,
        SupplierInvoice = 65,
        BatchTaxFiling = 67,
        FixedAsset = 69,
        Depreciation = 71,
        BankTransfer = 73,
        DraftJournalEntry = 151,
        DraftPurchaseVoucher = 153,
        DraftSalesVoucher = 155,
        DraftPaymentVoucher = 157,
        DraftReceivedVoucher = 159,
        Payroll = 201,
        PayrollDetail = 202,
        Employee = 203,
        PayrollPayment = 204,
    }

    public enum DraftJournalEntryPrefix
    {
        DraftJV = 1,
        DraftUV = 3,
        DraftSV = 5,
        DraftPV = 7,
        DraftRV = 9,
    }

    /// <summary>
    /// Active is 0, so it is both default(Durable) and the default for the _durable parameter of
    /// EnqueueMessageAsync.
    /// </summary>
    public enum Durable
    {
        Active = 0,
        Buffer = 1,
    }

    public enum ETaxEmailStatus
    {
        None = 0,
        Sent = 1,
        Edit = 3,
        Cancel = 5,
    }

    public enum EmployeeHistoryType
    {
        EmploymentInformation = 1,
        Note = 3,
    }

    public enum EmployeeNumber
    {
        Solo = 1,
        UnderFive = 3,
        UnderTen = 5,
        UnderTwenty = 7,
        MoreThirty = 9,
    }

    public enum EmployeeTypes
    {
        EmpWithOutOT = 1,
        EmpWithOT = 3,
        EmpByDayHour = 5,
        Owner = 7,
    }

    public enum Entity
    {
        PND3 = 1,
        PND53 = 3,
        PND1K = 5,
        PND1KSpecial = 7,
        PND2 = 9,
        PND2K = 11,
        PND3K = 13,
        PND1 = 15,
    }

    /// <summary>
    /// Values rise from 0 to 5 in the order APP_VERBOSE to APP_FATAL, so comparing levels
    /// numerically orders them by severity, e.g. APP_WARN (3) &gt;= APP_INFO (2).
    /// </summary>
    public enum ErrorLevel
    {
        APP_VERBOSE = 0,
        APP_DEBUG = 1,
        APP_INFO = 2,
        APP_WARN = 3,
        APP_ERROR = 4,
        APP_FATAL = 5,
    }

    public enum ExpenseCategoryViewTypes
    {
        Accounting = 1,
        Business = 3,
    }

    public enum ExpenseGroupBy
    {
        None = 1,
        Client = 3,
        Product = 5,
    }

    public enum ExpenseStatus
    {
        Awaiting = 1,
        Approved = 3,
        Paid = 5,
        Void = 7,
        ApprovedAndProcessed = 9,
        Received = 11,
    }

    public enum ExportFormat
    {
        PDF = 1,
        JPG = 3,
        HTML = 5,
    }

    public enum FilterBy
    {
        Custom = 1,
        Month = 3,
        Quarter = 5,
        Year = 7,
        FiscalYear = 9,
        Date = 11,
    }

    /// <summary>
    /// Every member except FilterCurrentYear equals the day count in its name, so (int)Filter90Days
    /// is 90; FilterCurrentYear is -1, the only negative value, and cannot be used as a count of
    /// days.
    /// </summary>
    public enum FilterChart
    {
        Filter30Days = 30,
        Filter60Days = 60,
        Filter90Days = 90,
        Filter180Days = 180,
        FilterLastYear = 365,
        FilterCurrentYear = -1,
    }

    public enum FinancialActions
    {
        Sell = 1,
        Buy = 3,
    }

    public enum FinancialTransactionType
    {
        Debit = 1,
        Credit = 3,
    }

    public enum FindType
    {
        Next = 1,
        Previous = 3,
    }

    public enum FiscalYearStatus
    {
        Current = 1,
        Opening = 3,
        Closed = 5,
    }

    public enum FixedAssetMigrateStatus
    {
        Awaiting = 1,
        InProgress = 3,
        Success = 5,
        Ignore = 7,
    }

    public enum FixedAssetStatus
    {
        Awaiting = 1,
        Active = 3,
        InActive = 5,
        Sell = 7,
        DonateDestroy = 9,
    }

    public enum FixedAssetType
    {
        StandAlone = 1,
        FromExpense = 2,
    }

    public enum FixedAssetUpdateType
    {
        NoUpdate = 0,
        New = 1,
        Update = 3,
        Sell = 5,
        DonateDestroy = 7,
        Delete = 9,
    }

    public enum GenderPrefix
    {
        Mr = 1,
        Mrs = 3,
        Ms = 5,
    }

    /// <summary>
    /// The one asynchronous operation here takes a routing key with its string value, a MessageTag
    /// and MessageMode, and a string payload; the caller gets a Task to await to observe completion
    /// or failure.
    /// </summary>
    public interface IWebSocket
    {
        /// <summary>
        /// _userData defaults to null and _durable to Durable.Active, so a call that stops after
        /// _data passes exactly those two values.
        /// </summary>
        System.Threading.Tasks.Task EnqueueMessageAsync(
            Dallanix.OptionKey _key,
            string _value,
            Dallanix.MessageTag _tag,
            Dallanix.MessageMode _mode,
            string _data,
            string _userData = null,
            Dallanix.Durable _durable = Dallanix.Durable.Active);
    }

    /// <summary>
    /// Members use every odd number from 1 to 29, one each, for 15 in all.
    /// </summary>
    public enum IncomeType
    {
        Salary = 1,
        Commission = 3,
        Licensing = 5,
        Interest = 7,
        NetProfit30 = 9,
        NetProfit25 = 11,
        NetProfit20 = 13,
        NetProfitOther = 15,
        TaxExemption = 17,
        DividenFromShareOfProfit = 19,
        PortionOfNetProfit = 21,
        RecognitionOfProfit = 23,
        TaxOther = 25,
        RevenueDepartmentTax = 27,
        Others = 29,
    }

    /// <summary>
    /// InventoryCostType and InventoryMethod share names but not numbers: MovingAverage is 3 here
    /// and 5 there, while 3 there is WeightedAverage. A plain integer cast between them therefore
    /// swaps the method, so convert by name.
    /// </summary>
    public enum InventoryCostType
    {
        Fifo = 1,
        MovingAverage = 3,
        WeightedAverage = 4,
    }

    public enum InventoryMethod
    {
        WeightedAverage = 3,
        MovingAverage = 5,
    }

    public enum InventoryReportTypes
    {
        RemainingStock = 1,
        Movement = 3,
    }

    public enum InventoryType
    {
        Initial = 3,
        BroughtForward = 5,
        In = 7,
        TransferIn = 11,
        Out = 17,
        TransferOut = 21,
        CreditNote = 25,
        DebitNote = 27,
        InternalUse = 29,
        Hold = 31,
        AdjustIn = 35,
        AdjustOut = 39,
    }

    /// <summary>
    /// Values are odd from 1 to 11; there is no Approved member, and 3 is InvoiceDelivered.
    /// </summary>
    public enum InvoiceStatus
    {
        Awaiting = 1,
        InvoiceDelivered = 3,
        Paid = 5,
        Void = 7,
        InvoiceReceived = 9,
        ReceiptPartials = 11,
    }

    public enum InvoiceUnit
    {
        Centimeters = 1,
        Millimeters = 3,
        Meters = 5,
        Pieces = 7,
        Hours = 9,
        Days = 11,
    }

    /// <summary>
    /// Each member carries a LocalizedDescription attribute whose argument is the member's own
    /// name; the numbers form separate runs, odd 1 to 9, odd 51 to 57, then 96 to 99.
    /// </summary>
    public enum IssueReasonCreditNote
    {
        [LocalizedDescription("CDNG01")] CDNG01 = 1,
        [LocalizedDescription("CDNG02")] CDNG02 = 3,
        [LocalizedDescription("CDNG03")] CDNG03 = 5,
        [LocalizedDescription("CDNG04")] CDNG04 = 7,
        [LocalizedDescription("CDNG05")] CDNG05 = 9,
        [LocalizedDescription("CDNS01")] CDNS01 = 51,
        [LocalizedDescription("CDNS02")] CDNS02 = 53,
        [LocalizedDescription("CDNS03")] CDNS03 = 55,
        [LocalizedDescription("CDNS04")] CDNS04 = 57,
        [LocalizedDescription("CDNG96")] CDNG96 = 96,
        [LocalizedDescription("CDNS97")] CDNS97 = 97,
        [LocalizedDescription("CDNG99")] CDNG99 = 98,
        [LocalizedDescription("CDNS99")] CDNS99 = 99,
    }

    /// <summary>
    /// Members follow the same pattern as IssueReasonCreditNote, with the attribute argument equal
    /// to the member name and values 1, 3, 51, 53, 98 and 99.
    /// </summary>
    public enum IssueReasonDebitNote
    {
        [LocalizedDescription("DBNG01")] DBNG01 = 1,
        [LocalizedDescription("DBNG02")] DBNG02 = 3,
        [LocalizedDescription("DBNS01")] DBNS01 = 51,
        [LocalizedDescription("DBNS02")] DBNS02 = 53,
        [LocalizedDescription("DBNG99")] DBNG99 = 98,
        [LocalizedDescription("DBNS99")] DBNS99 = 99,
    }

    /// <summary>
    /// Same numbers and names as ConversionBalanceStatus, so Delete is again the value an unset
    /// field holds.
    /// </summary>
    public enum JournalEntryStatus
    {
        Delete = 0,
        Awaiting = 1,
        Approved = 5,
        Void = 9,
    }

    public enum JournalEntryTemplateType
    {
        Table = 1,
        Mutilple = 3,
    }

    /// <summary>
    /// Member names match the JWT alg identifiers for HMAC with SHA-256, SHA-384 and SHA-512, so
    /// the identifier string can come from the name, e.g. HS384.ToString() returns "HS384"; the
    /// numbers 0–2 only give their order.
    /// </summary>
    public enum JwtHashAlgorithm
    {
        HS256 = 0,
        HS384 = 1,
        HS512 = 2,
    }

    public enum ObneVioPostVerifyStatus
    {
        Pending = 0,
        Success = 1,
        Fail = 3,
    }

    public enum ObneVioPushBillingStatus
    {
        New = 1,
        Update = 2,
        Delete = 3,
    }

    public enum ObneVioPushType
    {
        Transfer = 1,
        BillPay = 2,
    }

    public enum KConnectProductCode
    {
        PCT = 1,
        PPA = 3,
        PPB = 5,
    }

    /// <summary>
    /// Values run without a gap from 81 to 96, one per member, for 16 in all.
    /// </summary>
    public enum LogType
    {
        MSSQL = 81,
        MongoDB = 82,
        DynamoDB = 83,
        ElasticSearch = 84,
        Redis = 85,
        MySql = 86,
        WebSocket = 87,
        CurrentProfile = 88,
        NancyModifyResponse = 89,
        APICoreNancyModule = 90,
        DallaNixLogic = 91,
        FlowPayrollLogic = 92,
        PayrollAPINancyModule = 93,
        DallaNixDataManagementLogic = 94,
        GlobalAsax = 95,
        AuditLog = 96,
    }

    public enum MediaTypes
    {
        Image = 1,
        Video = 3,
        Other = 5,
        Excel = 7,
        Pdf = 9,
        PowerPoint = 11,
        Doc = 13,
        Unknown = 99,
    }

    public enum MessageMode
    {
        Insert = 0,
        Update = 1,
        Delete = 2,
    }

    /// <summary>
    /// Tags run without a gap from 0 to 24, so Company, at 0, is the default tag.
    /// </summary>
    public enum MessageTag
    {
        Company = 0,
        User = 1,
        Document = 2,
        Contact = 3,
        Product = 4,
        Journal = 5,
        Maintainance = 6,
        ProductStockCard = 7,
        ProductDetail = 8,
        DocumentList = 9,
        DocumentForm = 10,
        Employee = 11,
        EmployeeDetail = 12,
        Payroll = 13,
        PayrollForm = 14,
        BankAccount = 15,
        BankStatement = 16,
        ChartOfAccount = 17,
        FixedAssetList = 18,
        FixedAssetForm = 19,
        FixedAssetMigrate = 20,
        AutoKeyProcessingStatus = 21,
        BatchDocument = 22,
        TotalFiles = 23,
        ReportQueue = 24,
    }

    public enum MobileVerifyStatus
    {
        Verify = 1,
        Update = 2,
        Cancel = 3,
        Terminate = 4,
        DallaNixUserResendCode = 100,
    }

    /// <summary>
    /// Backed by long because the higher flags exceed int range: ViewUser is 2147483648 (2^31) and
    /// DeletePurchase is 274877906944 (2^38). Each value is a single power of two, so permissions
    /// combine with | and are tested with (mask &amp; flag) == flag. The type has no [Flags]
    /// attribute, so ToString on a combined mask prints the number unless it equals a member's
    /// value.
    /// </summary>
    public enum ModulePermission : long
    {
        ViewPurchaseOrder = 1L,
        CreatePurchaseOrder = 2L,
        UpdatePurchaseOrder = 4L,
        DeletePurchaseOrder = 8L,
        ViewQuotation = 16L,
        CreateQuotation = 32L,
        UpdateQuotation = 64L,
        DeleteQuotation = 128L,
        ViewBillingNote = 256L,
        CreateBillingNote = 512L,
        UpdateBillingNote = 1024L,
        DeleteBillingNote = 2048L,
        ViewInvoice = 4096L,
        CreateInvoice = 8192L,
        UpdateInvoice = 16384L,
        DeleteInvoice = 32768L,
        ViewReceipt = 4096L,
        ViewExpense = 65536L,
        CreateExpense = 131072L,
        UpdateExpense = 262144L,
        DeleteExpense = 524288L,
        ViewWithholdingTax = 1048576L,
        CreateWithholdingTax = 2097152L,
        UpdateWithholdingTax = 4194304L,
        DeleteWithholdingTax = 8388608L,
        ViewInventory = 16777216L,
        CreateInventory = 33554432L,
        UpdateInventory = 67108864L,
        DeleteInventory = 134217728L,
        ViewReport = 268435456L,
        ViewCompanyInfo = 536870912L,
        ViewDashBoard = 1073741824L,
        ViewUser = 2147483648L,
        CreateUser = 4294967296L,
        UpdateUser = 8589934592L,
        DeleteUser = 17179869184L,
        ViewPurchase = 34359738368L,
        CreatePurchase = 68719476736L,
        UpdatePurchase = 137438953472L,
        DeletePurchase = 274877906944L,
        ViewBanking = 2147483648L,
        Finance = 8589934592L,
        ReconcileBankAccount = 4294967296L,
        CreateUpdateBankAccount = 4294967296L,
        CreateReceipt = 8192L,
        UpdateReceipt = 16384L,
        DeleteReceipt = 32768L,
        ViewCreditNote = 8192L,
        CreateCreditNote = 16384L,
        CreateDebitNote = 8192L,
        ViewDebitNote = 16384L,
    }

    /// <summary>
    /// Unlike ModulePermission these are consecutive integers from 0 to 88, not bit values, so |
    /// does not combine them: CreatePurchaseOrder (2) | UpdatePurchaseOrder (3) gives 3, which is
    /// just UpdatePurchaseOrder. Names shared with ModulePermissionPayroll carry different numbers,
    /// e.g. ViewPayrollSetting is 71 here and 0 there.
    /// </summary>
    public enum ModulePermissionAdvance
    {
        ViewPurchaseOrder = 0,
        ViewSelfPurchaseOrder = 1,
        CreatePurchaseOrder = 2,
        UpdatePurchaseOrder = 3,
        DeletePurchaseOrder = 4,
        ViewQuotation = 5,
        ViewSelfQuotation = 6,
        CreateQuotation = 7,
        UpdateQuotation = 8,
        DeleteQuotation = 9,
        ViewBillingNote = 10,
        ViewSelfBillingNote = 11,
        CreateBillingNote = 12,
        UpdateBillingNote = 13,
        DeleteBillingNote = 14,
        ViewInvoice = 15,
        ViewSelfInvoice = 16,
        CreateInvoice = 17,
        UpdateInvoice = 18,
        DeleteInvoice = 19,
        ViewExpense = 20,
        ViewSelfExpense = 21,
        CreateExpense = 22,
        UpdateExpense = 23,
        DeleteExpense = 24,
        ViewWithholdingTax = 25,
        ViewSelfWithholdingTax = 26,
        CreateWithholdingTax = 27,
        UpdateWithholdingTax = 28,
        DeleteWithholdingTax = 29,
        ViewInventory = 30,
        CreateInventory = 31,
        UpdateInventory = 32,
        DeleteInventory = 33,
        ViewContact = 34,
        CreateContact = 35,
        UpdateContact = 36,
        DeleteContact = 37,
        ViewCreditDebitNote = 38,
        ViewSelfCreditDebitNote = 39,
        CreateCreditDebitNote = 40,
        UpdateCreditDebitNote = 41,
        DeleteCreditDebitNote = 42,
        ViewPurchase = 43,
        ViewSelfPurchase = 44,
        CreatePurchase = 45,
        UpdatePurchase = 46,
        DeletePurchase = 47,
        ViewReport = 48,
        ViewCompanySetting = 49,
        ViewDocumentSetting = 50,
        ViewAccountingSetting = 51,
        ViewUser = 52,
        CreateUser = 53,
        UpdateUser = 54,
        DeleteUser = 55,
        ViewDashBoard = 56,
        ViewBanking = 57,
        ReconcileBankAccount = 58,
        CreateUpdateBankAccount = 59,
        ViewGeneralLedger = 60,
        ViewVoucher = 61,
        CreateVoucher = 62,
        UpdateVoucher = 63,
        DeleteVoucher = 64,
        VoidVoucher = 65,
        ViewGeneralLedgerReport = 66,
        ViewChartOfAccount = 67,
        CreateChartOfAccount = 68,
        UpdateChartOfAccount = 69,
        DeleteChartOfAccount = 70,
        ViewPayrollSetting = 71,
        CreatePayrollSetting = 72,
        ViewPayroll = 73,
        CreatePayroll = 74,
        UpdatePayroll = 75,
        DeletePayroll = 76,
        AccessKConnect = 77,
        ViewPayrollKConnect = 78,
        CreatePayrollKConnect = 79,
        UpdatePayrollKConnect = 80,
        DeletePayrollKConnect = 81,
        ReadOnly = 82,
        AccessAbbreviatedTaxInvoice = 83,
        ViewFixedAsset = 84,
        CreateFixedAsset = 85,
        UpdateFixedAsset = 86,
        DeleteFixedAsset = 87,
        CreateDeposit = 88,
    }

    /// <summary>
    /// Values run from 0 to 6 without a gap; ReadOnlyAutoKey at 0 is the default.
    /// </summary>
    public enum ModulePermissionAutoKey
    {
        ReadOnlyAutoKey = 0,
        UploadFileAutoKey = 1,
        ViewAutoKey = 2,
        ViewSelfAutoKey = 3,
        CreateExpenseAutoKey = 4,
        ViewHistoryAutoKey = 5,
        ViewSelfHistoryAutoKey = 6,
    }

    public enum ModulePermissionConnect
    {
        ViewConnect = 0,
        ViewConnectOpenAPI = 1,
        ViewConnectLazada = 2,
        ViewConnectKConnect = 3,
    }

    /// <summary>
    /// Values run from 0 to 15 without a gap, renumbering payroll permissions that also appear in
    /// ModulePermissionAdvance from 71 upward.
    /// </summary>
    public enum ModulePermissionPayroll
    {
        ViewPayrollSetting = 0,
        CreatePayrollSetting = 1,
        ViewPayroll = 2,
        CreatePayroll = 3,
        UpdatePayroll = 4,
        DeletePayroll = 5,
        AccessKConnect = 6,
        ViewPayrollKConnect = 7,
        CreatePayrollKConnect = 8,
        UpdatePayrollKConnect = 9,
        DeletePayrollKConnect = 10,
        ViewPayrollReport = 11,
        ViewPayrollDashBoard = 12,
        ReadOnlyPayroll = 13,
        AccessBatchDocument = 14,
        AccessOnlineDocument = 15,
    }

    /// <summary>
    /// Values run from 0 to 25 without a gap, one per collection, so ProductItemCollection at 0 is
    /// the default.
    /// </summary>
    public enum MongoDBCollection
    {
        ProductItemCollection = 0,
        ProductCollection = 1,
        DocumentCollection = 2,
        TaxDocumentCollection = 3,
        InformalDocumentCollection = 4,
        ExpenseItemCollection = 5,
        StatementCollection = 6,
        UserLog = 7,
        CompanyRdCollection = 8,
        BookOfAccount = 9,
        SettingsCollection = 10,
        ReferrerCollection = 11,
        IndexQueueCollection = 12,
        JobQueueCompanyCollection = 13,
        CampaignReferrerCollection = 14,
        StatisticCollection = 15,
        GmailAPICollection = 16,
        CompanyLog = 17,
        BusinessCategoryCollection = 18,
        ProvinceCollection = 19,
        AmphurCollection = 20,
        DistrictCollection = 21,
        CouponRedemptionCollection = 22,
        ProductInventoryCollection = 23,
        PayrollQueueCollection = 24,
        UserSettingsCollection = 25,
    }

    /// <summary>
    /// Supplies the _key argument of EnqueueMessageAsync, paired with the string _value;
    /// BroadcastWeb at 0 is the default.
    /// </summary>
    public enum OptionKey
    {
        BroadcastWeb = 0,
        BroadcastMobile = 1,
        CompanyId = 2,
        UserId = 3,
        AccessToken = 4,
        CompanyIdUserId = 5,
    }

    public enum OrderBy
    {
        Asc = 1,
        Desc = 3,
    }

    public enum OtherChannelsType
    {
        Receive = 1,
        ReceivePay = 3,
        Pay = 5,
    }

    /// <summary>
    /// Values are spaced by 20 from Pending (10) to Delete (90), so 0 names no status.
    /// </summary>
    public enum PackageStatus
    {
        Pending = 10,
        Approve = 30,
        Suspend = 50,
        Terminated = 70,
        Delete = 90,
    }

    /// <summary>
    /// Members are declared out of numeric order, but Enum.GetValues returns them sorted by value,
    /// so Renew2Year (17) comes second after EarlyPremium (2), and FlowAdvancePremium (60) comes
    /// before PremiumLimit (65).
    /// </summary>
    public enum PackageType
    {
        EarlyPremium = 2,
        PremiumPlus = 26,
        BasicPremium = 33,
        PremiumPro = 34,
        SeminarPremium = 36,
        Renew2Year = 17,
        PremiumLimit = 65,
        PremiumProUnlimit = 66,
        PremiumPlusUnlimit = 67,
        Premium1990 = 78,
        FlowAdvancePremium = 60,
        FlowAdvanceFreeTrial = 63,
    }

    public enum PaidPeriod
    {
        Monthly = 1,
        Daily = 3,
    }

    /// <summary>
    /// Default (0) and None (1) are separate members, so an unset field reads as Default, not None.
    /// </summary>
    public enum PartialPaymentMethod
    {
        Default = 0,
        None = 1,
        Quantity = 3,
        Price = 5,
        Percentage = 7,
        RECPartial = 11,
    }

    public enum PaymentChannel
    {
        Omise = 1,
        InAppIOS = 3,
        InAppAndriod = 5,
        UssdAis = 7,
        BankTranfer = 9,
        PrePaidSerial = 11,
    }

    public enum PaymentChannelsType
    {
        POS = 1,
        PayemntGateWay = 3,
        EDC = 5,
        ECommerce = 7,
    }

    /// <summary>
    /// The member at 51 is declared between Transfer and CreditCard, but Enum.GetValues sorts by
    /// value and returns it last, after Other (13).
    /// </summary>
    public enum PaymentMethod
    {
        None = 0,
        Cash = 1,
        Cheque = 3,
        Transfer = 5,
        TransferByKConnect = 51,
        CreditCard = 7,
        PushPay = 9,
        PettyCash = 11,
        Other = 13,
    }

    /// <summary>
    /// Shares every name and number with PayrollStatus, Draft at 0 included, and adds one member at
    /// 58; casting 58 to PayrollStatus gives a value with no name.
    /// </summary>
    public enum PayrollDetailStatus
    {
        Draft = 0,
        Awaiting = 1,
        Reset = 2,
        Paid = 3,
        Partial = 4,
        Rejected = 5,
        Approved = 7,
        PushPayAwaiting = 11,
        PushPayProcessed = 13,
        PushPayRejected = 15,
        PushPayPartial = 17,
        PushPayPendingPayments = 19,
        KConnectAwaiting = 50,
        KConnectProcessed = 52,
        KConnectRejected = 54,
        KConnectPendingPayments = 56,
        KConnectPartialPayments = 58,
    }

    public enum PayrollPaymentMetthod
    {
        Kplus = 1,
    }

    /// <summary>
    /// QueueStatus uses different numbers for similar names: 7 is Success here and Fail there, so
    /// the two cannot be cast into each other by number.
    /// </summary>
    public enum PayrollQueueStatus
    {
        Pending = 1,
        Transfered = 3,
        Responsed = 5,
        Success = 7,
        Fail = 9,
        ForceReset = 11,
    }

    public enum PayrollStatus
    {
        Draft = 0,
        Awaiting = 1,
        Reset = 2,
        Paid = 3,
        Partial = 4,
        Rejected = 5,
        Approved = 7,
        PushPayAwaiting = 11,
        PushPayProcessed = 13,
        PushPayRejected = 15,
        PushPayPartial = 17,
        PushPayPendingPayments = 19,
        KConnectAwaiting = 50,
        KConnectProcessed = 52,
        KConnectRejected = 54,
        KConnectPendingPayments = 56,
    }

    /// <summary>
    /// SuperAdmin and Administrator are both 2147483647, which is int.MaxValue, and SalesManager
    /// and Sales are both 160; members sharing a value compare equal, and ToString returns a single
    /// name for each of those values.
    /// </summary>
    public enum PermissionRoles
    {
        SuperAdmin = 2147483647,
        Administrator = 2147483647,
        SalesManager = 160,
        Sales = 160,
    }

    /// <summary>
    /// Names are lowercase, so ToString gives "web", "ios" and "android" exactly as written.
    /// </summary>
    public enum Platform
    {
        web = 1,
        ios = 3,
        android = 5,
    }

    public enum PointRange
    {
        Day = 1,
        Week = 3,
        Month = 5,
        Year = 7,
    }

    /// <summary>
    /// Or is 0 and so the default operator when none is set.
    /// </summary>
    public enum PredicateOperator
    {
        Or = 0,
        And = 1,
    }

    public enum PriceGroup
    {
        Default = 0,
        ProOnly = 1,
        ProPlusUnlimited = 2,
        PremiumLimit = 3,
    }

    public enum ProductDiscountTypes
    {
        Percent = 1,
        Value = 3,
    }

    public enum ProductNonInventoryType
    {
        NonStockProduct = 1,
        SparepartProduct = 3,
        SampleProduct = 5,
        FreemiumProduct = 7,
        SupplyProduct = 9,
        OthersProduct = 11,
    }

    public enum ProductTypes
    {
        Service = 1,
        ProductWithNoStock = 3,
        ProductWithStock = 5,
    }

    /// <summary>
    /// Shares numbers with PurchaseStatus except ApprovedAndProcessed (9), which only this enum
    /// has; the PushPay members 11 to 19 carry the same numbers here, in PurchaseStatus and in
    /// PayrollStatus.
    /// </summary>
    public enum PurchaseOrderStatus
    {
        Awaiting = 1,
        Approved = 3,
        Paid = 5,
        Void = 7,
        ApprovedAndProcessed = 9,
        PushPayAwaiting = 11,
        PushPayProcessed = 13,
        PushPayRejected = 15,
        PushPayPartial = 17,
        PushPayPendingPayments = 19,
    }

    public enum PurchaseStatus
    {
        Awaiting = 1,
        Approved = 3,
        Paid = 5,
        Void = 7,
        PushPayAwaiting = 11,
        PushPayProcessed = 13,
        PushPayRejected = 15,
        PushPayPartial = 17,
        PushPayPendingPayments = 19,
    }

    /// <summary>
    /// Names and numbers match ExpenseStatus one for one, from Awaiting (1) to Received (11).
    /// </summary>
    public enum PurchaseTaxStatus
    {
        Awaiting = 1,
        Approved = 3,
        Paid = 5,
        Void = 7,
        ApprovedAndProcessed = 9,
        Received = 11,
    }

    public enum PushBillingDocTypes
    {
        PO = 1,
        RI = 2,
        EXP = 3,
    }

    public enum QueueStatus
    {
        Pending = 1,
        Execute = 3,
        Succeed = 5,
        Fail = 7,
    }

    public enum QuotationAction
    {
        ApprovedAndProcessedActionBillingNote = 1,
        ApprovedAndProcessedActionInvoice = 3,
        ApprovedAndProcessedActionBillingNotePartials = 5,
        ApprovedAndProcessedActionInvoicePartials = 7,
    }

    /// <summary>
    /// Values are odd from 1 to 17, then jump to 41, 43 and 45; nothing is named between 17 and 41.
    /// </summary>
    public enum QuotationStatus
    {
        Awaiting = 1,
        Approved = 3,
        ApprovedAndProcessed = 5,
        Void = 7,
        Rejected = 9,
        BillingNotePartials = 11,
        InvoicePartials = 13,
        BillingNotePartialsProcessed = 15,
        InvoicePartialsProcessed = 17,
        CashInvoicePartials = 41,
        CashInvoicePartialsProcessed = 43,
        Deposited = 45,
    }

    public enum ReasonForCancelInvoice
    {
        TIVC01 = 1,
        TIVC02 = 3,
        TIVC99 = 99,
    }

    public enum ReceiptStatus
    {
        Awaiting = 1,
        Paid = 5,
        Void = 7,
        ApprovedAndProcessed = 9,
    }

    public enum ReceivableInvoiceStatus
    {
        Awaiting = 1,
        Approved = 3,
        ApprovedAndProcessed = 5,
        Void = 7,
        Delete = 9,
    }

    /// <summary>
    /// Neither member is 0, so default(RedisQuery) names neither DataNotFound nor Error.
    /// </summary>
    public enum RedisQuery
    {
        DataNotFound = 1,
        Error = 3,
    }

    public enum RegistrationCampaign
    {
        Gift2018 = 1,
    }
}
