/*
 * Four empty classes with no fields, only distinct type names.
 */
namespace Ivanti.BusinessEntites
{
    public class FCR01Header
    {
    }

    public class SendingCorrectiveActionsHeader
    {
    }

    public class FCR02Header
    {
    }

    public class FCR03Header
    {
    }
}
