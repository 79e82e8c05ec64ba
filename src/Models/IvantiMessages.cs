using GSFunction.Models;
using Ivanti.BusinessEntites;
using ZaltaNia.Comon;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace ZaltaNia.Models
{
    /// <summary>
    /// Editable message record carried by IvantiMessagesModelReq. Searches and grids use
    /// IvantiMessagesHeader instead of this class.
    /// </summary>
    public class IvantiMessages
    {
        /// <summary>
        /// Id is non-nullable, so an absent value binds as 0 rather than null.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// Code has no Required or length attribute, so null, empty and duplicate values all pass
        /// model validation here.
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// ArabicName and EnglishName are independent fields with no validation, so either may be
        /// null.
        /// </summary>
        public string ArabicName { get; set; }
        public string EnglishName { get; set; }
        /// <summary>
        /// Active is an int flag, and it defaults to 0 when the field is not posted.
        /// </summary>
        public int Active { get; set; }
    }
    /// <summary>
    /// This Model Class for IvantiMessagesSearchModel
    /// </summary>
    public class IvantiMessagesSearchModel : SearchModelBase
    {
        /// <summary>
        /// To hold IvantiMessages dto object
        /// </summary>
        public IvantiMessagesHeader IvantiMessages { get; set; }

        /// <summary>
        /// To hold list of IvantiMessages to display as a grid
        /// </summary>
        public IEnumerable<IvantiMessagesHeader> IvantiMessagesList { get; set; }

        /// <summary>
        /// To hold custom GSTable object
        /// </summary>
        public GSCustomTable CustomTable { get; set; }
    }

    /// <summary>
    /// This Model Class for IvantiMessagesModel based on IvantiMessages id
    /// </summary>
    public class IvantiMessagesModel : SearchResultModelBase
    {
        /// <summary>
        /// To hold IvantiMessages Header Dto object
        /// </summary>
        public IvantiMessagesHeader IvantiMessages { get; set; }

        ///// <summary>
        ///// To hold list of IvantiMessages Header and Child information to display as a grid
        ///// </summary>
        public IEnumerable<IvantiMessagesHeader> IvantiMessagesList { get; set; }

        /// <summary>
        /// To hold IvantiMessages Header record id
        /// </summary>
        public int? HeaderID { get; set; }

        /// <summary>
        /// To hold custom GSTable object
        /// </summary>
        public GSCustomTable CustomTable { get; set; }        
    }

    /// <summary>
    /// This Model Class for IvantiMessagesModelReq based on IvantiMessages id
    /// </summary>
    public class IvantiMessagesModelReq : UploadFileModel
    {
        /// <summary>
        /// To hold IvantiMessages object
        /// </summary>
        public IvantiMessages IvantiMessages { get; set; }

        /// <summary>
        /// Image File upload vise
        /// </summary>
        public List<string> FileID { get; set; }

        /// <summary>
        /// To hold Grig Line Images
        /// </summary>
        public List<UploadImage> UploadImages { get; set; }
    }

    /// <summary>
    /// This Model Class for IvantiMessagesEmailModel based on IvantiMessages id
    /// </summary>
    public class IvantiMessagesEmailModel
    {
        /// <summary>
        /// To hold Header record
        /// </summary>
        [Required]
        public IvantiMessagesHeader IvantiMessagesRequest { get; set; }

        /// <summary>
        /// Email To
        /// </summary>
        [Required]
        public string EmailTo { get; set; }

        /// <summary>
        /// To hold IvantiMessages Header record id
        /// </summary>
        public int? HeaderID { get; set; }

        /// <summary>
        /// To hold Subject
        /// </summary>
        public string Subject { get; set; }
    }
}
