using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace QM.Tests
{
	/// <summary>
	/// Answers the modal dialogs a job opens: a WinForms timer ticks inside ShowDialog's loop and
	/// hands each new modal form to answer; message boxes are recorded and answered Yes (or reply) or OK.
	/// </summary>
	static class Modal
	{
		internal static List<string> Run(Action job, Action<Form> answer = null, string reply = "Yes")
		{
			var messages = new List<string>();
			var seen = new HashSet<Form>();
			Exception error = null;
			ThreadExceptionEventHandler onError = (s, e) => error = error ?? e.Exception;
			var timer = new System.Windows.Forms.Timer { Interval = 50 };
			timer.Tick += (s, e) =>
			{
				foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && IsShown(f) && seen.Add(f)).ToList())
				{
					if (form.GetType().Name == "MessageBoxForm")
					{
						messages.Add((string)Field(form, "msgbox_text"));
						form.Controls.OfType<Button>().First(b => b.Text == reply || b.Text == "OK").PerformClick();
						continue;
					}
					// Answered from the message loop, not inside Tick, so a dialog it opens is seen too.
					form.BeginInvoke(new Action(() =>
					{
						try { answer(form); }
						catch (Exception ex) { error = error ?? ex; form.DialogResult = DialogResult.Cancel; }
					}));
				}
			};
			Dialogs.TakeQuits();
			Application.ThreadException += onError;
			timer.Start();
			try { job(); }
			finally { timer.Dispose(); Application.ThreadException -= onError; }
			if (error != null) throw new Exception("In a dialog: " + error.Message, error);
			return messages;
		}

		// Under Mono a dialog is Visible before its Load has ended; it is up once Shown was raised.
		static bool IsShown(Form form)
		{
			var shown = typeof(Form).GetField("shown_raised", BindingFlags.Instance | BindingFlags.NonPublic);
			return shown == null || (bool)shown.GetValue(form);
		}

		internal static object Field(object o, string name)
		{
			for (var t = o.GetType(); t != null; t = t.BaseType)
			{
				var f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
				if (f != null) return f.GetValue(o);
			}
			throw new MissingFieldException(name);
		}

		internal static T Field<T>(object o, string name) { return (T)Field(o, name); }

		internal static object Call(object o, string name, params object[] args)
		{
			try { return o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args); }
			catch (TargetInvocationException ex) { throw ex.InnerException; }
		}

		internal static void Click(object form, string handler) { Call(form, handler, null, EventArgs.Empty); }
	}
}
