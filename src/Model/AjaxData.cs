/*
 * Immutable ajax reply plus a toast style enum numbered from 1, so a ToastStyle left at 0 names
 * neither member.
 */
namespace Model
{
    public enum ToastStyle
    {
        Success = 1,
        Error = 2
    }
    /// <summary>
    /// Reply of an ajax save or delete.
    /// </summary>
    public class AjaxData
    {
        /// <summary>
        /// Each value is fixed here, because the properties have no setters.
        /// </summary>
        public AjaxData(string status, bool response, string title, string message)
        {
            Status = status; Response = response; Title = title; Message = message;
        }
        public string Status { get; }
        public bool Response { get; }
        public string Title { get; }
        public string Message { get; }
    }
}
