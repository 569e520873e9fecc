/*
 * Tutorial content kinds coded Hint 1, Video 3 and Image 5.
 */
namespace Dallanix
{
    public enum TutorialType
    {
        Hint = 1,
        Video = 3,
        Image = 5
    }
}
