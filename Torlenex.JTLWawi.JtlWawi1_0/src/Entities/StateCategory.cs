using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.ProductManagement;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    [GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class StateCategory : EfBaseEntity, IStateCategory
    {
        public StateCategory()
        {
            InitializePartial();
        }

        private void InitializePartial()
        {
        }

        public int ZustandKategorieId { get; set; }
        public int ZustandId { get; set; }
        public int KategorieId { get; set; }
        public bool IstMarkiert { get; set; }
        public byte[] Rowversion { get; set; }
        public virtual State State { get; set; }
        public virtual Category Category { get; set; }

        [NotMapped]
        IState IStateCategory.State
        {
            get { return State; }
            set { State = (State) value; }
        }

        [NotMapped]
        IKategorie IStateCategory.Category
        {
            get => Category;
            set => Category = (Category) value;
        }
    }
}
