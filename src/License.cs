/*
 * Plain data record holding a license code, with a soft-delete flag and creation and change audit
 * fields.
 */
using System;

namespace MzServiceTickerModel
{
	public class License
	{
        public int Id { get; set; }
        public string Code { get; set; }
        public bool Deleted { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreateDateTime { get; set; }
        public string LastChangedBy { get; set; }
        public DateTime LastChangeDateTime { get; set; }

        /// <summary>
        /// "Code" must match the property name exactly, because the compiler does not check string
        /// contents.
        /// </summary>
        public string[] Unique = { "Code" };
    }
}
