/*
 * Role names with explicit codes; declaration order differs from numeric order.
 */
namespace Dallanix
{
    public enum RoleName
    {
        Owner = 3,
        AccountingFirm = 14,
        SeniorAccountant = 13,
        Accountant = 4,
        SalesAndPurchasingOfficer = 12
    }
}
