/*
 * Social slip kinds, declared as int-backed, coded 1, 3 and 5.
 */
namespace Dallanix
{
    public enum SocialSlipType : int
    {
        RequestPaymentWithQRCode = 1,
        RequestPaymentWithOutQRCode = 3,
        ConfirmPayment = 5
    }
}
