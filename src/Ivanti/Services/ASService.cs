namespace Ivanti.Services
{
    /// <summary>
    /// Service of the AS area: the controller creates it and calls nothing on it; its requests go through IvantiFnc and CommonService.
    /// </summary>
    public interface IASService { }
    public class ASService : IASService { }
}
