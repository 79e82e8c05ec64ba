namespace Ivanti.Services
{
    /// <summary>
    /// Service of the RFI_EXT screens; their actions call IvantiFnc and CommonService.
    /// </summary>
    public interface IRFI_EXTService { }
    public class RFI_EXTService : IRFI_EXTService { }
}
