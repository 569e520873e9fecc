/*
 * Defines remaining-collected kinds with odd codes 1, 3, 51, 53 and 55.
 */
namespace Dallanix
{

    public enum RemainingCollectedType
    {
        CashShortOrOver = 1,
        CashDiscount = 3,
        SalesCashShortOrOver = 51,
        SalesDiscount = 53,
        SalesBankFee = 55
    }

}
