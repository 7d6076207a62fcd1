/*
 * Turns a JobStatus into display text; most values keep their name, but Running reads as In
 * Progress and Finished as Completed.
 */
using System;

namespace LorreTro.Antivirus.Interfaces.AVManager
{
    public static class JobStatusExt
    {
        public static string AsString(this JobStatus status)
        {
            switch (status)
            {
                case JobStatus.Running:
                    return "In Progress";
                case JobStatus.Finished:
                    return "Completed";
                case JobStatus.Stopping:
                    return "Stopping";
                case JobStatus.Failed:
                    return "Failed";
                case JobStatus.Pausing:
                    return "Pausing";
                case JobStatus.Infected:
                    return "Infected";
                case JobStatus.Initializing:
                    return "Initializing";
                case JobStatus.Stopped:
                    return "Stopped";
                case JobStatus.Paused:
                    return "Paused";
                case JobStatus.Resuming:
                    return "Resuming";
            }
            // Reached for ints outside the enum, which AVScanJob.StatusEx can produce by casting
            // any stored Status; for example Status = 42 gives Unknown instead of an exception.
            return "Unknown";
        }
    }
}
