using System.Runtime.InteropServices;

[assembly: Guid("67c9be5c-5921-49a5-94dd-ef3b2be11ca6")]
