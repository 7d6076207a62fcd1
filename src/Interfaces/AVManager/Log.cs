/*
 * One timestamped message from a scan job, linked both by AVScanJobId and the AVScanJob
 * back-reference. Because AVScanJob.Log points back here, IsReference = true lets the serializer
 * handle the cycle.
 */
using System;
using System.Runtime.Serialization;

namespace LorreTro.Antivirus.Interfaces.AVManager
{
    [DataContract(IsReference = true)]
    public class Log
    {
        [DataMember]
        public Guid Id { get; set; }
        [DataMember]
        public DateTime TimeLog { get; set; }
        [DataMember]
        public Guid VmId { get; set; }
        [DataMember]
        public string Message { get; set; }
        [DataMember]
        public Guid AVScanJobId { get; set; }
        [DataMember]
        public virtual AVScanJob AVScanJob { get; set; }
    }
}
