/*
 * Exception for a failed job initialisation that carries an error count, a last-hit time and
 * instance information strings, all set once through the constructor and exposed as read-only
 * properties.
 */
using System;
using System.Runtime.Serialization;

namespace Torlenex.Projects.TriggerSystem.Data
{
    [Serializable]
    public class JobRegisterException : Exception
    {
        public JobRegisterException(int errorCount, DateTime lastHit, string[] instanceInformation)
            : base("Fehler bei der Job Initialisierung, Job konnte nicht mehr gefunden werden.")
        {
            ErrorCount = errorCount;
            LastHit = lastHit;
            InstanceInformation = instanceInformation;
        }

        /// <summary>
        /// Lets the base class rebuild the exception from serialized data.
        /// </summary>
        protected JobRegisterException(SerializationInfo info, StreamingContext context)
            : base(info, context) { }

        public int ErrorCount { get; }

        public DateTime LastHit { get; }

        public string[] InstanceInformation { get; }
    }
}
