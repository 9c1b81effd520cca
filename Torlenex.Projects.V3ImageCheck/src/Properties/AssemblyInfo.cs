using System.Runtime.InteropServices;

[assembly: Guid("68dfe841-d01d-4604-8e12-44b28c5bc4d1")]
