/*
 * Two-value outcome enum: Success maps to 1, Error to 2.
 */
namespace Ivanti.Common
{
    public enum SMType
    {
        Success = 1,
        Error = 2
    }
}
