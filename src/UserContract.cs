/*
 * Plain data record linking one user to one contract by id, with soft-delete and audit fields;
 * unlike the other records, it declares no Unique array.
 */
using System;

namespace MzServiceTickerModel
{
	public class UserContract
	{
        public int Id { get; set; }
        public int UserId { get; set; }
		public int ContractId { get; set; }
        public bool Deleted { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreateDateTime { get; set; }
        public string LastChangedBy { get; set; }
        public DateTime LastChangeDateTime { get; set; }
    }
}
