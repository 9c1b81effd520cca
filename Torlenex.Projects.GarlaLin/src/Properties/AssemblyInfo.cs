using System.Runtime.InteropServices;

[assembly: Guid("92b997a0-7bbb-4e08-a0ba-d4d4f2f42595")]
