/*
 * Message keys, form names and status enums, with a generic immutable reply whose four values are
 * set once by its constructor.
 */
namespace ZaltaNia.Models
{
    /// <summary>
    /// These have no explicit values, so they count from zero: SaveSuccess is 0 and TryAgainMsg is
    /// 3.
    /// </summary>
    public enum EApplicationMessages
    {
        SaveSuccess,
        SaveSuccessMsg,
        SaveFailed,
        TryAgainMsg
    }
    /// <summary>
    /// Like MessageCode and enAjaxRequestStatus, it is numbered 1 and 2, so default(EMessageType)
    /// is 0 and names neither member.
    /// </summary>
    public enum EMessageType
    {
        Success = 1,
        Error = 2
    }
    public enum EFormNames
    {
        SM01,
        SM02
    }
    public enum MessageCode
    {
        SUCCESS = 1,
        ERROR = 2
    }
    public enum enAjaxRequestStatus
    {
        Success = 1,
        Error = 2
    }
    /// <summary>
    /// Reply of a save: code, success, title and message.
    /// </summary>
    public class Response<T1, T2, T3, T4>
    {
        public Response(T1 code, T2 success, T3 title, T4 message)
        {
            Code = code; Success = success; Title = title; Message = message;
        }
        public T1 Code { get; }
        public T2 Success { get; }
        public T3 Title { get; }
        public T4 Message { get; }
    }
}
