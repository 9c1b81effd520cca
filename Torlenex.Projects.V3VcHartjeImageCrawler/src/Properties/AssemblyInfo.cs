using System.Runtime.InteropServices;

[assembly: Guid("1e64f3cf-b421-456f-8750-f97d7bccccca")]
