/*
 * Row shape for a log session listing. It has a nullable long id, an int type and status, an
 * optional user id with name, the machine name, optional start and end times, and a status
 * message.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class LogsitzungView : EfBaseEntity
    {
        public long? LogsitzungId { get; set; }
        public int Typ { get; set; }
        public int? BenutzerId { get; set; }
        public string Benutzername { get; set; }
        public string Rechnername { get; set; }
        public DateTime? Start { get; set; }
        public DateTime? Ende { get; set; }
        public int Status { get; set; }
        public string StatusMeldung { get; set; }
    }
}
