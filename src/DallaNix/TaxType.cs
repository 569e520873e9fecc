/*
 * Tax amount kinds coded Percent as 1 and Value as 3.
 */
namespace Dallanix
{
    public enum TaxType
    {
        Percent = 1,
        Value = 3
    }
}
