/*
 * Site identifiers coded CompanyAdmin as 10 and FreeInvoice as 20.
 */
namespace Dallanix
{
    public enum SiteId
    {
        CompanyAdmin = 10,
        FreeInvoice = 20
    }
}
