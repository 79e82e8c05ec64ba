/*
 * Defines the Collection search model, which pairs one CollectionHeader with a list of them and a
 * GSCustomTable on top of SearchModelBase.
 */
using Quamenia.BusinessEntites;
using Ivanti.BusinessEntites;
using System.Collections.Generic;
using GSFunction.Models;
using System.ComponentModel.DataAnnotations;
using ZaltaNia.Comon;

namespace ZaltaNia.Models
{
    public class CollectionSearchModel : SearchModelBase
    {
        public CollectionHeader Collection { get; set; }
        public IEnumerable<CollectionHeader> CollectionList { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }
}
