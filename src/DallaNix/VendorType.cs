/*
 * Supplier kinds coded GeneralSupplier as 1 and CompanySupplier as 3.
 */
namespace Dallanix
{
    public enum VendorType
    {
        GeneralSupplier = 1,
        CompanySupplier = 3
    }
}
