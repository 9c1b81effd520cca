/*
 * Defines a fixed set of application contexts, each with a GUID identity, a display name and a
 * uniqueness state, and exposes them as static instances. AllContexts enumerates four of them, and
 * GetContext looks one up by identity. Equality and hashing use only the identity, so two contexts
 * with the same GUID compare equal whatever their names.
 */
namespace Torlenex.Core
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Catel;

    using Torlenex.Utils.PluginSystem;

    public class ApplicationContext : IApplicationContext, IEquatable<IApplicationContext>
    {
        #region Constructors

        /// <summary>
        /// Protected, so instances come only from the static fields below or from subclasses;
        /// Guid.Parse throws a FormatException if identity is not a valid GUID string.
        /// </summary>
        protected ApplicationContext(string identity, string name, UniqueState state = UniqueState.Multi)
        {
            this.Identity = Guid.Parse(identity);
            this.Name = name;
            this.UniqueState = state;
        }

        #endregion

        #region Public Properties

        public Guid Identity { get; }

        public string Name { get; }

        public UniqueState UniqueState { get; }

        /// <summary>
        /// The iterator is rebuilt from the static fields on each enumeration.
        /// DefaultApplicationContext is not listed separately because it is the same instance as
        /// the worker context.
        /// </summary>
        public static IEnumerable<IApplicationContext> AllContexts
        {
            get
            {
                yield return WorkerApplicationContext;
                yield return DesktopApplicationContext;
                yield return ServiceApplicationContext;
                yield return MessageHubApplicationContext;
            }
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Returns false for null; otherwise it compares only Identity, so Name and UniqueState
        /// play no part.
        /// </summary>
        public bool Equals(IApplicationContext other)
        {
            if (other == null)
            {
                return false;
            }

            return this.Identity.Equals(other.Identity);
        }

        /// <summary>
        /// Single throws InvalidOperationException when no context, or more than one, has the given
        /// identity, so an unknown GUID never comes back as null.
        /// </summary>
        public static IApplicationContext GetContext(Guid identity)
        {
            return AllContexts.Single(x => x.Identity == identity);
        }

        #endregion

        #region Methods

        public override bool Equals(object obj)
        {
            return this.Equals(obj as IApplicationContext) || this.Equals(obj as IApplicationContext);
        }

        /// <summary>
        /// Built only from Identity, matching Equals, so contexts that compare equal also hash
        /// alike.
        /// </summary>
        public override int GetHashCode()
        {
            return ((this.Identity.GetHashCode() * 51) ^ 3);
        }

        public override string ToString()
        {
            return $"Context: {Name}";
        }

        #endregion

        #region Fields

        /// <summary>
        ///     The worker application context.
        /// </summary>
        public static readonly IApplicationContext WorkerApplicationContext =
            new ApplicationContext("A35B6837-E415-46D1-BD63-2C42ED4BABB3", "QuareZo Worker Unit");

        /// <summary>
        ///     The service application context.
        /// </summary>
        public static readonly IApplicationContext ServiceApplicationContext = new ApplicationContext(
            "79737DC3-7757-4201-BB83-A49DFB0F337B",
            "QuareZo Service Host",
            UniqueState.ProfileUnique);

        /// <summary>
        ///     The desktop application context.
        /// </summary>
        public static readonly IApplicationContext DesktopApplicationContext =
            new ApplicationContext("81BA089A-5CD2-4646-B2F0-890603C7C10D", "QuareZo Desktop App");

        /// <summary>
        /// Service contract sockets, which is used for migrating unsent MessageHub-messages from one MH (Host) to an other
        /// </summary>
        public static readonly IApplicationContext MessageHubApplicationContext = new ApplicationContext(
            "AF7C3C94-0477-481D-803A-780628F1A5FE",
            "QuareZo Service Host",
            UniqueState.HostUnique);

        /// <summary>
        ///     The default application context.
        /// </summary>
        public static readonly IApplicationContext DefaultApplicationContext = WorkerApplicationContext;

        #endregion
    }
}
