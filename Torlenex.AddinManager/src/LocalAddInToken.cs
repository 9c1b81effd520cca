using System;
using System.AddIn.Hosting;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Torlenex.AddinManager
{
    /// <summary>
    /// A serializable copy of an <see cref="AddInToken"/> found for one host view type. It is stored
    /// in the list of active add-ins and sent over WCF; two copies of the same add-in of the same
    /// host view type are equal, so a stored or received token finds its <see cref="AddInToken"/>
    /// again through <see cref="AddInTokenFinder"/>.
    /// </summary>
    [Serializable]
    [DataContract]
    public class LocalAddInToken : IEquatable<LocalAddInToken>
    {
        /// <summary>
        /// Qualification data key that makes the add-in run in an AppDomain or its own process,
        /// whatever the activation descriptor says.
        /// </summary>
        public const string ActivationTypeKey = "ActivationType";

        public LocalAddInToken(string name, string addInFullName, string assemblyname, IDictionary<string, string> qualificationData, Type baseType)
        {
            Name = name;
            AddInFullName = addInFullName;
            Assemblyname = assemblyname;
            QualificationData = new Dictionary<string, string>(qualificationData ?? new Dictionary<string, string>());
            BaseTypeName = baseType?.AssemblyQualifiedName;
        }

        [DataMember]
        public string Name { get; private set; }

        [DataMember]
        public string AddInFullName { get; private set; }

        [DataMember]
        public string Assemblyname { get; private set; }

        /// <summary>
        /// The qualification data of all pipeline segments in one dictionary; where segments repeat a
        /// key, the first segment in segment order wins.
        /// </summary>
        [DataMember]
        public Dictionary<string, string> QualificationData { get; private set; }

        [DataMember]
        public string BaseTypeName { get; private set; }

        /// <summary>
        /// The host view type the add-in was found for.
        /// </summary>
        [IgnoreDataMember]
        public Type BaseType => BaseTypeName == null ? null : Type.GetType(BaseTypeName, false);

        /// <summary>
        /// The activation type the add-in asks for in its qualification data, or null.
        /// </summary>
        [IgnoreDataMember]
        public AddInActivationType? ActivationType
        {
            get
            {
                if (QualificationData != null && QualificationData.TryGetValue(ActivationTypeKey, out var value)
                    && Enum.TryParse(value, true, out AddInActivationType activationType)
                    && Enum.IsDefined(typeof(AddInActivationType), activationType))
                    return activationType;
                return null;
            }
        }

        /// <summary>
        /// The <see cref="AddInToken"/> this copy was made from, or null if the add-in is no longer found.
        /// </summary>
        [IgnoreDataMember]
        public AddInToken OriginalToken => AddInTokenFinder.GetToken(this);

        public bool Equals(LocalAddInToken other)
        {
            if (ReferenceEquals(null, other))
                return false;
            if (ReferenceEquals(this, other))
                return true;
            return string.Equals(AddInFullName, other.AddInFullName, StringComparison.Ordinal)
                   && string.Equals(Assemblyname, other.Assemblyname, StringComparison.Ordinal)
                   && string.Equals(BaseTypeName, other.BaseTypeName, StringComparison.Ordinal);
        }

        public override bool Equals(object obj) => Equals(obj as LocalAddInToken);

        public override int GetHashCode()
        {
            unchecked
            {
                var hash = AddInFullName?.GetHashCode() ?? 0;
                hash = (hash * 397) ^ (Assemblyname?.GetHashCode() ?? 0);
                return (hash * 397) ^ (BaseTypeName?.GetHashCode() ?? 0);
            }
        }

        public override string ToString() => Name ?? AddInFullName;

        /// <summary>
        /// Keeps the <see cref="AddInToken"/> behind each local token of the add-in store.
        /// </summary>
        public static class AddInTokenFinder
        {
            private static readonly Dictionary<LocalAddInToken, AddInToken> Tokens = new Dictionary<LocalAddInToken, AddInToken>();

            /// <summary>
            /// The local token for an add-in found for <paramref name="baseType"/>; an add-in found
            /// again gets the local token it had, pointing at the new <see cref="AddInToken"/>.
            /// </summary>
            public static LocalAddInToken GetLocalToken(AddInToken token, Type baseType)
            {
                if (token == null)
                    throw new ArgumentNullException(nameof(token));

                var qualificationData = new Dictionary<string, string>();
                foreach (var segment in token.QualificationData.OrderBy(x => x.Key))
                    foreach (var item in segment.Value)
                        if (!qualificationData.ContainsKey(item.Key))
                            qualificationData.Add(item.Key, item.Value);

                var local = new LocalAddInToken(token.Name, token.AddInFullName, token.AssemblyName?.FullName, qualificationData, baseType);
                lock (Tokens)
                {
                    var existing = Tokens.Keys.FirstOrDefault(x => x.Equals(local));
                    if (existing != null)
                    {
                        existing.Name = local.Name;
                        existing.QualificationData = local.QualificationData;
                        Tokens[existing] = token;
                        return existing;
                    }

                    Tokens.Add(local, token);
                }

                return local;
            }

            public static AddInToken GetToken(LocalAddInToken token)
            {
                if (token == null)
                    return null;
                lock (Tokens)
                    return Tokens.TryGetValue(token, out var addInToken) ? addInToken : null;
            }

            public static void RemoveLocalToken(LocalAddInToken token)
            {
                if (token == null)
                    return;
                lock (Tokens)
                    Tokens.Remove(token);
            }
        }
    }
}
