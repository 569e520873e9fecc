/*
 * Rule compile states coded with odd numbers from 1 to 13.
 */
namespace Dallanix
{
    public enum RuleCompileStatus
    {
        Pending = 1,
        Execute = 3,
        Success = 5,
        Error = 7,
        WHTWarning = 9,
        NoMoreCompile = 11,
        Ignore = 13
    }
}
