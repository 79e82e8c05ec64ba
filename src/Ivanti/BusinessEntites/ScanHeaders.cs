/*
 * Three empty classes with no fields, only separate type names.
 */
namespace Ivanti.BusinessEntites
{
    public class Scan01Header
    {
    }

    public class Scan02Header
    {
    }

    public class Scan03Header
    {
    }
}
