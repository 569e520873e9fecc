/*
 * Withholding tax states coded with odd values 1 to 7, ending with Void.
 */
namespace Dallanix
{
    public enum WithholdingTaxStatus
    {
        Awaiting = 1,
        Approved = 3,
        Processed = 5,
        Void = 7
    }

}
