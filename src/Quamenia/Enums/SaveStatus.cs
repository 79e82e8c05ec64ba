/*
 * Outcome of a save, numbered from 1, so 0 names neither member.
 */
namespace Quamenia.Enums
{
    public enum SaveStatus
    {
        Success = 1,
        Failure = 2
    }
}
