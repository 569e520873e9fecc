/*
 * Statement CSV column kinds, AllColumn first, coded odd 1 to 9.
 */
namespace Dallanix
{
    public enum StatementColumnCSVType
    {
        AllColumn = 1,
        Date = 3,
        Deposit = 5,
        Withdraw = 7,
        EndingBalance = 9
    }
}
