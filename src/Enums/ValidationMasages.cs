/*
 * Enum of two outcome values: Success is 1, Error is 2.
 */
namespace ZaltaNia.Enums
{
    public enum ValidationMasages
    {
        Success = 1,
        Error = 2
    }
}
