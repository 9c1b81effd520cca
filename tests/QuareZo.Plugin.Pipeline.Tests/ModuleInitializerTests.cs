using System;
using System.IO;
using System.Reflection;
using System.Reflection.Emit;
using Xunit;

namespace QuareZo.Plugin.Pipeline.Tests
{
    // One at a time: under Mono a second thread can see a module initializer still running on the first.
    [Collection("Pipeline")]
    public class ModuleInitializerTests
    {
        [Fact]
        public void MissingReferencesAreFoundInTheParentFolder()
        {
            // The segment's initializer, which loading runs on the .NET Framework (Mono only at a class's first use),
            // hooks its resolver: a reference that lies one folder above the segments is only found through it.
            typeof(QuareZo.Plugin.HostView.PluginJobHostView).Assembly.GetType("ModuleInitializer").GetMethod("Initialize").Invoke(null, null);
            var folder = Path.GetDirectoryName(typeof(QuareZo.Plugin.HostView.PluginJobHostView).Assembly.Location);
            var parent = Directory.GetParent(folder).FullName;
            var probe = "QuareZoResolveProbe" + Guid.NewGuid().ToString("N");
            var builder = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName(probe), AssemblyBuilderAccess.Save, parent);
            builder.DefineDynamicModule(probe, probe + ".dll");
            builder.Save(probe + ".dll");
            try
            {
                Assert.Equal(Path.Combine(parent, probe + ".dll"), Assembly.Load(probe).Location);
            }
            finally
            {
                try { File.Delete(Path.Combine(parent, probe + ".dll")); } catch (IOException) { } catch (UnauthorizedAccessException) { }
            }
        }
    }
}
