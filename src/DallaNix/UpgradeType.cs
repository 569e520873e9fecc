/*
 * Upgrade kinds coded Upgrade 1, Renew 3 and ChangePackage 5.
 */
namespace Dallanix
{
    public enum UpgradeType
    {
        Upgrade = 1,
        Renew = 3,
        ChangePackage = 5
    }
}
