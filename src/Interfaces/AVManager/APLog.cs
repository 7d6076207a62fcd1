/*
 * Serializable event record returned by IManagement.ListApEvents, matching APEventMessage field
 * for field. IsReference = true makes the data contract serializer write an object once and refer
 * back to it on repeats, preserving shared references.
 */
using System;
using System.Runtime.Serialization;

namespace LorreTro.Antivirus.Interfaces.AVManager
{
    [DataContract(IsReference = true)]
    public class APLog
    {
        [DataMember]
        public Guid EventId { get; set; }

        [DataMember]
        public Guid VmId { get; set; }

        [DataMember]
        public DateTime EventDateTime { get; set; }

        [DataMember]
        public string Object { get; set; }

        [DataMember]
        public short ObjectType { get; set; }

        [DataMember]
        public int ThreatId { get; set; }

        [DataMember]
        public string XmlData { get; set; }
    }
}
