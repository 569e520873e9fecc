/*
 * Package and subscriber actions with odd codes 1 to 17; PACKAGE_RESENDCODE, coded 17, comes after
 * the SUB_ block.
 */
namespace Dallanix
{
    public enum TrigCPAction
    {
        PACKAGE_SUBSCRIPTION = 1,
        PACKAGE_TERMINATION = 3,
        PACKAGE_SUSPENSION = 5,
        PACKAGE_REACTIVATION = 7,
        CHANGE_SUB_NUMBER = 9,
        SUB_SUSPENSION = 11,
        SUB_REACTIVATION = 13,
        SUB_TERMINATION = 15,
        PACKAGE_RESENDCODE = 17
    }
}
