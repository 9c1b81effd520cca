using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Label layout for up to six E lines and five A lines, each placed by decimal X and Y values.
    /// </summary>
    public class Etikett : EfBaseEntity
    {
        /// <summary>
        /// The key comes through the named table by JtlPkGenerated and is not set by hand.
        /// </summary>
        [JtlPkGenerated("tEtikett")]
        public int EtikettId { get; set; } // tEtikettID (Primary key)
        public string Name { get; set; } // cName
        public string EZeile1 { get; set; } // cEZeile1
        public string EZeile2 { get; set; } // cEZeile2
        public string EZeile3 { get; set; } // cEZeile3
        public string EZeile4 { get; set; } // cEZeile4
        public string EZeile5 { get; set; } // cEZeile5
        public string EZeile6 { get; set; } // cEZeile6
        /// <summary>
        /// Ex1 and Ey1 belong with EZeile1, and the same pairing holds up to line 6.
        /// </summary>
        public decimal Ex1 { get; set; } // fEX1
        public decimal Ex2 { get; set; } // fEX2
        public decimal Ex3 { get; set; } // fEX3
        public decimal Ex4 { get; set; } // fEX4
        public decimal Ex5 { get; set; } // fEX5
        public decimal Ex6 { get; set; } // fEX6
        public decimal Ey1 { get; set; } // fEY1
        public decimal Ey2 { get; set; } // fEY2
        public decimal Ey3 { get; set; } // fEY3
        public decimal Ey4 { get; set; } // fEY4
        public decimal Ey5 { get; set; } // fEY5
        public decimal Ey6 { get; set; } // fEY6
        public string AZeile1 { get; set; } // cAZeile1
        public string AZeile2 { get; set; } // cAZeile2
        public string AZeile3 { get; set; } // cAZeile3
        public string AZeile4 { get; set; } // cAZeile4
        public string AZeile5 { get; set; } // cAZeile5
        /// <summary>
        /// The A positions stop at 5 because there are only five A lines.
        /// </summary>
        public decimal Ax1 { get; set; } // fAX1
        public decimal Ax2 { get; set; } // fAX2
        public decimal Ax3 { get; set; } // fAX3
        public decimal Ax4 { get; set; } // fAX4
        public decimal Ax5 { get; set; } // fAX5
        public decimal Ay1 { get; set; } // fAY1
        public decimal Ay2 { get; set; } // fAY2
        public decimal Ay3 { get; set; } // fAY3
        public decimal Ay4 { get; set; } // fAY4
        public decimal Ay5 { get; set; } // fAY5
        /// <summary>
        /// Nullable byte, so font sizes run from 0 to 255 and may be unset.
        /// </summary>
        public byte? EFontSize { get; set; } // EFontSize
        public string EFontName { get; set; } // EFontName
        public byte? AFontSize { get; set; } // AFontSize
        public string AFontName { get; set; } // AFontName
        /// <summary>
        /// A second set of coordinates for each line, numbered the same way as Ex and Ey.
        /// </summary>
        public decimal Exx1 { get; set; } // fEXX1
        public decimal Exx2 { get; set; } // fEXX2
        public decimal Exx3 { get; set; } // fEXX3
        public decimal Exx4 { get; set; } // fEXX4
        public decimal Exx5 { get; set; } // fEXX5
        public decimal Exx6 { get; set; } // fEXX6
        public decimal Eyy1 { get; set; } // fEYY1
        public decimal Eyy2 { get; set; } // fEYY2
        public decimal Eyy3 { get; set; } // fEYY3
        public decimal Eyy4 { get; set; } // fEYY4
        public decimal Eyy5 { get; set; } // fEYY5
        public decimal Eyy6 { get; set; } // fEYY6
        public decimal Axx1 { get; set; } // fAXX1
        public decimal Axx2 { get; set; } // fAXX2
        public decimal Axx3 { get; set; } // fAXX3
        public decimal Axx4 { get; set; } // fAXX4
        public decimal Axx5 { get; set; } // fAXX5
        public decimal Ayy1 { get; set; } // fAYY1
        public decimal Ayy2 { get; set; } // fAYY2
        public decimal Ayy3 { get; set; } // fAYY3
        public decimal Ayy4 { get; set; } // fAYY4
        public decimal Ayy5 { get; set; } // fAYY5
        public byte[] Rowversion { get; set; } // rowversion
    }
}
