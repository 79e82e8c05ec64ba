/*
 * Pairs a TIS04Header request with a recipient, an optional subject and an optional header id;
 * validation rejects a missing request or an empty EmailTo.
 */
using Quamenia.BusinessEntites;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace ZaltaNia.Models
{
    public class TIS04EmailModel
    {
        [Required]
        public TIS04Header TIS04Request { get; set; }

        [Required]
        public string EmailTo { get; set; }
        public int? HeaderID { get; set; }
        public string Subject { get; set; }
    }
}
