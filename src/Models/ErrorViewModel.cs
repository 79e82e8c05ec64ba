/*
 * Carries a request identifier; ShowRequestId is false for a null or empty RequestId.
 */
using System.Web;

namespace ZaltaNia.Models
{
    public class ErrorViewModel
    {
        public string RequestId { get; set; }

        public bool ShowRequestId => !string.IsNullOrEmpty(RequestId);
    }
}
