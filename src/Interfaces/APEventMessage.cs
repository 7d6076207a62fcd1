/*
 * Event record passed through IAPClientCallback.NotifyEventMessage, with the same fields as APLog
 * but no data-contract attributes.
 */
using System;

namespace LorreTro.Antivirus.Interfaces
{
    public class APEventMessage
    {
        public Guid EventId { get; set; }
        public Guid VmId { get; set; }
        public DateTime EventDateTime { get; set; }
        public string Object { get; set; }
        public short ObjectType { get; set; }
        public int ThreatId { get; set; }
        public string XmlData { get; set; }
    }
}
