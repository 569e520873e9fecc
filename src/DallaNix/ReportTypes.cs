/*
 * Enumerates report kinds with explicit integer codes grouped mostly by tens, so related variants
 * share one decade, as the sales reports at 10–15.
 */
namespace Dallanix
{
    public enum ReportTypes
    {
        //TAX
        Sales = 10,
        SalesTeamReport = 11,
        SalesTax = 12,
        SimpleSales = 13,
        AccountReceivable = 14,
        AccountReceivableAging = 15,

        /// <summary>
        /// Purchase-side reports take the 20–25 block.
        /// </summary>
        Purchase = 20,
        PurchaseTax = 21,
        AccountPayable = 22,
        AccountPayableAging = 23,
        PurchaseByProduct = 24,
        PurchaseByProductAdvance = 25,

        //INVOICE
        Clients = 30,
        Vendor = 40,
        PaymentCollection = 50,
        /// <summary>
        /// Sales breakdowns pair a basic code with an Advance code one higher, as 60 and 61.
        /// </summary>
        SalesByProduct = 60,
        SalesByProductAdvance = 61,
        SalesByPerson = 62,
        SalesByPersonAdvance = 63,
        SalesByCustomer = 64,
        SalesByCustomerAdvance = 65,
        Quotation = 70,
        BillingNote = 80,
        ReceiveInventory = 90,
        StocksReport = 91,
        GroupStockReport = 92,
        Expense = 100,
        WithHoldingTax = 110,
        /// <summary>
        /// Profit-and-loss variants share the 120 decade: 120 for one month, 121 for several.
        /// </summary>
        ProfitAndLossOneMonth = 120,
        ProfitAndLossMultipleMonth = 121,
        Receipt = 130,
        CreditNote = 140,
        DebitNote = 150,
        TaxInvoice = 160,

        //PAYROLL
        Payroll = 170,
        PayrollSummary = 171,
        PayrollGroup = 172,
        PayrollSscSummary = 173,

        //CONTACT
        ContactGrid = 180,

        //PRODUCT
        ProductGrid = 190,

        //EXPORT
        ExportContact = 200,
        ExportProduct = 210,

        //AR
        Receivables = 220,

        //AP
        Payables = 240,

        //ACC
        GeneralLedger = 260,
        JournalEntry = 270,

        //Payment
        Payment = 280,

        /// <summary>
        /// These four take consecutive codes 290–293 rather than a decade each.
        /// </summary>
        InputTax = 290,
        OutputTax = 291,
        FixedAsset = 292,
        Depreciation = 293
    }
}
