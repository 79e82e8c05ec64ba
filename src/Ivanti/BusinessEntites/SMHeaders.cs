/*
 * Two empty classes with no fields, only separate type names.
 */
namespace Ivanti.BusinessEntites
{
    public class SM01Header
    {
    }

    public class SM02Header
    {
    }
}
