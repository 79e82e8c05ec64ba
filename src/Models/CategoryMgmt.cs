using GSFunction.Models;
using Ivanti.BusinessEntites;
using ZaltaNia.Comon;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace ZaltaNia.Models
{
    /// <summary>
    /// Editable category record carried by CategoryModelReq. Unlike CategorySearchModel and
    /// CategoryModel, which use CategoryHeader, this is the plain shape posted back from the form.
    /// </summary>
    public class Category
    {
        /// <summary>
        /// Id is a non-nullable int, so a post without it binds as 0. Code that reads this object
        /// cannot tell a missing id from an id of 0.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// ArabicName and EnglishName are separate fields with no validation attributes. Either one
        /// may arrive null or empty.
        /// </summary>
        public string ArabicName { get; set; }
        public string EnglishName { get; set; }
        /// <summary>
        /// Active is an int, not a bool. Any integer binds, and a missing value becomes 0.
        /// </summary>
        public int Active { get; set; }
    }
    /// <summary>
    /// This Model Class for CategorySearchModel
    /// </summary>
    public class CategorySearchModel : SearchModelBase
    {
        /// <summary>
        /// To hold Category dto object
        /// </summary>
        public CategoryHeader Category { get; set; }

        /// <summary>
        /// To hold list of Category to display as a grid
        /// </summary>
        public IEnumerable<CategoryHeader> CategoryList { get; set; }

        /// <summary>
        /// To hold custom GSTable object
        /// </summary>
        public GSCustomTable CustomTable { get; set; }
    }

    /// <summary>
    /// This Model Class for CategoryModel based on Category id
    /// </summary>
    public class CategoryModel : SearchResultModelBase
    {
        /// <summary>
        /// To hold Category Header Dto object
        /// </summary>
        public CategoryHeader Category { get; set; }

        ///// <summary>
        ///// To hold list of Category Header and Child information to display as a grid
        ///// </summary>
        public IEnumerable<CategoryHeader> CategoryList { get; set; }

        /// <summary>
        /// To hold Category Header record id
        /// </summary>
        public int? HeaderID { get; set; }

        /// <summary>
        /// To hold custom GSTable object
        /// </summary>
        public GSCustomTable CustomTable { get; set; }        
    }

    /// <summary>
    /// This Model Class for CategoryModelReq based on Category id
    /// </summary>
    public class CategoryModelReq : UploadFileModel
    {
        /// <summary>
        /// To hold Category object
        /// </summary>
        public Category Category { get; set; }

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
    /// This Model Class for CategoryEmailModel based on Category id
    /// </summary>
    public class CategoryEmailModel
    {
        /// <summary>
        /// To hold Header record
        /// </summary>
        [Required]
        public CategoryHeader CategoryRequest { get; set; }

        /// <summary>
        /// Email To
        /// </summary>
        [Required]
        public string EmailTo { get; set; }

        /// <summary>
        /// To hold Category Header record id
        /// </summary>
        public int? HeaderID { get; set; }

        /// <summary>
        /// To hold Subject
        /// </summary>
        public string Subject { get; set; }
    }
}
