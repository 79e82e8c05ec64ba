namespace Ivanti.Services
{
    /// <summary>
    /// Information-sharing service; the IS screens keep their requests in the Ivanti server, so it has no members.
    /// </summary>
    public interface IISService { }
    public class ISService : IISService { }
}
