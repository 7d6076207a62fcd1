/*
 * Extends Scheduler with the label, objects, storage, last and next run, name and trigger that
 * ListSchedulers returns and UpdateScheduler takes; every field is public and serialized.
 */
using System;
using System.Runtime.Serialization;

namespace LorreTro.Antivirus.Interfaces.ManagementService
{
    [DataContract]
    public class SchedulerInfo: LorreTro.Antivirus.Interfaces.TasksSheduler.Scheduler
    {
        [DataMember]
        public string Label;

        [DataMember]
        public string Objects;

        [DataMember]
        public string Storage;

        [DataMember]
        public DateTime LastRun;

        [DataMember]
        public DateTime NextRun;

        [DataMember]
        public string Name;

        [DataMember]
        public string Trigger;
    }
}
