/*
 * Progress report passed to IAgentClientCallback.NotifyMessage, giving a job's Guid, JobStatus,
 * output text, percentage and optional finish time.
 */
using System;
using LorreTro.Antivirus.Interfaces.AVManager;

namespace LorreTro.Antivirus.Interfaces
{
    public class ScanJobResult
    {
        public Guid ScanJobId { get; set; }

        public JobStatus Status { get; set; }
        
        public string Output { get; set; }
        
        public int Procentage { get; set; }

        public DateTime? FinishTime { get; set; }
    }
}
