namespace ZaltaNia.HttpHandlerResult
{
    /// <summary>
    /// Reply of a save: code, success, heading and message.
    /// </summary>
    public class ResponseModel<T1, T2, T3, T4>
    {
        public ResponseModel(T1 Code, T2 Success, T3 Heading, T4 Message)
        {
            this.Code = Code; this.Success = Success; this.Heading = Heading; this.Message = Message;
        }
        public T1 Code { get; }
        public T2 Success { get; }
        public T3 Heading { get; }
        public T4 Message { get; }
    }
}
