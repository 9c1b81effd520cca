using Catel.Data;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using Torlenex.Utils.Linq;
using Torlenex.Utils.Versioning;
using Torlenex.Utils.PluginSystem.Impl;

namespace Torlenex.Utils.PluginSystem.Impl
{
    /// <summary>
    /// Tracked Catel model whose values live in registered property data, so every setter raises
    /// change notifications and the whole state can be saved, restored and compared as one unit.
    /// </summary>
    [Serializable]
    [DebuggerDisplay("Identity: {Identity}, Name: {Name}")]
    class PluginMetaData : SavableModelBase<PluginMetaData>, IPluginMetaData
    {
        #region Constructors

        /// <summary>
        /// Initializes a new object.
        /// </summary>
        public PluginMetaData()
            : base()
        {
            // Do nothing
        }

        /// <summary>
        /// Initializes a new object based on <see cref="SerializationInfo"/>.
        /// </summary>
        /// <param name="info">The <see cref="SerializationInfo"/>.</param>
        /// <param name="context">The <see cref="StreamingContext"/>.</param>
        protected PluginMetaData(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Do nothing
        }

        /// <summary>
        /// Builds a new description from any IPluginMetaData by copying each scalar value through
        /// its tracked setter and then filling the collections. IsEnabled, SubContractNames and
        /// Exceptions are not taken from the source and keep their defaults (false and empty).
        /// </summary>
        internal static PluginMetaData Create(IPluginMetaData arg)
        {
            // The version range, version and licence object are assigned by reference, so the copy
            // shares those instances with the source.
            var metaData = new PluginMetaData()
            {
                PluginFile = arg.PluginFile,
                Name = arg.Name,
                FileHash = arg.FileHash,
                CompatiblityVersions = arg.CompatiblityVersions,
                ContractName = arg.ContractName,
                Description = arg.Description,
                Group = arg.Group,
                Identity = arg.Identity,
                IsLicensed = arg.IsLicensed,
                License = arg.License,
                PluginClassName = arg.PluginClassName,
                Publisher = arg.Publisher,
                Version = arg.Version,
                IsNoCatalog = arg.IsNoCatalog,
            };
            // Contexts, dependencies and sub-plug-ins are appended to the collections the new
            // object already owns, because the container properties have no setters. Each argument
            // sequence is enumerated here, so a null sequence would throw and a lazy one is
            // evaluated only once.
            metaData.CompatibleContextsContainer.AddRange(arg.CompatibleContexts);
            metaData.DependenciesContainer.AddRange(arg.Dependencies);
            // Sub-plug-in entries are added as the same references the source holds and are not
            // copied into new descriptions, so a later change to a sub-plug-in is seen through
            // both descriptions.
            metaData.SubPluginContainer.AddRange(arg.SubPlugins);
            
            return metaData;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Register the ContractName property so it is known in the class.
        /// </summary>
        public static readonly PropertyData ContractNameProperty = RegisterProperty<PluginMetaData, string>(x => x.ContractName);
        public string ContractName
        {
            get { return GetValue<string>(ContractNameProperty); }
            set { SetValue(ContractNameProperty, value); }
        }

        /// <summary>
        /// Register the Identity property so it is known in the class.
        /// </summary>
        public static readonly PropertyData IdentityProperty = RegisterProperty<PluginMetaData, Guid>(model => model.Identity);
        public Guid Identity
        {
            get { return GetValue<Guid>(IdentityProperty); }
            set { SetValue(IdentityProperty, value); }
        }

        /// <summary>
        /// Register the Group property so it is known in the class.
        /// </summary>
        public static readonly PropertyData GroupProperty = RegisterProperty<PluginMetaData, Guid>(model => model.Group);
        public Guid Group
        {
            get { return GetValue<Guid>(GroupProperty); }
            set { SetValue(GroupProperty, value); }
        }

        /// <summary>
        /// Built anew from Identity, Group and Version on every read and never stored, so it always
        /// matches the current values. Because it is not a registered property, it raises no change
        /// notification and is not part of the saved state.
        /// </summary>
        public PluginIdentifier Identifier { get { return new PluginIdentifier(Identity, Group, Version); } }
        /// <summary>
        /// Register the Name property so it is known in the class.
        /// </summary>
        public static readonly PropertyData NameProperty = RegisterProperty<PluginMetaData, string>(model => model.Name);
        public string Name
        {
            get { return GetValue<string>(NameProperty); }
            set { SetValue(NameProperty, value); }
        }
        /// <summary>
        /// Register the Publisher property so it is known in the class.
        /// </summary>
        public static readonly PropertyData PublisherProperty = RegisterProperty<PluginMetaData, string>(model => model.Publisher);
        public string Publisher
        {
            get { return GetValue<string>(PublisherProperty); }
            set { SetValue(PublisherProperty, value); }
        }

        /// <summary>
        /// Register the Description property so it is known in the class.
        /// </summary>
        public static readonly PropertyData DescriptionProperty = RegisterProperty<PluginMetaData, string>(model => model.Description);
        public string Description
        {
            get { return GetValue<string>(DescriptionProperty); }
            set { SetValue(DescriptionProperty, value); }
        }

        /// <summary>
        /// Register the Version property so it is known in the class.
        /// </summary>
        public static readonly PropertyData VersionProperty = RegisterProperty<PluginMetaData, XSemVersion>(model => model.Version);
        public XSemVersion Version
        {
            get { return GetValue<XSemVersion>(VersionProperty); }
            set { SetValue(VersionProperty, value); }
        }

        /// <summary>
        /// Register the IsLicensed property so it is known in the class.
        /// </summary>
        public static readonly PropertyData IsLicensedProperty = RegisterProperty<PluginMetaData, bool?>(model => model.IsLicensed);
        /// <summary>
        /// Nullable, so there is a third state beside licensed and not licensed; the default is
        /// null.
        /// </summary>
        public bool? IsLicensed
        {
            get { return GetValue<bool?>(IsLicensedProperty); }
            set { SetValue(IsLicensedProperty, value); }
        }
        /// <summary>
        /// Register the License property so it is known in the class.
        /// </summary>
        public static readonly PropertyData LicenseProperty = RegisterProperty<PluginMetaData, object>(model => model.License);
        /// <summary>
        /// Typed as object, so any licence payload can be stored, and callers must cast it
        /// themselves.
        /// </summary>
        public object License
        {
            get { return GetValue<object>(LicenseProperty); }
            set { SetValue(LicenseProperty, value); }
        }

        /// <summary>
        /// Register the CompatiblityVersions property so it is known in the class.
        /// </summary>
        public static readonly PropertyData CompatiblityVersionsProperty = RegisterProperty<PluginMetaData, VersionRange>(model => model.CompatiblityVersions);
        /// <summary>
        /// The range is stored as given, and a null range is accepted.
        /// </summary>
        public VersionRange CompatiblityVersions
        {
            get { return GetValue<VersionRange>(CompatiblityVersionsProperty); }
            set { SetValue(CompatiblityVersionsProperty, value); }
        }

        /// <summary>
        /// Register the DependenciesContainer property so it is known in the class.
        /// </summary>
        public static readonly PropertyData DependenciesContainerProperty = RegisterProperty<PluginMetaData, ObservableCollection<PluginDependencyIdentifier>>(x => x.DependenciesContainer, () => new ObservableCollection<PluginDependencyIdentifier>());
        /// <summary>
        /// Read-only view over DependenciesContainer. Callers of the interface get the live
        /// collection, so later additions to the container show through this sequence.
        /// </summary>
        public IEnumerable<PluginDependencyIdentifier> Dependencies => DependenciesContainer;
        public ObservableCollection<PluginDependencyIdentifier> DependenciesContainer
        {
            get { return GetValue<ObservableCollection<PluginDependencyIdentifier>>(DependenciesContainerProperty); }
        }

        /// <summary>
        /// Register the CompatibleContextsContainer property so it is known in the class.
        /// </summary>
        public static readonly PropertyData CompatibleContextsContainerProperty = RegisterProperty<PluginMetaData, ObservableCollection<Guid>>(x => x.CompatibleContextsContainer, () => new ObservableCollection<Guid>());
        /// <summary>
        /// Same pattern as Dependencies: a live, read-only view of the container that Create fills.
        /// </summary>
        public IEnumerable<Guid> CompatibleContexts => CompatibleContextsContainer;
        public ObservableCollection<Guid> CompatibleContextsContainer
        {
            get { return GetValue<ObservableCollection<Guid>>(CompatibleContextsContainerProperty); }
        }

        /// <summary>
        /// Register the SubPluginContainer property so it is known in the class.
        /// </summary>
        public static readonly PropertyData SubPluginContainerProperty = RegisterProperty<PluginMetaData, ObservableCollection<IPluginMetaData>>(x => x.SubPluginContainer, () => new ObservableCollection<IPluginMetaData>());
        /// <summary>
        /// Live view over SubPluginContainer, whose entries are typed only as IPluginMetaData, so
        /// nested descriptions do not have to be of this class.
        /// </summary>
        public IEnumerable<IPluginMetaData> SubPlugins => SubPluginContainer;
        public ObservableCollection<IPluginMetaData> SubPluginContainer
        {
            get { return GetValue<ObservableCollection<IPluginMetaData>>(SubPluginContainerProperty); }
        }

        /// <summary>
        /// Register the SubContractNames property so it is known in the class.
        /// </summary>
        public static readonly PropertyData SubContractNamesProperty = RegisterProperty<PluginMetaData, ObservableCollection<string>>(x => x.SubContractNames, () => new ObservableCollection<string>());
        /// <summary>
        /// Default is an empty collection; Create never fills it.
        /// </summary>
        public ObservableCollection<string> SubContractNames
        {
            get { return GetValue<ObservableCollection<string>>(SubContractNamesProperty); }
        }

        /// <summary>
        /// Register the IsEnabled property so it is known in the class.
        /// </summary>
        public static readonly PropertyData IsEnabledProperty = RegisterProperty<PluginMetaData, bool>(model => model.IsEnabled);
        /// <summary>
        /// Not copied by Create, so a new copy always starts as not enabled.
        /// </summary>
        public bool IsEnabled
        {
            get { return GetValue<bool>(IsEnabledProperty); }
            set { SetValue(IsEnabledProperty, value); }
        }

        /// <summary>
        /// Register the PluginFile property so it is known in the class.
        /// </summary>
        public static readonly PropertyData PluginFileProperty = RegisterProperty<PluginMetaData, string>(model => model.PluginFile);
        public string PluginFile
        {
            get { return GetValue<string>(PluginFileProperty); }
            set { SetValue(PluginFileProperty, value); }
        }

        /// <summary>
        /// Load errors are kept as a tracked collection, so anything added here becomes part of the
        /// object's property state in the same way as the other values.
        /// </summary>
        public static readonly PropertyData ExceptionsProperty = RegisterProperty<PluginMetaData, ObservableCollection<Exception>>(x => x.Exceptions, () => new ObservableCollection<Exception>());
        public ObservableCollection<Exception> Exceptions
        {
            get { return GetValue<ObservableCollection<Exception>>(ExceptionsProperty); }
        }

        /// <summary>
        /// Register the PluginClassName property so it is known in the class.
        /// </summary>
        public static readonly PropertyData PluginClassNameProperty = RegisterProperty<PluginMetaData, string>(model => model.PluginClassName);
        public string PluginClassName
        {
            get { return GetValue<string>(PluginClassNameProperty); }
            set { SetValue(PluginClassNameProperty, value); }
        }

        /// <summary>
        /// Register the PluginHash property so it is known in the class.
        /// </summary>
        public static readonly PropertyData PluginHashProperty = RegisterProperty<PluginMetaData, string>(x=>x.FileHash);
        /// <summary>
        /// The registered field is named PluginHashProperty, but it backs FileHash; any code that
        /// looks the value up by name has to use FileHash.
        /// </summary>
        public string FileHash
        {
            get { return GetValue<string>(PluginHashProperty); }
            set { SetValue(PluginHashProperty, value); }
        }

        /// <summary>
        /// Register the IsNoCatalog property so it is known in the class.
        /// </summary>
        public static readonly PropertyData IsNoCatalogProperty = RegisterProperty<PluginMetaData, bool>(x => x.IsNoCatalog, false);
        /// <summary>
        /// Registered with an explicit default of false.
        /// </summary>
        public bool IsNoCatalog
        {
            get { return GetValue<bool>(IsNoCatalogProperty); }
            set { SetValue(IsNoCatalogProperty, value); }
        }

        #endregion
    }
}
