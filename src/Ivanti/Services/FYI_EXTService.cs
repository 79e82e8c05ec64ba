namespace Ivanti.Services
{
    /// <summary>
    /// Service of the FYI_EXT screens; their actions call IvantiFnc and CommonService.
    /// </summary>
    public interface IFYI_EXTService { }
    public class FYI_EXTService : IFYI_EXTService { }
}
