namespace ZaltaNia.Comon
{
    /// <summary>
    /// Paging values of a search form.
    /// </summary>
    public class SearchModelBase
    {
        public int PageSize { get; set; }
        public int PageIndex { get; set; }
    }
    /// <summary>
    /// Paging values of a search result.
    /// </summary>
    public class SearchResultModelBase
    {
        public int PageSize { get; set; }
        public int PageIndex { get; set; }
    }
    /// <summary>
    /// An image posted with a form.
    /// </summary>
    public class UploadImage
    {
    }
}
