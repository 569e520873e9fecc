/*
 * Statement CSV error kinds coded with odd values from 1 to 7.
 */
namespace Dallanix
{
    public enum StatementColumnCSVErrorType
    {
        DateFormatError = 1,
        NotNumber = 3,
        NumberEqualOrLessThanZero = 5,
        InvalidColumnCount = 7
    }
}
