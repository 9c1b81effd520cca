/*
 * Result row holding nullable category, parent category and level values.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities {
    public class Pos_IfKategoriebaumReturnModel {
        public int? kKategorie { set; get; }
        public int? kOberKategorie { set; get; }
        public int? nLevel { set; get; }
    }
}
