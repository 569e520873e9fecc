/*
 * Usage purposes coded with odd values from 1 to 17; Expenses and Payrolls come after Other.
 */
namespace Dallanix
{
    public enum UsingPurpose
    {
        Dashboard = 1,
        BusinessDocuments = 3,
        ManageInventory = 5,
        AccountingTaxService = 7,
        AccountingTransactions = 9,
        ReplaceOldAccounting = 11,
        Other = 13,
        Expenses = 15,
        Payrolls = 17
    }
}
