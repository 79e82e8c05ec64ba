namespace Ivanti.BusinessEntites
{
    /// <summary>
    /// Search filters of the RFI_EXT and RFI_INT screens; the lists filter by service name only.
    /// </summary>
    public class RFI_EXT01Header { }
    public class RFI_EXT02Header { }
    public class RFI_EXT03Header { }
    public class RFI_EXT04Header { }
    public class RFI_EXT05Header { }
    public class RFI_INT01Header { }
    public class RFI_INT02Header { }
    public class RFI_INT03Header { }
    public class RFI_INT04Header { }
    public class RFI_INT05Header { }
}
