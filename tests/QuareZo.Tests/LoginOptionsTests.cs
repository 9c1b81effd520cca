using CommandLine;
using Torlenex.QuareZo;
using Xunit;

namespace QuareZo.Tests
{
    /// <summary>
    /// The login values on the desktop app's command line, read into the app's LoginOptions. The parsing itself
    /// stands in the private QuareZoBootstrapper.InitBase (QuareZoBootstrapper.cs:506), which needs WPF's
    /// Application.Current; Mono has no WPF, so the test makes the same parser call on the app's options.
    /// </summary>
    public class LoginOptionsTests
    {
        private static LoginOptions Parse(params string[] args)
        {
            LoginOptions options = null;
            new Parser(with => with.IgnoreUnknownArguments = true).ParseArguments<LoginOptions>(args).MapResult(x =>
            {
                options = x;
                return 0;
            }, errors => 1);
            return options;
        }

        [Fact]
        public void ShortAndLongNames_FillTheLoginValues_AndUnknownArgumentsAreIgnored()
        {
            var options = Parse("-u", "admin", "--Password", "secret", "-t", "eazybusiness", "--restart");

            Assert.Equal("admin", options.Username);
            Assert.Equal("secret", options.Password);
            Assert.Equal("eazybusiness", options.Tenant);
        }
    }
}
