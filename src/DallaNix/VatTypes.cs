/*
 * VAT handling kinds coded odd 1 to 7; the default zero names none.
 */
namespace Dallanix
{
    public enum VatTypes
    {
        Include = 1,
        Exclude = 3,
        Zero = 5,
        None = 7
    }

}
