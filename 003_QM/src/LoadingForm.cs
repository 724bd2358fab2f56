using System;
using DevExpress.XtraWaitForm;

namespace QM
{
	/// <summary>
	/// The wait form shown by SplashScreenManager.ShowForm(typeof(LoadingForm)) while a long job
	/// runs; its caption is set through SetWaitFormCaption or SendCommand(WaitFormCommand.SetCaption).
	/// </summary>
	public partial class LoadingForm : WaitForm
	{
		public LoadingForm()
		{
			InitializeComponent();
		}

		public override void SetCaption(string caption)
		{
			base.SetCaption(caption);
			progressPanel.Caption = caption;
		}

		public override void ProcessCommand(Enum cmd, object arg)
		{
			base.ProcessCommand(cmd, arg);
			if (cmd is WaitFormCommand && (WaitFormCommand)cmd == WaitFormCommand.SetCaption)
				SetCaption((string)arg);
		}

		public enum WaitFormCommand
		{
			SetCaption
		}
	}
}
