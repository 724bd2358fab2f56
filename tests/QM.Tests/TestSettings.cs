// WinForms under Mono shares its open forms across threads (Application.Exit in one test closes another test's
// dialog), so the tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace QM.Tests
{
    internal static class OwnThread
    {
        // Under Mono an Application.Exit leaves a quit behind that ends the next modal dialog on the same
        // thread at once, so the steps that call it run on a thread of their own.
        internal static void Run(System.Action action)
        {
            System.Exception error = null;
            var thread = new System.Threading.Thread(() => { try { action(); } catch (System.Exception ex) { error = ex; } });
            thread.SetApartmentState(System.Threading.ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(error).Throw();
        }
    }
}
