/*
 * Pairs an integer PRIORITY with an integer COLOR, with no table mapping.
 */
namespace QM.Models
{
    public class PriorityColor
    {
        public int PRIORITY { get; set; }
        public int COLOR { get; set; }
    }
}
