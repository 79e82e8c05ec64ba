/*
 * Defines the data shapes for two request-for-information steps, INT04 and INT05, each as a group
 * of five classes. A plain class carries the submitted fields. A search model and a result model
 * each wrap one header record, a sequence of header records and a custom table. A request model
 * puts the plain class on top of UploadFileModel together with file identifiers and uploaded
 * images. An email model pairs a header with a recipient. Apart from the Required attributes on
 * the email models, the classes hold no logic.
 */
using GSFunction.Models;
using Ivanti.Service;
using Ivanti.BusinessEntites;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web;
using ZaltaNia.Comon;

namespace ZaltaNia.Models
{
    public class RFI_INT04
    {
        public int ID { get; set; }
        /// <summary>
        /// Besides the key, the INT04 step carries only this one text field, which stays null when
        /// it is not set.
        /// </summary>
        public string MoreInformationResponse { get; set; }
    }

    public class RFI_INT04SearchModel : SearchModelBase
    {
        public RFI_INT04Header RFI_INT04 { get; set; }
        public IEnumerable<RFI_INT04Header> RFI_INT04List { get; set; }

        public GSCustomTable CustomTable { get; set; }
    }

    public class RFI_INT04Model : SearchResultModelBase
    {
        public RFI_INT04Header RFI_INT04 { get; set; }
        public IEnumerable<RFI_INT04Header> RFI_INT04List { get; set; }
        /// <summary>
        /// Nullable, unlike ID on the plain class, so a result can carry no header key at all while
        /// still holding a header and a list.
        /// </summary>
        public int? HeaderID { get; set; }
        public GSCustomTable CustomTable { get; set; }



    }

    public class RFI_INT04ModelReq : UploadFileModel
    {
        public RFI_INT04 RFI_INT04 { get; set; }
        public List<string> FileID { get; set; }
        public List<UploadImage> UploadImages { get; set; }

    }
    public class RFI_INT04EmailModel
    {
        [Required]
        public RFI_INT04Header RFI_INT04Request { get; set; }
        [Required]
        public string EmailTo { get; set; }
        public int? HeaderID { get; set; }
        public string Subject { get; set; }
    }

    public class RFI_INT05
    {
        public int ID { get; set; }
        /// <summary>
        /// DueDate is a non-nullable DateTime, so an instance built without it holds
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime DueDate { get; set; }
        public string Description { get; set; }
    }

    public class RFI_INT05SearchModel : SearchModelBase
    {
        public RFI_INT05Header RFI_INT05 { get; set; }
        public IEnumerable<RFI_INT05Header> RFI_INT05List { get; set; }

        public GSCustomTable CustomTable { get; set; }
    }

    public class RFI_INT05Model : SearchResultModelBase
    {
        public RFI_INT05Header RFI_INT05 { get; set; }
        public IEnumerable<RFI_INT05Header> RFI_INT05List { get; set; }
        public int? HeaderID { get; set; }
        public GSCustomTable CustomTable { get; set; }



    }

    public class RFI_INT05ModelReq : UploadFileModel
    {
        public RFI_INT05 RFI_INT05 { get; set; }
        public List<string> FileID { get; set; }
        public List<UploadImage> UploadImages { get; set; }

    }
    public class RFI_INT05EmailModel
    {
        [Required]
        public RFI_INT05Header RFI_INT05Request { get; set; }
        [Required]
        public string EmailTo { get; set; }
        public int? HeaderID { get; set; }
        public string Subject { get; set; }
    }

}
