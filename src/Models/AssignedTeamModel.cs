/*
 * Holds the AssignedTeam view models, which follow the same pattern. There is an editable row with
 * an Id and two names, plus search and result models carrying an AssignedTeamHeader, its list and
 * a GSCustomTable. An upload request and an email model complete the set.
 */
using Quamenia.BusinessEntites;
using Ivanti.BusinessEntites;
using System.Collections.Generic;
using GSFunction.Models;
using System.ComponentModel.DataAnnotations;
using ZaltaNia.Comon;

namespace ZaltaNia.Models
{
    /// <summary>
    /// Editable AssignedTeam row carried by AssignedTeamModelReq (the form of the create and edit screens).
    /// </summary>
    public class AssignedTeam
    {
        [System.Web.Mvc.HiddenInput(DisplayValue = false)]
        public int Id { get; set; }
        public string ArabicName { get; set; }
        public string EnglishName { get; set; }
    }

    public class AssignedTeamSearchModel : SearchModelBase
    {
        public AssignedTeamHeader AssignedTeam { get; set; }
        public IEnumerable<AssignedTeamHeader> AssignedTeamList { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }

    public class AssignedTeamModel : SearchResultModelBase
    {
        public AssignedTeamHeader AssignedTeam { get; set; }
        public IEnumerable<AssignedTeamHeader> AssignedTeamList { get; set; }
        public int? HeaderID { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }

    public class AssignedTeamModelReq : GSFunction.Models.UploadFileModel
    {
        public AssignedTeam AssignedTeam { get; set; }
        public List<string> FileID { get; set; }
        public List<UploadImage> UploadImages { get; set; }//for image upload
    }

    public class AssignedTeamEmailModel
    {

        [Required]
        public AssignedTeamHeader AssignedTeamRequest { get; set; }
        /// <summary>
        /// Required from DataAnnotations fails model validation when EmailTo is null and, by
        /// default, also when it is empty or only whitespace. The address format itself is not
        /// checked here.
        /// </summary>
        [Required]
        public string EmailTo { get; set; }
        /// <summary>
        /// This is nullable, so a value that is not posted binds to null rather than 0.
        /// </summary>
        public int? HeaderID { get; set; }
        public string Subject { get; set; }

    }
}
