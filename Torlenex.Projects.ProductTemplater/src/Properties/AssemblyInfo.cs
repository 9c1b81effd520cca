using System.Runtime.InteropServices;

[assembly: Guid("81759c17-3e87-4fda-aab2-b07eaba12e74")]
