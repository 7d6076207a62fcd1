/*
 * Declares the WCF contracts for controlling scan jobs on an agent and the callback that reports
 * their results. IAgent starts a job from a whole AVScanJob but addresses later calls by job Guid,
 * while Query looks up status by VM Guid.
 */
using System;
using System.Collections.Generic;
using LorreTro.Antivirus.Interfaces;
using System.ServiceModel;

namespace LorreTro.Antivirus.AgentService
{
    [ServiceContract]
    public interface IAgent
    {
        [OperationContract]
        bool Start(Interfaces.AVManager.AVScanJob job);

        [OperationContract]
        bool Pause(Guid jobId, string reason);

        [OperationContract]
        bool Stop(Guid jobId, string reason);

        [OperationContract]
        bool Resume(Guid jobId, string resume);

        [OperationContract]
        QueryStatus Query(Guid vmId);

        [OperationContract]
        IList<Guid> GetCurrentRunningJobs();
    }

    [ServiceContract]
    public interface IAgentClientCallback
    {
        [OperationContract]
        void NotifyMessage(LorreTro.Antivirus.Interfaces.ScanJobResult result);
    }

    
    /// <summary>
    /// Numbered apart from JobStatus: Running is 2 here but 0 there.
    /// </summary>
    public enum AVStatus
    {
        NotRunning = 0,
        Starting,
        Running,
        Pausing,
        Paused,
        Stopping,
        Resuming
    }
}
