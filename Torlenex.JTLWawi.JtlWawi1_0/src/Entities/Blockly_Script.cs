/*
 * Stores one Blockly script as binary data with its name, sort order, debug, verbose and enabled
 * flags, owning user, creation and change times and an optional directory.
 */
using System;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Blockly_Script : EfBaseEntity
    {
        public int ScriptId { get; set; } // kScript (Primary key)
        public string Name { get; set; } // cName (length: 1073741823)
        public byte[] Data { get; set; } // cData
        public int Sort { get; set; } // nSort
        public bool Debug { get; set; } // bDebug
        public bool Verbose { get; set; } // bVerbose
        /// <summary>
        /// A null DirectoryId leaves the script outside any Blockly_Directory; otherwise it holds
        /// the key of the directory behind the Blockly_Directory navigation.
        /// </summary>
        public int? DirectoryId { get; set; } // kDirectory
        public int BenutzerId { get; set; } // kBenutzer
        public System.DateTime Created { get; set; } // dCreated
        public System.DateTime Modified { get; set; } // dModified
        public bool Enabled { get; set; } // bEnabled
        public byte[] Rowversion { get; set; }

        public virtual Blockly_Directory Blockly_Directory { get; set; } // FK_tBlockly_Script_tBlockly_Directory
    }
}
