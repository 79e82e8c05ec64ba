namespace Ivanti.BusinessEntites
{
    /// <summary>
    /// Search filters of the FYA_EXT, FYA_INT, FYI_EXT and FYI_INT screens; the lists filter by service name only.
    /// </summary>
    public class FYA_EXT01Header { }
    public class FYA_EXT02Header { }
    public class FYA_EXT03Header { }
    public class FYA_EXT04Header { }
    public class FYA_EXT05Header { }
    public class FYA_INT01Header { }
    public class FYA_INT02Header { }
    public class FYA_INT03Header { }
    public class FYA_INT04Header { }
    public class FYI_EXT01Header { }
    public class FYI_EXT02Header { }
    public class FYI_INT01Header { }
    public class FYI_INT02Header { }
}
