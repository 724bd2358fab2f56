using QM.Classes;
using Xunit;

namespace QM.Tests
{
    public class HotKeyTests
    {
        // FormMain's closing unregisters id 0 when no licence was found and no hot key was registered.
        [Fact]
        public void UnregisteringWhatWasNeverRegisteredDoesNotThrow()
        {
            Assert.Null(Record.Exception(() => HotKeyManager.UnregisterHotKey(0)));
        }
    }
}
