/*
 * Carries an error flag and a message back from an operation.
 */
namespace QM.Models
{
    public class SyncReturn
    {
        public bool IsError { get; set; }
        public string Message { get; set; }
    }
}
