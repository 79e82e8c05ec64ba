namespace Ivanti.BusinessEntites
{
    /// <summary>
    /// Search filters of the VA screens; the lists filter by service name only, so they hold none.
    /// </summary>
    public class VA01Header { }
    public class VA02Header { }
    public class VA03Header { }
}
