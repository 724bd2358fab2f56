/*
 * Acts on the first command-line argument, which the constructor stores lowercased. When the form
 * loads, it starts or stops the TormeBexService Windows service and then exits the application.
 * Each action waits up to 30 seconds for the target status. An InvalidOperationException is shown
 * in a message box, except when the service is not installed.
 */
namespace ServiceLauncher
{
    using System;
    using System.ServiceProcess;
    using System.Windows.Forms;

    public class Form1 : Form
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Stays empty when no argument is given, so Load falls to the default case and only exits.
        /// </summary>
        private string mode = "";
        
        public Form1(string[] args)
        {
            InitializeComponent();

            if (args.Length > 0)
            {
                // Lowercasing lets /START or /Start match the cases below.
                mode = args[0].ToLower();
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            switch (mode)
            {
                case "/start":
                    StartService();
                    break;
                case "/stop":
                    StopService();
                    break;
                default:
                    // Do nothing.
                    break;
            }

            // Runs from Load, so the process ends without any user interaction.
            Application.Exit();
        }

        private void StartService()
        {
            try {
                var sc = new ServiceController("TormeBexService");
                sc.Start();
                // Blocks until the service reports Running or 30 seconds pass.
                sc.WaitForStatus(ServiceControllerStatus.Running, new TimeSpan(0, 0, 30));
            } catch (InvalidOperationException ex)
            {
                // A service that isn't installed (1060) is passed over; any other failure is shown.
                if ((ex.InnerException as System.ComponentModel.Win32Exception)?.NativeErrorCode != 1060)
                    MessageBox.Show(ex.Message, "TormeBexService", MessageBoxButtons.OK, MessageBoxIcon.Error);
            } 
        }

        private void StopService()
        {
            try
            {
                var sc = new ServiceController("TormeBexService");
                sc.Stop();
                sc.WaitForStatus(ServiceControllerStatus.Stopped, new TimeSpan(0, 0, 30));
            } catch (InvalidOperationException ex)
            {
                // Service not installed (1060) is passed over; any other failure is shown.
                if ((ex.InnerException as System.ComponentModel.Win32Exception)?.NativeErrorCode != 1060)
                    MessageBox.Show(ex.Message, "TormeBexService", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Hooking Load here is what ties Form1_Load to the form's startup.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(169, 0);
            this.Name = "Form1";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
        }
    }
}
