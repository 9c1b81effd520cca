using System.Runtime.InteropServices;

[assembly: Guid("a21804e4-b59d-417a-bfac-40542175e0b0")]
