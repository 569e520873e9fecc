/*
 * Sales payment kinds coded Cash 1, Credit 3 and Both 5.
 */
namespace Dallanix
{
    public enum SalesType
    {
        Cash = 1,
        Credit = 3,
        Both = 5
    }
}
