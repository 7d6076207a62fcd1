/*
 * Describes when a job runs: the type picks immediate, delayed, daily, weekly or monthly, with
 * Datetime and EveryCount as its parameters. SchedulerType is nested, so callers write
 * Scheduler.SchedulerType.
 */
using System;
using System.Runtime.Serialization;

namespace LorreTro.Antivirus.Interfaces.TasksSheduler
{
    [DataContract(IsReference= true)]
    public class Scheduler
    {
        [DataMember]
        public SchedulerType Type;
        
        [DataMember]
        public DateTime Datetime;

        [DataMember]
        public int EveryCount;

        public enum SchedulerType
        {
            Immediatly = 0,
            Delayed,
            Daily,
            Weekly,
            Monthly
        }
    }

}
