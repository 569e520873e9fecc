/*
 * Supplier invoice states; None is zero, so it is the default value.
 */
namespace Dallanix
{
    public enum SupplierInvoiceStatus
    {
        None = 0,
        Awaiting = 1,
        WaitingForRefund = 3,
        CreatedBatchFilling = 5,
        NoRefund = 7
    }
}
