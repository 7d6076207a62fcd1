/*
 * Flattens job Log entries into one row per non-empty line for display, keeping the entry's time
 * only on its first row.
 */
using System;
using System.Collections.Generic;

namespace LorreTro.Antivirus.Interfaces
{
    public class LogData
    {
        public DateTime? TimeLog { get; set; }
        public string Message { get; set; }

        public LogData()
        {

        }

        public LogData(AVManager.Log log)
        {
            TimeLog = log.TimeLog;
            Message = log.Message;
        }

        static public List<LogData> GetData(List<AVManager.Log> list)
        {
            List<LogData> ret = new List<LogData>();
            foreach (AVManager.Log log in list)
            {
                int i = 0;
                // Splitting on \n and trimming \r handles both \n and \r\n endings; blank lines
                // are dropped and do not advance i. Example: a message "a\r\n\r\nb" at 10:00 gives
                // rows (10:00, a) and (null, b). A null Message throws.
                foreach (string line in log.Message.Split('\n'))
                {
                    string trimmedLine = line.Trim('\r');
                    if (!string.IsNullOrEmpty(trimmedLine))
                    {
                        ret.Add(new LogData { TimeLog = i == 0 ? log.TimeLog : null, Message = trimmedLine });
                        i++;
                    }
                }
            }
            return ret;
        }
    }
}
