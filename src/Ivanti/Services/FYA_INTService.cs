namespace Ivanti.Services
{
    /// <summary>
    /// Service of the FYA_INT screens; their actions call IvantiFnc and CommonService.
    /// </summary>
    public interface IFYA_INTService { }
    public class FYA_INTService : IFYA_INTService { }
}
