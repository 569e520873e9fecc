/*
 * Tax search fields coded CompanyName as 1 and TaxId as 3.
 */
namespace Dallanix
{
    public enum TaxSearchTypes
    {
        CompanyName = 1,
        TaxId = 3
    }
}
