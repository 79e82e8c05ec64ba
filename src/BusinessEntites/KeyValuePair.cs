namespace ZaltaNia.BusinessEntites
{
    public enum AjaxOperationType
    {
        Add = 1,
        Failed = 2
    }
    /// <summary>
    /// Reply of a save: code, success, title and message.
    /// </summary>
    public class KeyValuePair<T1, T2, T3, T4>
    {
        public KeyValuePair(T1 code, T2 success, T3 title, T4 message)
        {
            Code = code; Success = success; Title = title; Message = message;
        }
        public T1 Code { get; }
        public T2 Success { get; }
        public T3 Title { get; }
        public T4 Message { get; }
    }
}
