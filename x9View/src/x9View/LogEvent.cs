/*
 * Event arguments that pass one AnalyzeLogItem to handlers through the public logItem field.
 */
using System;

namespace x9View
{
    public class LogEvent : EventArgs
    {
        public AnalyzeLogItem logItem;

        public LogEvent(AnalyzeLogItem _logItem)
        {
            logItem = _logItem;
        }
    }
}
