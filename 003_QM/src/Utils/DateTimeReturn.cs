using System;

namespace QM.Utils
{
	/// <summary>
	/// A parsed date and whether the parse succeeded (Parser.GetDateValue).
	/// </summary>
	public class DateTimeReturn
	{
		public DateTime DateTimeValue { get; set; }
		public bool IsValidDateTime { get; set; }
	}
}
