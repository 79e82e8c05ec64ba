namespace ZaltaNia.Models
{
    /// <summary>
    /// Search filters of the threat-hunting screens; the lists do not filter on any field yet.
    /// </summary>
    public class TH01Header { }
    public class TH02Header { }
    public class TH03Header { }
    public class TH04Header { }
    public class TH05Header { }
    public class TH06Header { }
}
