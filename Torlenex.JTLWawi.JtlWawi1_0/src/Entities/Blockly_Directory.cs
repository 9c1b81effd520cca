using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using System;
using System.Collections.Generic;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    [System.CodeDom.Compiler.GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class Blockly_Directory : EfBaseEntity
    {
        public int DirectoryId { get; set; } // kDirectory (Primary key)
        public int? ParentDirectoryId { get; set; } // kParentDirectory
        public string Name { get; set; } // cName (length: 1073741823)
        public int Sort { get; set; } // nSort
        public int BenutzerId { get; set; } // kBenutzer
        public System.DateTime Created { get; set; } // dCreated
        public int Type { get; set; } // nType
        public byte[] Rowversion { get; set; }

        public virtual ICollection<Blockly_Directory> Blockly_Directories { get; set; } // Blockly_Directory.FK_tBlockly_Directory_kParentDirectory
        public virtual ICollection<Blockly_Script> Blockly_Scripts { get; set; } // Blockly_Script.FK_tBlockly_Script_tBlockly_Directory
        public virtual Blockly_Directory Blockly_Directory_KParentDirectory { get; set; } // FK_tBlockly_Directory_kParentDirectory

        public Blockly_Directory()
        {
            Type = 0;
            Blockly_Directories = new System.Collections.Generic.HashSet<Blockly_Directory>();
            Blockly_Scripts = new System.Collections.Generic.HashSet<Blockly_Script>();
        }
    }
}
