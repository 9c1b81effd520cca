using System;
using System.Collections.Generic;
using Xunit;

namespace Torlenex.AddinManager.Tests
{
    // Under Mono System.AddIn.dll is missing: no AddInContext<T> subclass can be instantiated there
    // (KillProcess takes an AddInController, and Mono sets up the vtable from every method
    // signature), and reflection over LocalAddInToken (BinaryFormatter, DataContractSerializer)
    // fails on OriginalToken.
    // These tests stay on the static and token paths that run without it.
    public class AddInManagerTests
    {
        private sealed class UninitializedHost : AddInContext<UninitializedHost>
        {
            private UninitializedHost()
            {
            }

            protected override IAddInManager<UninitializedHost> GetAddInManagerWindow() => null;
        }

        private static LocalAddInToken Token(Type baseType, params string[] qualification)
        {
            var data = new Dictionary<string, string>();
            for (var i = 0; i + 1 < qualification.Length; i += 2)
                data.Add(qualification[i], qualification[i + 1]);
            return new LocalAddInToken("Job", "Vendor.Jobs.JobAddIn", "Vendor.Jobs, Version=1.0.0.0", data, baseType);
        }

        [Fact]
        public void Host_is_unusable_before_init_and_bindings_cannot_be_cleared()
        {
            var e = Assert.Throws<NotSupportedException>(() => UninitializedHost.Instance);
            Assert.Contains("InitAddInHost", e.Message);
            Assert.Throws<ArgumentNullException>(() => UninitializedHost.TcpBinding = null);
            Assert.Throws<ArgumentNullException>(() => UninitializedHost.SoapBinding = null);
        }

        [Fact]
        public void Token_found_again_is_the_same_token_only_for_the_same_host_view()
        {
            // Stored and received tokens are copies; they must still find the host's entries.
            var found = Token(typeof(Uri), "JobName", "Export");
            var lookup = new Dictionary<LocalAddInToken, int> { { found, 1 } };

            Assert.True(lookup.ContainsKey(Token(typeof(Uri), "JobName", "Import")));
            Assert.Equal(typeof(Uri), found.BaseType);
            Assert.False(lookup.ContainsKey(Token(typeof(string), "JobName", "Export")));
        }

        [Theory]
        [InlineData("process", AddInActivationType.Process)]
        [InlineData("AppDomain", AddInActivationType.AppDomain)]
        [InlineData("7", null)]
        [InlineData("Nirgends", null)]
        [InlineData(null, null)]
        public void Token_activation_type_comes_from_its_qualification_data(string value, AddInActivationType? expected)
        {
            var token = value == null ? Token(typeof(Uri)) : Token(typeof(Uri), LocalAddInToken.ActivationTypeKey, value);

            Assert.Equal(expected, token.ActivationType);
        }
    }
}
