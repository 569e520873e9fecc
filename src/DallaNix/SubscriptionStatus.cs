namespace Dallanix
{
    /// <summary>
    /// Subscription states coded with odd values from 1 to 9.
    /// </summary>
    public enum SubscriptionStatus
    {
        Suspend = 1,
        Unpaid = 3,
        Paid = 5,
        Terminate = 7,
        AwaitRenew = 9
    }
}
