/*
 * Transaction states; Delete is zero, so it is the default value.
 */
namespace Dallanix
{
    public enum TransactionStatus
    {
        Delete = 0,
        Awaiting = 1,
        Approved = 5,
        Void = 9
    }
}
