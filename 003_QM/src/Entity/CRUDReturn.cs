/*
 * Result of a create, update or delete: error flag, message and rows affected.
 */
namespace QM.Entity
{
	public class CRUDReturn
	{
		public bool IsError { get; set; }
		public string ErrorMessage { get; set; }
		public int RowsAffected { get; set; }
	}
}
