/*
 * Email send outcomes coded Sent as 1 and NoEmail as 3.
 */
namespace Dallanix
{
    public enum SendEmailStatus
    {
        Sent = 1,
        NoEmail = 3
    }
}
