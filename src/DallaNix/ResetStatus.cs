/*
 * Reset outcomes coded with odd numbers 1, 3, 5 and 7.
 */
namespace Dallanix
{
    public enum ResetStatus
    {
        Done = 1,
        RollBack = 3,
        Terminate = 5,
        Error = 7
    }
}
