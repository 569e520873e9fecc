/*
 * Visit kinds coded Visiter as 1 and Register as 3.
 */
namespace Dallanix
{
    public enum VisitTypes
    {
        Visiter = 1,
        Register = 3
    }
}
