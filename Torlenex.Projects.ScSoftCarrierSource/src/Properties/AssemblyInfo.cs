using System.Runtime.InteropServices;

[assembly: Guid("47ae90d6-d822-4bc3-a675-f4f18a654f8b")]
