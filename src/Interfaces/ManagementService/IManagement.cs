/*
 * WCF contract of the management service: it lists and launches scan jobs, controls them by
 * passing the whole AVScanJob, reads job logs, manages schedules, and reads or toggles real-time
 * protection per host and VM.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using LorreTro.Manager.Interfaces;
using LorreTro.Antivirus.Interfaces.AVManager;
using LorreTro.Antivirus.Interfaces.TasksSheduler;
using LorreTro.Antivirus.Interfaces.Service;

namespace LorreTro.Antivirus.Interfaces.ManagementService
{
    [ServiceContract]
    public interface IManagement
    {
        [OperationContract]
        IList<AVScanJob> ListAVScanJob();

        [OperationContract]
        void AVScan(AVScanJob job);

        [OperationContract]
        void AddScanSetting(ScanSettings setting);

        [OperationContract]
        IList<Log> Log(Guid jobId);

        [OperationContract]
        void Resume(AVScanJob job);

        [OperationContract]
        void Pause(AVScanJob job);

        [OperationContract]
        void Stop(AVScanJob job);

        /// <summary>
        /// The Scheduler argument sets when the job runs; ListSchedulers returns SchedulerInfo, a
        /// Scheduler subclass carrying name and run times, while DeleteScheduler takes only a name
        /// string.
        /// </summary>
        [OperationContract]
        void ScheduleAVScan(AVScanJob job, Scheduler scheduller);

        [OperationContract]
        IEnumerable<SchedulerInfo> ListSchedulers();

        [OperationContract]
        void DeleteScheduler(string name);

        [OperationContract]
        void UpdateScheduler(SchedulerInfo sc);

        [OperationContract]
        IList<APLog> ListApEvents(Guid vmId, DateTime fromDateTime);

        /// <summary>
        /// These add a Host argument to the IAPWatcher calls of the same name.
        /// </summary>
        [OperationContract]
        ApStatus GetApStatus(Host host, Guid vmId);

        [OperationContract]
        void EnableAp(Host host, Guid vmId, bool enable);
    }
}
