namespace Quamenia.BusinessEntites
{
    /// <summary>
    /// Search filter of the Is05 screen; the list does not filter on any field yet.
    /// </summary>
    public class Is05Header { }
}
