/*
 * Top-level domains coded TH as 10 and COM as 20.
 */
namespace Dallanix
{
    public enum TopDomain
    {
        TH = 10,
        COM = 20
    }
}
