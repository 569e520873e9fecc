/*
 * Refundability answers Yes 1, No 3, Maybe 5; the default zero names none.
 */
namespace Dallanix
{
    public enum TaxRefundable
    {
        Yes = 1,
        No = 3,
        Maybe = 5
    }
}
