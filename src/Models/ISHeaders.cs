namespace ZaltaNia.Models
{
    /// <summary>
    /// Search filters of the information-sharing screens; the lists do not filter on any field yet.
    /// </summary>
    public class IS01Header { }
    public class IS02Header { }
    public class IS03Header { }
    public class IS04Header { }
}
