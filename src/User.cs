/*
 * Plain data record for a user account. It holds the login name, password and contact details,
 * three role flags, logon and password-change times, enabled and expiry flags, an enterprise link,
 * and soft-delete and audit fields.
 */
using System;

namespace MzServiceTickerModel
{
	public class User
	{
        public int Id { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string Name { get; set; }
		public string Description { get; set; }
		public string Email { get; set; }
		public string PhoneNumber1 { get; set; }
		public string PhoneNumber2 { get; set; }
        public bool IsAdmin { get; set; }
        public bool IsTicketAdmin { get; set; }
        public bool IsTicketWorker { get; set; }
        /// <summary>
        /// Unlike the audit times, this is nullable, so null can mark a user with no recorded logon
        /// or password change.
        /// </summary>
        public DateTime? LastLogon { get; set; }
        public DateTime? LastPasswordChange { get; set; }
        public bool PasswordExpired { get; set; }
        public bool Enabled  { get; set; }
        public int EnterpriseId { get; set; }
        public bool Deleted { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreateDateTime { get; set; }
        public string LastChangedBy { get; set; }
        public DateTime LastChangeDateTime { get; set; }

        public string[] Unique = { "Username" };
    }
}
