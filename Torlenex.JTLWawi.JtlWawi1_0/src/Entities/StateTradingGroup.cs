using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.ProductManagement;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    [GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class StateTradingGroup : EfBaseEntity, IStateTradingGroup
    {
        public StateTradingGroup()
        {
            InitializePartial();
        }

        private void InitializePartial()
        {
        }


        public int ZustandWarengruppeId { get; set; }
        public int ZustandId { get; set; }
        public int WarengruppeId { get; set; }
        public byte[] Rowversion { get; set; }
        public virtual CommodityGroup TradingGroup { get; set; }
        public virtual State State { get; set; }

        [NotMapped]
        IState IStateTradingGroup.State
        {
            get { return State; }
            set { State = (State) value; }
        }

        [NotMapped]
        IWarengruppe IStateTradingGroup.TradingGroup
        {
            get => TradingGroup;
            set => TradingGroup = (CommodityGroup) value;
        }
    }
}
