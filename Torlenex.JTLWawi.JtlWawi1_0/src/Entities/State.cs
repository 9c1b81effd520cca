using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Drawing;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.ProductManagement;
using Torlenex.JTLWawi.Modell.V102020.ProductManagement;
using IState = Torlenex.JTLWawi.Modell.ProductManagement.IState;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    [GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class State : EfBaseEntity, IState , IState102020
    {
        private ICollection<IStateCategory> _wrapperCategories;
        private ICollection<Torlenex.JTLWawi.Modell.ProductManagement.IStateLanguage> _wrapperLanguages;
        private ICollection<IStateTradingGroup> _wrapperTradingGroups;
        private ICollection<StateCategory> _categories;
        private ICollection<StateLanguage> _languages;
        private ICollection<Product> _products;
        private ICollection<StateTradingGroup> _tradingGroups;

        public State()
        {
            Einschraenkung = 0;
            Code = 0;
            EbayCode = 0;
            AmazonCode = 0;
            Sort = 0;
            LieferantenEntfernen = 0;
            FfnCode = 0;
            DeletableByUser = true;
            pps_ProdConditions = new HashSet<pps_ProdCondition>();
            pps_WorkJobResults = new HashSet<pps_WorkJobResult>();
            InitializePartial();
        }

        private void InitializePartial()
        {
        }

        public int ZustandId { get; set; }
        public string Suffix { get; set; }



        public bool Aktiv { get; set; }
        public string Color { get; set; }
        public NArticleStateType StateType { get; set; }
        public NStateRestriction Einschraenkung { get; set; }
        public NGoogleCode Code { get; set; }
        public NEbayCode EbayCode { get; set; }

        public NAmazonCode AmazonCode { get; set; }

        public int? Sort { get; set; }
        public byte LieferantenEntfernen { get; set; }
        public int FfnCode { get; set; }
        public byte[] Rowversion { get; set; }
        public bool DeletableByUser { get; set; }
        public int? ScxConditionId { get; set; }
        public virtual ICollection<pps_ProdCondition> pps_ProdConditions { get; set; }
        public virtual ICollection<pps_WorkJobResult> pps_WorkJobResults { get; set; }
        public virtual SCX_Condition SCX_Condition { get; set; }


        [NotMapped] Color IState.ColorValue
        {
            get => string.IsNullOrEmpty(Color) ? System.Drawing.Color.Empty : ColorTranslator.FromHtml(Color);
            set => Color = value.IsEmpty ? null : $"#{value.R:X2}{value.G:X2}{value.B:X2}";
        }

        [NotMapped]
        IEnumerable<Torlenex.JTLWawi.Modell.ProductManagement.IStateLanguage> IState.Languages =>
            _wrapperLanguages ?? (_wrapperLanguages = new CastCollection<Torlenex.JTLWawi.Modell.ProductManagement.IStateLanguage, StateLanguage>(Languages));


        public virtual ICollection<StateLanguage> Languages => _languages ?? (_languages = new HashSet<StateLanguage>());

        [NotMapped]
        IEnumerable<IStateCategory> IState.Categories =>
            _wrapperCategories ?? (_wrapperCategories = new CastCollection<IStateCategory, StateCategory>(Categories));


        public virtual ICollection<StateCategory> Categories => _categories ?? (_categories = new HashSet<StateCategory>());

        [NotMapped]
        IEnumerable<IStateTradingGroup> IState.TradingGroups =>
            _wrapperTradingGroups ?? (_wrapperTradingGroups = new CastCollection<IStateTradingGroup, StateTradingGroup>(TradingGroups));

        public virtual ICollection<StateTradingGroup> TradingGroups => _tradingGroups ?? (_tradingGroups = new HashSet<StateTradingGroup>());

        public virtual ICollection<Product> Products => _products ?? (_products = new HashSet<Product>());

        [NotMapped]
        int IState102020.Sort { get => Sort.GetValueOrDefault(); set => Sort = value; }
    }
}
