/*
 * Vendor states coded Awaiting 1, Approved 3, Paid 5 and Void 7.
 */
namespace Dallanix
{
    public enum VendorStatus
    {
        Awaiting = 1,
        Approved = 3,
        Paid = 5,
        Void = 7
    }

}
