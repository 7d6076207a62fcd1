/*
 * Holds the progress percentage, agent state and log text that one IAgent.Query returns.
 */
namespace LorreTro.Antivirus.AgentService
{
    public class QueryStatus
    {
        public int Percentage { get; set; }
        
        public AVStatus Status { get; set; }

        public string Log { get; set; }
    }
}
