/*
 * Running-number formats coded with odd values from 1 to 9.
 */
namespace Dallanix
{
    public enum RunningNumberType
    {
        Default = 1,
        YearMonth = 3,
        Month = 5,
        Year = 7,
        FreeHand = 9,
    }
}
