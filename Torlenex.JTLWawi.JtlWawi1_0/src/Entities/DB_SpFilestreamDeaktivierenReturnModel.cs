/*
 * Holds a Message and a LastBackupTime typed as DateTime?, not string as in the activation result.
 */
using Torlenex.Core.Extensions;
using System;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public partial class DB_SpFilestreamDeaktivierenReturnModel
    {
        public string Message { get; set; }
        public DateTime? LastBackupTime { get; set; }
    }
}
