/*
 * Salary periods coded Hours 1, Daily 3 and Monthly 5.
 */
namespace Dallanix
{
    public enum SalaryTypes
    {
        Hours = 1,
        Daily = 3,
        Monthly = 5
    }
}
