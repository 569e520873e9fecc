/*
 * Distinguishes a Support reset, coded 1, from a User reset, coded 3.
 */
namespace Dallanix
{
    public enum ResetType
    {
        Support = 1,
        User = 3
    }
}
