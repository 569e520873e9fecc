/*
 * System environments coded with odd values from 1 to 7.
 */
namespace Dallanix
{
    public enum SystemEnvironment
    {
        Development = 1,
        Production = 3,
        Staging = 5,
        PreProduction = 7,
    }
}
