/*
 * Template font choices, ChatThai coded 1 and Rsu coded 3.
 */
namespace Dallanix
{
    public enum TemplateFont
    {
        ChatThai = 1,
        Rsu = 3,
    }
}
