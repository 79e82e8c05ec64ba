namespace Ivanti.BusinessEntites
{
    /// <summary>
    /// Search filters of the MNTR screens; the lists filter by service name only, so they hold none.
    /// </summary>
    public class MNTR01Header { }
    public class MNTR02Header { }
    public class MNTR03Header { }
}
