namespace Ivanti.Services
{
    /// <summary>
    /// Service of the VA area: the controller creates it and calls nothing on it; its requests go through IvantiFnc and CommonService.
    /// </summary>
    public interface IVAService { }
    public class VAService : IVAService { }
}
