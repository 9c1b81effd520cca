using System.Runtime.InteropServices;

[assembly: Guid("42476297-bc93-4d97-9386-ac0562c9e4f2")]
