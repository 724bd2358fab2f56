/*
 * Result returned from a popup: the chosen action, an optional date and time, and a priority
 * value.
 */
using QM.Enums;

namespace QM.Models
{
    public class PopupReturn
    {
        public PopupActions PopupAction { get; set; }
        public System.DateTime? MEETINGSDate { get; set; }
        public System.DateTime? MEETINGSTime { get; set; }
        public int MEETINGSPriority { get; set; }
    }
}
