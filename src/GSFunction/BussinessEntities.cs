namespace GSFunction.BussinessEntities
{
    /// <summary>
    /// A stored file shown with a form.
    /// </summary>
    public class FilesHeader
    {
    }
    /// <summary>
    /// Reply of a save: code, status, title and message.
    /// </summary>
    public class Reply<T1, T2, T3, T4>
    {
        public T1 code { get; set; }
        public T2 status { get; set; }
        public T3 title { get; set; }
        public T4 message { get; set; }
    }
}
