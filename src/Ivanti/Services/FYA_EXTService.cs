namespace Ivanti.Services
{
    /// <summary>
    /// Service of the FYA_EXT screens; their actions call IvantiFnc and CommonService.
    /// </summary>
    public interface IFYA_EXTService { }
    public class FYA_EXTService : IFYA_EXTService { }
}
