/*
 * Empty interface and its empty implementation, neither declaring members.
 */
namespace Ivanti.Services
{
    public interface ISMService
    {
    }

    public class SMService : ISMService
    {
    }
}
