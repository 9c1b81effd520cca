using System.CodeDom.Compiler;
using System.Collections.Generic;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // xplugin_torlenex_scx_jfl8mq_scx_condition
    [GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class SCX_Condition : EfBaseEntity
    {
        public int ConditionId { get; set; } // ConditionId (Primary key)
        public string Condition { get; set; } // Condition

        public virtual ICollection<State> States { get; set; } // xplugin_torlenex_scx_jfl8mq_State.FK_State_SCX_Condition

        public SCX_Condition()
        {
            States = new HashSet<State>();
        }
    }
}
