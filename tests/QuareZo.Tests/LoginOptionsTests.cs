using CommandLine;
using Torlenex.QuareZo;
using Xunit;

namespace QuareZo.Tests
{
    /// <summary>The desktop app reads its login values from the command line as QuareZoBootstrapper.InitBase does.</summary>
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

        [Fact]
        public void LeftOutOptions_StayNull()
        {
            var options = Parse("--Username", "admin");

            Assert.Equal("admin", options.Username);
            Assert.Null(options.Password);
            Assert.Null(options.Tenant);
        }
    }
}
