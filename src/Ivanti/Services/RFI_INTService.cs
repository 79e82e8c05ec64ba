namespace Ivanti.Services
{
    /// <summary>
    /// Service of the RFI_INT screens; their actions call IvantiFnc and CommonService.
    /// </summary>
    public interface IRFI_INTService { }
    public class RFI_INTService : IRFI_INTService { }
}
