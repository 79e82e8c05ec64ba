namespace Ivanti.Services
{
    /// <summary>
    /// Service of the MNTR area: the controller creates it and calls nothing on it; its requests go through IvantiFnc and CommonService.
    /// </summary>
    public interface IMNTRService { }
    public class MNTRService : IMNTRService { }
}
