namespace Ivanti.BusinessEntites
{
    /// <summary>
    /// Search filters of the RV screens; the lists filter by service name only, so they hold none.
    /// </summary>
    public class RV01Header { }
    public class RV02Header { }
    public class RV03Header { }
    public class RV04Header { }
}
