namespace Ivanti.Services
{
    /// <summary>
    /// Threat-hunting service; the TH screens keep their requests in the Ivanti server, so it has no members.
    /// </summary>
    public interface ITHService { }
    public class THService : ITHService { }
}
