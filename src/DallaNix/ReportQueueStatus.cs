/*
 * Lists report queue states as consecutive codes 1 through 4.
 */
namespace Dallanix
{
    public enum ReportQueueStatus
    {
        Waiting = 1,
        Processing = 2,
        Finished = 3,
        Failed = 4
    }
}
