/*
 * Declares the SophisticationAttack view models. The editable row carries an integer Score next to
 * the Id and names. Search and result models keep a SophisticationAttackHeader, a list of them and
 * a GSCustomTable. The request wraps the row with upload lists, and the email model requires a
 * header and a recipient.
 */
using Quamenia.BusinessEntites;
using System.Collections.Generic;
using GSFunction.Models;
using System.ComponentModel.DataAnnotations;
using ZaltaNia.Comon;

namespace ZaltaNia.Models
{
    /// <summary>
    /// Editable SophisticationAttack row carried by SophisticationAttackModelReq. The hidden Id is
    /// posted back with the form, while Score accepts any int.
    /// </summary>
    public class SophisticationAttack
    {
        [System.Web.Mvc.HiddenInput(DisplayValue = false)]
        public int Id { get; set; }
        public string ArabicName { get; set; }
        public string EnglishName { get; set; }
        public int Score { get; set; }
    }

    public class SophisticationAttackSearchModel : SearchModelBase
    {
        public SophisticationAttackHeader SophisticationAttack { get; set; }
        public IEnumerable<SophisticationAttackHeader> SophisticationAttackList { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }

    public class SophisticationAttackModel : SearchResultModelBase
    {
        public SophisticationAttackHeader SophisticationAttack { get; set; }
        public IEnumerable<SophisticationAttackHeader> SophisticationAttackList { get; set; }
        public int? HeaderID { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }

    public class SophisticationAttackModelReq : GSFunction.Models.UploadFileModel
    {
        public SophisticationAttack SophisticationAttack { get; set; }
        public List<string> FileID { get; set; }
        public List<UploadImage> UploadImages { get; set; }//for image upload
    }

    public class SophisticationAttackEmailModel
    {

        [Required]
        public SophisticationAttackHeader SophisticationAttackRequest { get; set; }
        [Required]
        public string EmailTo { get; set; }
        /// <summary>
        /// HeaderID is nullable and is left null when not supplied.
        /// </summary>
        public int? HeaderID { get; set; }

        public string Subject { get; set; }

    }
}
