/*
 * Job states kept in AVScanJob.Status as ints; explicit values end at Infected = 5, and the rest
 * continue from 6 to 9.
 */
namespace LorreTro.Antivirus.Interfaces.AVManager
{
    public enum JobStatus
    {
        Running = 0,
        Finished = 1,
        Failed = 2,
        Stopping = 3,
        Pausing = 4,
        Infected = 5,
        Initializing,
        Stopped,
        Paused,
        Resuming
    }
}
