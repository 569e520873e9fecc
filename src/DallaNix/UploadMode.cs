/*
 * Upload modes coded Confirm as 1 and New as 3.
 */
namespace Dallanix
{
    public enum UploadMode
    {
        Confirm = 1,
        New = 3
    }
}
