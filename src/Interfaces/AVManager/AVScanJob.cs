/*
 * Describes one scan job as it passes through IManagement and IAgent.Start: its target VMs or
 * hosts, settings copied in, progress, and attached log entries. Status is stored as a plain int
 * for serialization and read back as JobStatus through StatusEx, and ToString returns Label.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace LorreTro.Antivirus.Interfaces.AVManager
{
    [DataContract(IsReference = true)]
    public class AVScanJob
    {
        [DataMember]
        public Guid Id { get; set; }

        [DataMember]
        public DateTime StartTime { get; set; }

        [DataMember]
        public string Label { get; set; }

        [DataMember]
        public int Status { get; set; }

        [DataMember]
        public DateTime? FinishTime { get; set; }

        [DataMember]
        public Guid? VmId { get; set; }

        [DataMember]
        public string VmName { get; set; }

        [DataMember]
        public int Procentage { get; set; }

        [DataMember]
        public string Host { get; set; }

        [DataMember]
        public string Objects;

        public override string ToString()
        {
            return Label;
        }

        [DataMember]
        public string ClientIp;

        /// <summary>
        /// Not a data member: it only casts the serialized Status int, so setting either one
        /// changes the other, and ints outside JobStatus pass through unchecked.
        /// </summary>
        public JobStatus StatusEx { get { return (JobStatus)Status; } set { Status = (int)value; } }

        [DataMember]
        public Guid? ScanSettingsId;

        [DataMember]
        public string Extensions { get; set; }

        [DataMember]
        public bool RemoveSnapshot { get; set; }

        [DataMember]
        public AvEngineType EngineType { get; set; }

        [DataMember]
        public virtual ICollection<Log> Log { get; set; }

        [DataMember]
        public List<Manager.Interfaces.VMInfo> ListVm { get; set; }

        [DataMember]
        public List<Manager.Interfaces.Host> ListHost { get; set; }

        public AVScanJob()
        {
            Log = new HashSet<Log>();
        }

        /// <summary>
        /// The data contract serializer skips the constructor, so Log arrives as whatever
        /// collection it built; rewrapping it as a HashSet&lt;Log&gt; matches what the constructor
        /// sets, and a null Log is left null.
        /// </summary>
        [OnDeserialized]
        void OnDeserialized(StreamingContext context)
        {
            if (Log != null)
                Log = new HashSet<Log>(Log);
        }
    }
}
