/*
 * Plain data record for a service ticket. It is linked to a user and a contract by UserId and
 * ContractId, and holds status, priority, open, due and service times, comments, and soft-delete
 * and audit fields.
 */
using System;

namespace MzServiceTickerModel
{
	public class Ticket
	{
        /// <summary>
        /// Members take the implicit values 0 through 5, so a new Ticket starts as Aberta, and
        /// reordering them changes their numeric values.
        /// </summary>
        public enum StatusType
        {
            Aberta,
            Fechada,
            EmAtendimento,
            Suspensa,
            Aguardando,
            Cancelada
        }

        public int Id { get; set; }
		public string Code { get; set; }
		public int Priority { get; set; }
        public StatusType Status { get; set; }
		public string CustomerBranch { get; set; }
		public string CustomerBranchName { get; set; }
		public string TicketDescription { get; set; }
		public DateTime TicketOpenDateTime { get; set; }
		public DateTime TicketDueDateTime { get; set; }
		/// <summary>
		/// These times are non-nullable, so an unset service start or end reads as
		/// DateTime.MinValue rather than null.
		/// </summary>
		public DateTime ServiceStartDateTime { get; set; }
		public DateTime ServiceEndDateTime { get; set; }
		public string TicketComments { get; set; }
		public string ServiceComments { get; set; }
        public int UserId { get; set; }
		public int ContractId { get; set; }
        public bool Deleted { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreateDateTime { get; set; }
        public string LastChangedBy { get; set; }
        public DateTime LastChangeDateTime { get; set; }

        public string[] Unique = { "Code" };
    }
}
