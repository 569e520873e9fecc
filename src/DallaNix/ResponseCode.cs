/*
 * Response codes where zero means Success and one means Error.
 */
namespace Dallanix
{
    public enum ResponseCode
    {
        Success = 0,
        Error = 1
    }
}
