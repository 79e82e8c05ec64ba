/*
 * Three small carriers: a status code with two messages, five page-section strings, and a link
 * with an action ID.
 */
using System.Web;

namespace ZaltaNia.Models
{
    public class ModelView
    {
        /// <summary>
        /// An int status; nothing here restricts its values.
        /// </summary>
        public int status { get; set; }
        public string Msg { get; set; }
        public string MsgH { get; set; }
    }
    public class DgUiDto
    {
        public string Header { get; set; }
        public string Footer { get; set; }
        public string Head { get; set; }
        public string Sidebar { get; set; }
        public string Scripts { get; set; }
    }
    public class PostManParam
    {
        public string Link { get; set; }
        public int ActionId { get; set; }
    }
}
