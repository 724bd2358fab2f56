using System;
using System.Windows.Forms;
using Xunit;

namespace QM.Tests
{
    public class ServiceLauncherTests
    {
        // With no argument Form1 closes from its Load without touching any service.
        [Fact]
        public void NoArgumentEndsAtOnce()
        {
            OwnThread.Run(() =>
            {
                using (var form = new ServiceLauncher.Form1(new string[0]))
                {
                    var load = typeof(ServiceLauncher.Form1).GetMethod("Form1_Load", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                    load.Invoke(form, new object[] { form, EventArgs.Empty });
                    Assert.False(form.Visible);
                }
            });
        }

        // "/START" is lowercased, so it reaches the service manager, which Mono lacks.
        [Fact]
        public void StartReachesServiceController()
        {
            OwnThread.Run(() =>
            {
                using (var form = new ServiceLauncher.Form1(new[] { "/START" }))
                {
                    var load = typeof(ServiceLauncher.Form1).GetMethod("Form1_Load", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                    var ex = Record.Exception(() => load.Invoke(form, new object[] { form, EventArgs.Empty }));
                    if (Type.GetType("Mono.Runtime") != null)
                        Assert.IsType<NotImplementedException>(ex.InnerException);
                    else
                        Assert.Null(ex);
                }
            });
        }
    }
}
