/*
 * Statement import outcomes coded Success 1, Duplicate 3 and Error 5.
 */
namespace Dallanix
{
    public enum StatementImportStatus
    {
        Success = 1,
        Duplicate = 3,
        Error = 5
    }
}
