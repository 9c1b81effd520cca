/*
 * Describes how an add-in is to be activated: its isolation type, security level, an optional
 * environment and whether a single shared instance is used. The constructors chain, each adding
 * one setting on top of the defaults of AppDomain isolation, Host security and singleton on.
 * Activation type, security level and the singleton flag are serialized; the environment is not.
 */
using System;
using System.AddIn.Hosting;
using System.Runtime.Serialization;

namespace Torlenex.AddinManager
{
    [SerializableAttribute]
    [DataContract]
    public class AddInActivationDescriptor
    {
        
        /// <summary>
        /// Kept out of binary serialization, so a deserialized copy has a null environment.
        /// </summary>
        [NonSerialized]
        private AddInEnvironment _activationEnvironment;

        private AddInActivationType _activationType;

        private AddInSecurityLevel _securityLevel;

        /// <summary>
        /// The field initializer runs before every constructor, so each overload starts with
        /// singleton true.
        /// </summary>
        private bool _singleton = true;
        
        public AddInActivationDescriptor()
        {
            _activationType = AddInActivationType.AppDomain;
            _securityLevel = AddInSecurityLevel.Host;
        }
        
        /// <summary>
        /// Calls this() first, so the security level stays Host unless a longer overload replaces
        /// it.
        /// </summary>
        public AddInActivationDescriptor(AddInActivationType activationType)
            : this()
        {
            _activationType = activationType;
        }

        public AddInActivationDescriptor(AddInActivationType activationType, AddInSecurityLevel securityLevel)
            : this(activationType)
        {
            _securityLevel = securityLevel;
        }

        public AddInActivationDescriptor(AddInActivationType activationType, AddInSecurityLevel securityLevel, AddInEnvironment activationEnvironment)
            : this(activationType, securityLevel)
        {
            _activationEnvironment = activationEnvironment;
        }

        [DataMember]
        public AddInActivationType ActivationType { get { return _activationType; } set { _activationType = value; } }
        [DataMember]
        public AddInSecurityLevel SecurityLevel { get { return _securityLevel; } set { _securityLevel = value; } }

        [IgnoreDataMember]
        public AddInEnvironment ActivationEnvironment { get { return _activationEnvironment; } set { _activationEnvironment = value; } }

        [DataMember]
        public bool Singleton { get { return _singleton; } set { _singleton = value; } }
        
    }
}
