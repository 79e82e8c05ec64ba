namespace Ivanti.Services
{
    /// <summary>
    /// Service of the RV area: the controller creates it and calls nothing on it; its requests go through IvantiFnc and CommonService.
    /// </summary>
    public interface IRVService { }
    public class RVService : IRVService { }
}
