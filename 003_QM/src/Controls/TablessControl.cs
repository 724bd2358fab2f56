using System.Drawing;
using System.Windows.Forms;

namespace QM.Controls
{
	/// <summary>
	/// A TabControl with its tab strip hidden: the pages are switched in code through SelectedTab
	/// (FormPreferences shows the SMTP, Office 365 or Gmail page for the chosen e-mail option).
	/// </summary>
	public class TablessControl : TabControl
	{
		public TablessControl()
		{
			Appearance = TabAppearance.FlatButtons;
			SizeMode = TabSizeMode.Fixed;
			ItemSize = new Size(0, 1);
		}
	}
}
