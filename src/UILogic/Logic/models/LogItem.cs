/*
 * Holds one log entry as an integer type code plus message text.
 */
namespace UILogic.Logic.models
{
    public class LogItem
    {
        public int type { get; set; }
        public string logMess { get; set; }
    }
}
