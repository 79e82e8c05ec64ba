/*
 * Empty interface and its empty implementation; neither declares any member.
 */
namespace Ivanti.Services
{
    public interface IFCRService
    {
    }

    public class FCRService : IFCRService
    {
    }
}
