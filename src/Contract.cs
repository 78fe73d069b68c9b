/*
 * Plain data record for a contract tied to an enterprise by EnterpriseId, with a soft-delete flag
 * and creation and change audit fields.
 */
using System;

namespace MzServiceTickerModel
{
	public class Contract
	{
        public int Id { get; set; }
        public string Name { get; set; }
		public string Description { get; set; }
        public string Code { get; set; }
		public int EnterpriseId { get; set; }
        public bool Deleted { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreateDateTime { get; set; }
        public string LastChangedBy { get; set; }
        public DateTime LastChangeDateTime { get; set; }

        /// <summary>
        /// These are plain strings matching property names, so renaming either property means
        /// updating this array too.
        /// </summary>
        public string[] Unique = { "EnterpriseId", "Name" };
    }
}
