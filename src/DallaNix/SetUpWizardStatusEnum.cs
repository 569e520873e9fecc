/*
 * Setup wizard states; None is zero, so it is the default value.
 */
namespace Dallanix
{
    public enum SetUpWizardStatusEnum
    {
        None = 0,
        Success = 1,
        SuccessBySettings = 2,
        NeverShowAgain = 3,
        Pending = 5
    }
}
