using Catel.IoC;
using System;
using System.ComponentModel.Composition;
using System.Linq;

namespace Torlenex.Utils.PluginSystem
{
    /// <summary>
    /// Metadata to register an component from a Plugin vor Service plugin store.
    /// </summary>
    /// <seealso cref="System.ComponentModel.Composition.ExportAttribute" />
    [AttributeUsage(AttributeTargets.Class)]
    [MetadataAttribute]
    public class CoreComponentPluginExportAttribute : PluginExportAttribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CoreComponentPluginExportAttribute" /> class.
        /// </summary>
        /// <param name="contractName">The <see cref="ExportAttribute.ContractName"></see> property for the export expressed as a <see cref="System.String"></see> .</param>
        /// <param name="identityGuid">The base guid.</param>
        /// <param name="allowReRegister">if set to <c>true</c> [allow re register].</param>
        public CoreComponentPluginExportAttribute(string contractName, string identityGuid, bool allowReRegister) : base(contractName, identityGuid)
        {
            // Stored as MEF metadata, so readers can check it without creating the plugin.
            AllowReRegister = allowReRegister;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CoreComponentPluginExportAttribute" /> class.
        /// </summary>
        /// <param name="contractType">The type that identifies the export.</param>
        /// <param name="identityGuid">The base guid.</param>
        /// <param name="allowReRegister">if set to <c>true</c> [allow re register].</param>
        public CoreComponentPluginExportAttribute(Type contractType, string identityGuid, bool allowReRegister) : base(contractType, identityGuid)
        {
            AllowReRegister = allowReRegister;
        }

        /// <summary>
        /// Gets a value indicating whether [allow re register].
        /// </summary>
        /// <value>
        /// <c>true</c> if [allow re register]; otherwise, <c>false</c>.
        /// </value>
        public bool AllowReRegister { get; }
    }
}
