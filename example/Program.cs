/*
 * Builds one user, one contract, a link between them, a ticket and a log entry in memory, then
 * prints each with reflection. Print lists every public property, shows enum values as integers
 * and nulls as "(null)", and then shows the key named by the type's public Unique field.
 */
using System;
using System.Linq;

namespace MzServiceTickerModel.Example
{
    /// <summary>
    /// Does a caller's part: makes the records of one ticket and prints what a data layer would store.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var now = DateTime.Now;
            var user = new User { Id = 1, Username = "maria", Name = "Maria Silva", IsTicketWorker = true, Enabled = true, EnterpriseId = 7, CreatedBy = "admin", CreateDateTime = now };
            var contract = new Contract { Id = 1, Name = "Suporte", Code = "C-001", EnterpriseId = 7, CreatedBy = "admin", CreateDateTime = now };
            // UserId and ContractId copy the ids of the two records above, so the printed foreign
            // keys point at them.
            var link = new UserContract { Id = 1, UserId = user.Id, ContractId = contract.Id, CreatedBy = "admin", CreateDateTime = now };
            var ticket = new Ticket { Id = 1, Code = "T-0001", Priority = 2, Status = Ticket.StatusType.EmAtendimento, TicketDescription = "Printer offline", TicketOpenDateTime = now, UserId = user.Id, ContractId = contract.Id, CreatedBy = user.Username, CreateDateTime = now };
            var log = new Log { Id = 1, DateTime = now, LogType = Log.LogMsgTypes.Audit, Source = "example", Username = user.Username, Message = "Ticket T-0001 opened", CreatedBy = user.Username, CreateDateTime = now };

            foreach (object record in new object[] { user, contract, link, ticket, log })
                Print(record);
        }

        static void Print(object record)
        {
            var type = record.GetType();
            Console.WriteLine(type.Name + ":");
            foreach (var property in type.GetProperties())
            {
                var value = property.GetValue(record);
                // Enums print as numbers, so Status shows 2 for EmAtendimento; unset properties
                // such as LastLogon show "(null)".
                Console.WriteLine("  " + property.Name + " = " + (value is Enum ? Convert.ToInt32(value) : value ?? "(null)"));
            }
            // GetField returns null when the type has no public Unique field, as for UserContract,
            // so the ?. gives null and "(none)" is printed.
            var unique = (string[])type.GetField("Unique")?.GetValue(record);
            // Each listed name is read back as a property; for the contract this prints
            // {EnterpriseId=7, Name=Suporte}.
            Console.WriteLine("  Unique key: " + (unique == null ? "(none)" : "{" + string.Join(", ", unique.Select(n => n + "=" + type.GetProperty(n).GetValue(record))) + "}"));
        }
    }
}
