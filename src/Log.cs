/*
 * Plain data record for one log entry: its time, type, severity, source, user and message, plus
 * soft-delete and audit fields.
 */
using System;

namespace MzServiceTickerModel
{
	public class Log
	{
        /// <summary>
        /// Members take the implicit values 0 through 5, so a new Log defaults to Info.
        /// </summary>
        public enum LogMsgTypes
        {
            Info,
            Audit,
            Error,
            Debug,
            Login,
            Invalid
        };

        public int Id { get; set; }
        public DateTime DateTime { get; set; }
        public LogMsgTypes LogType { get; set; }
		public int Severity { get; set; }
		public string Source { get; set; }
		public string Username { get; set; }
        public string Message { get; set; }
        public bool Deleted { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreateDateTime { get; set; }
        public string LastChangedBy { get; set; }
        public DateTime LastChangeDateTime { get; set; }

        /// <summary>
        /// Empty, unlike the arrays in the other records.
        /// </summary>
        public string[] Unique = { };
    }
}
