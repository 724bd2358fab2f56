using System.Drawing;
using System.IO;

namespace QM.Properties
{
	// Placeholder icons and images: every SVG icon is one blank SVG, the two images one blank PNG,
	// and the licence data an empty file.
	internal static partial class Resources
	{
		internal static byte[] cleartask_gray => Get("blank.svg");
		internal static byte[] sendtoact_gray => Get("blank.svg");
		internal static byte[] trash_gray => Get("blank.svg");
		internal static byte[] webplanner_gray => Get("blank.svg");
		internal static byte[] filters_gray => Get("blank.svg");
		internal static byte[] cleartask_white => Get("blank.svg");
		internal static byte[] sendtoact_white => Get("blank.svg");
		internal static byte[] trash_white => Get("blank.svg");
		internal static byte[] webplanner_white => Get("blank.svg");
		internal static byte[] filters_white => Get("blank.svg");
		internal static byte[] appointment => Get("blank.svg");
		internal static byte[] appointment2 => Get("blank.svg");
		internal static byte[] calls => Get("blank.svg");
		internal static byte[] calls2 => Get("blank.svg");
		internal static byte[] generic_task => Get("blank.svg");
		internal static byte[] generic_task2 => Get("blank.svg");
		internal static byte[] meeting => Get("blank.svg");
		internal static byte[] meeting2 => Get("blank.svg");
		internal static byte[] personal => Get("blank.svg");
		internal static byte[] personal2 => Get("blank.svg");
		internal static byte[] select_date => Get("blank.svg");
		internal static byte[] select_date2 => Get("blank.svg");
		internal static byte[] set_alarm => Get("blank.svg");
		internal static byte[] set_alarm2 => Get("blank.svg");
		internal static byte[] set_priority => Get("blank.svg");
		internal static byte[] set_priorityl => Get("blank.svg");
		internal static byte[] set_prioritym => Get("blank.svg");
		internal static byte[] set_priorityh => Get("blank.svg");
		internal static byte[] set_time => Get("blank.svg");
		internal static byte[] set_time2 => Get("blank.svg");
		internal static byte[] set_user => Get("blank.svg");
		internal static byte[] set_user2 => Get("blank.svg");
		internal static byte[] todo => Get("blank.svg");
		internal static byte[] todo2 => Get("blank.svg");
		internal static byte[] vacation => Get("blank.svg");
		internal static byte[] vacation2 => Get("blank.svg");
		internal static byte[] nodetails => Get("blank.svg");
		internal static byte[] details => Get("blank.svg");

		internal static Image act => Image.FromStream(new MemoryStream(Get("blank.png")));
		internal static Image webplanner => Image.FromStream(new MemoryStream(Get("blank.png")));

		internal static byte[] QuickMeetLic => Get("QuickMeet.lic");
	}
}
