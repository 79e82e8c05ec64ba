namespace Ivanti.Services
{
    /// <summary>
    /// Service of the FYI_INT screens; their actions call IvantiFnc and CommonService.
    /// </summary>
    public interface IFYI_INTService { }
    public class FYI_INTService : IFYI_INTService { }
}
