/*
 * Reusable scan options passed to IManagement.AddScanSetting. The engine is a byte here but
 * AvEngineType on AVScanJob, so values cast between them: 0 Unknown, 1 Vipre, 2 Sophos.
 */
using System;
using System.Runtime.Serialization;

namespace LorreTro.Antivirus.Interfaces.AVManager
{
    [DataContract(IsReference = true)]
    public class ScanSettings
    {
        [DataMember]
        public Guid Id { get; set; }
        
        [DataMember]
        public string Extensions { get; set; }

        [DataMember]
        public bool RemoveSnapshot { get; set; }

        [DataMember]
        public bool IsHostJob { get; set; }

        [DataMember]
        public byte AVEngineType { get; set; }
    }
}
