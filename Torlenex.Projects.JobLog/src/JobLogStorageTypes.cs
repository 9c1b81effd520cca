/*
 * Defines the fixed set of job log storage levels as static instances, each with a GUID identity,
 * a numeric level, a name and a description. The instances also serve as registration tags for
 * IJobLogStorageService, and GetStorage turns a level into its service.
 */
using System;
using System.Collections.Generic;
using Catel.IoC;
using Torlenex.Projects.JobLog.Storages;

namespace Torlenex.Projects.JobLog
{
    internal class JobLogStorageTypes : IEquatable<JobLogStorageTypes>
    {
        private readonly Guid _identity;

        public static readonly JobLogStorageTypes Level1DatabaseStorage = new JobLogStorageTypes(Guid.Parse("21FF07F8-1F22-4269-B26D-B3D46ADC12B6"), 1, "Hot Storage",
            "Schnellste Speicher möglichkeit, verbraucht dabei Relative viel Speicherplatz");

        public static readonly JobLogStorageTypes Level2CompressedDatabaseStorage = new JobLogStorageTypes(Guid.Parse("C0591351-0400-4F8C-BC4E-888B86BE3B21"), 10,
            "Cold Storage",
            "Etwas langsamerer Speicher, gerade bei Such oder Filterabfragen, da hier immer erst die Informationen ermittelt werden müssen.");

        public static readonly JobLogStorageTypes Level3FileSystemStorage = new JobLogStorageTypes(Guid.Parse("72772904-DEC6-4C34-9EC4-638CA81832BB"), 20,
            "Stand by Storage", "Der Log wird ins Dateisystem Serialisiert, der Abruf dauert Relativ lange.");

        /// <summary>
        /// The private constructor keeps the set closed to the three static instances.
        /// </summary>
        private JobLogStorageTypes(Guid identity, int level, string name, string description)
        {
            Level = level;
            Name = name ?? throw new ArgumentNullException(nameof(name));
            Description = description ?? throw new ArgumentNullException(nameof(description));

            _identity = identity;
        }

        public string Name { get; }

        public string Description { get; }

        public int Level { get; }

        /// <summary>
        /// Yields levels 1, 10 and 20 in that ascending order.
        /// </summary>
        public static IEnumerable<JobLogStorageTypes> StorageTypesByLevel
        {
            get
            {
                yield return Level1DatabaseStorage;
                yield return Level2CompressedDatabaseStorage;
                yield return Level3FileSystemStorage;
            }
        }

        /// <summary>
        /// Equality and the hash depend only on the GUID identity, so name, description and level
        /// play no part in matching a tag.
        /// </summary>
        public bool Equals(JobLogStorageTypes other)
        {
            if (other is null)
                return false;

            return this._identity.Equals(other._identity);
        }

        public static IJobLogStorageService GetStorage(JobLogStorageTypes storageType)
        {
            // TryResolve gives null when nothing is registered for the tag, and that null is
            // returned unchanged.
            var storage = DependencyResolverManager.Default.GetDependencyResolverForType(typeof(JobLogStorageTypes)).TryResolve<IJobLogStorageService>(storageType);
            // Services derived from BaseJobLogStorageService are told which level they serve; each
            // call gets a new instance because the registrations are transient.
            if (storage is BaseJobLogStorageService service)
                service.Type = storageType;
            return storage;
        }

        public override int GetHashCode() => this._identity.GetHashCode() * 3;

        public override bool Equals(object obj) => this.Equals(obj as JobLogStorageTypes);

        public override string ToString() => this.Name;
    }
}
