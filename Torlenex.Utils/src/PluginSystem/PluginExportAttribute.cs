using System;
using System.ComponentModel.Composition;
using JetBrains.Annotations;

namespace Torlenex.Utils.PluginSystem
{
	/// <summary>
    /// Meta Daten Attribut mit welche die Identity angegeben wird.
    /// </summary>
    /// <exclude />
    [MetadataAttribute, AttributeUsage(AttributeTargets.Class)]
    public class PluginExportAttribute : ExportAttribute
    {
        public PluginExportAttribute([NotNull]string contractName, [NotNull] string identityGuid)
            : base(contractName)
        {
            // Parsing normalizes the text, e.g. an uppercase or braced Guid string becomes the
            // lowercase hyphenated form; an invalid string throws while the attribute is being
            // read.
            Identity = Guid.Parse(identityGuid).ToString();
        }

        public PluginExportAttribute([NotNull]Type contractType, [NotNull]string identityGuid)
            : base(contractType)
        {
            Identity = Guid.Parse(identityGuid).ToString();
        }

        public PluginExportAttribute([NotNull]string contractName, [NotNull]Type contractType, [NotNull]string identityGuid)
            : base(contractName, contractType)
        {
            Identity = Guid.Parse(identityGuid).ToString();
        }

        /// <summary>
        /// Identifier welcher dem exportierten Plugin zugewiesen ist. 
        /// Soll verwendet werden um das zu instanzierende Plugin auszuwählen.
        /// </summary>
        public string Identity { get; }
    }
}
