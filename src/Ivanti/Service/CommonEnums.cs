/*
 * Static holder of a nested enum: successfully is 1, error is 2.
 */
namespace Ivanti.Service
{
    public static class CommonEnums
    {
        public enum MsgTypes
        {
            successfully = 1,
            error = 2
        }
    }
}
