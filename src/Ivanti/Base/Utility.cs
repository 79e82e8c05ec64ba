using ZaltaNia;

namespace Ivanti.Base.Utility
{
    /// <summary>
    /// Messages in the current language, as EA.GetMessage gives them.
    /// </summary>
    public static class Message
    {
        public static string GetMessage(string key)
        {
            return key.GetMessage();
        }
    }
    /// <summary>
    /// Reply of a save: status, success, title and message.
    /// </summary>
    public class ResultMessage
    {
        public ResultMessage(string status, bool success, string title, string message)
        {
            Status = status; Success = success; Title = title; Message = message;
        }
        public string Status { get; }
        public bool Success { get; }
        public string Title { get; }
        public string Message { get; }
    }
}
