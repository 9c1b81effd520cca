using System.Runtime.InteropServices;

[assembly: Guid("13cb3322-182f-4d88-b366-19d2f0b0003d")]
