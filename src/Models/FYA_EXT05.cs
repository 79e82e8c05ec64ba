/*
 * Holds the same five fields as FCR03, with no search, result, request or email types declared
 * beside it.
 */
using Ivanti.BusinessEntites;
using GSFunction.Models;
using ZaltaNia.Comon;

namespace ZaltaNia.Models
{
    public class FYA_EXT05
    {
        public int ID { get; set; }
        public string AnalystNote { get; set; }
        public string TeamLeaderNote { get; set; }
        public int ClosureReasonId { get; set; }
        public string ClosingNote { get; set; }
    }
}
