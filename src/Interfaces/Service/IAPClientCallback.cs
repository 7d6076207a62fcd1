/*
 * Contracts for real-time protection: IAPWatcher takes the client IP and config path and reads or
 * toggles protection per VM, while IAPClientCallback receives each event as an APEventMessage.
 * ApStatus splits working states into unspecified, disabled, enabled and snoozed.
 */
using System;
using System.ServiceModel;

namespace LorreTro.Antivirus.Interfaces.Service
{
    public enum ApStatus
    {
        Unknown,
        Installed,
        WorkingUnspecified,
        WorkingDisabled,
        WorkingEnabled,
        WorkingSnoozed
    }

    [ServiceContract]
    public interface IAPClientCallback
    {
        [OperationContract]
        void NotifyEventMessage(APEventMessage apEeventMessage);
    }

    [ServiceContract]
    public interface IAPWatcher
    {
        [OperationContract]
        void SetClientIp(string clientIp);

        [OperationContract]
        void SetApConfigXml(string xmlPath);

        [OperationContract]
        ApStatus GetApStatus(Guid vmId);

        [OperationContract]
        void EnableAp(Guid vmId, bool enable);
    }
}
