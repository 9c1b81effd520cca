using System.Runtime.InteropServices;

[assembly: Guid("a4853f8d-25f6-40eb-9027-b0bf1b5dd981")]
