using System;
using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("V3VcNamedVariationBuilder")]
[assembly: AssemblyDescription("")]

[assembly: ComVisible(false)]

[assembly: Guid("16e82775-2f61-4f3c-9ff2-ebb595946d0c")]

[assembly: AssemblyVersion("1.5.5.0")]
[assembly: AssemblyFileVersion("1.5.5.0")]
