/*
 * Identifies a threat by its Process string, which is also its text form.
 */
namespace AntiLoggerGlobal.Models
{
    public class ThreatEntry
    {
        public string Process { get; set; }

        public override string ToString()
        {
            return Process;
        }
    }
}
