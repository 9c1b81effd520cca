using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.ProductManagement;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    [GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class StateLanguage : EfBaseEntity, IStateLanguage
    {
        
        public StateLanguage()
        {
            InitializePartial();
        }

        private void InitializePartial()
        {
        }

        public int ZustandId { get; set; }
        public int SpracheId { get; set; }
        public string Name { get; set; }
        public byte[] Rowversion { get; set; }
        public virtual State State { get; set; }
        public virtual EfLanguage Language { get; set; }

        [NotMapped]
        IState IStateLanguage.State
        {
            get { return State; }
            set { State = (State) value; }
        }

        [NotMapped]
        ISpracheUsed IStateLanguage.Language
        {
            get => Language;
            set => Language = (EfLanguage) value;
        }
    }
}
