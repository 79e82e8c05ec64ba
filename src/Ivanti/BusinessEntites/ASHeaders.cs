namespace Ivanti.BusinessEntites
{
    /// <summary>
    /// Search filters of the AS screens; the lists filter by service name only, so they hold none.
    /// </summary>
    public class AS01Header { }
    public class AS02Header { }
    public class AS03Header { }
}
