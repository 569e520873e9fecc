/*
 * Tax payment arrangements coded with odd values from 1 to 7.
 */
namespace Dallanix
{
    public enum TaxPayments
    {
        DeductTaxWithheld = 1,
        PaidTaxForRecipientEveryTime = 3,
        PaidTaxForRecipientOneTime = 5,
        Others = 7
    }
}
