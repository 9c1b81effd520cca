using System;
using Xunit;

namespace Torlenex.AddinManager.Tests
{
    // Under Mono System.AddIn.dll is missing: no AddInContext<T> subclass can be instantiated there
    // (KillProcess takes an AddInController, and Mono sets up the vtable from every method
    // signature). This test stays on the static path that runs without it.
    public class AddInManagerTests
    {
        private sealed class UninitializedHost : AddInContext<UninitializedHost>
        {
            private UninitializedHost()
            {
            }

            protected override IAddInManager<UninitializedHost> GetAddInManagerWindow() => null;
        }

        [Fact]
        public void Host_is_unusable_before_init_and_bindings_cannot_be_cleared()
        {
            var e = Assert.Throws<NotSupportedException>(() => UninitializedHost.Instance);
            Assert.Contains("InitAddInHost", e.Message);
            Assert.Throws<ArgumentNullException>(() => UninitializedHost.TcpBinding = null);
            Assert.Throws<ArgumentNullException>(() => UninitializedHost.SoapBinding = null);
        }
    }
}
