/*
 * Role levels coded 10, 20 and 30, spaced by ten.
 */
namespace Dallanix
{
    public enum Roles
    {
        Administrator = 10,
        CompanyPartner = 20,
        SuperAdmin = 30
    }
}
