/*
 * Empty interface and its empty implementation, with no members declared.
 */
namespace Ivanti.Services
{
    public interface IScanService
    {
    }

    public class ScanService : IScanService
    {
    }
}
