/*
 * Stores one return reason with an active flag, a restriction, WMS visibility, a sort order,
 * external codes and a colour kept as text. It implements two interface versions. The later one
 * sees Sort as a non-null int through an explicit wrapper, and ColorValue converts the stored text
 * to and from System.Drawing.Color. Languages and Categories are get-only, NotMapped and never
 * assigned here, so they are null on every instance this class builds.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.Drawing;
    using System.Collections.Generic;    
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.Modell.ReturnManagement;
    using Torlenex.JTLWawi.Modell.V102020.ReturnManagement;
    using Torlenex.JTLWawi.Modell;


    using JtlWawi1_0.Ef;
    
    public class ReturnsReason : EfBaseEntity, IReturnsReason, IReturnsReason102020
    {
        #region Primitive Properties
    
        public int RmGrundId
        {
            get;
            set;
        }

        public bool Aktiv
        {
            get;
            set;
        }
    
        public string Color
        {
            get;
            set;
        }
    
        public NReturnsReasonRestrict Einschraenkung
        {
            get;
            set;
        }
    
        public bool WmsVisible
        {
            get;
            set;
        }
    
        public int? Sort
        {
            get;
            set;
        }

        [NotMapped]
        int IReturnsReason102020.Sort
        {
            // Reading turns a null Sort into 0, so through this interface null and 0 look the
            // same; writing always stores a non-null value.
            get => Sort.GetValueOrDefault();
            set => Sort = value;
        }
    
        public int FfnCode
        {
            get;
            set;
        }
    
        public byte[] Rowversion
        {
            get;
            set;
        }

        public byte FfnDefaultMapping
        {
            get;
            set;
        }

        public int? ScxReasonId
        {
            get;
            set;
        }
        #endregion

        #region Navigation Properties
    
    	public virtual SCX_ReturnReason SCX_ReturnReason
    	{
    		get;
    		set;
    	}
    	[NotMapped]
    	public IEnumerable<IReturnsReasonLanguage> Languages { get; }
    	[NotMapped]
    	public IEnumerable<IReturnsReasonCategory> Categories { get; }

        #endregion

    	/// <summary>
    	/// Reads and writes the hex text of the mapped Color column.
    	/// </summary>
    	[NotMapped]
    	public Color ColorValue
    	{
    		// Null or empty text gives Color.Empty; otherwise the text is parsed by FromHtml, so
    		// "#FF8000" yields R=255, G=128, B=0.
    		get => string.IsNullOrEmpty(Color) ? System.Drawing.Color.Empty : ColorTranslator.FromHtml(Color);
    		// Alpha is dropped: a colour with A=128, R=255, G=128, B=0 is stored as "#FF8000", and
    		// Color.Empty is stored as null.
    		set => Color = value.IsEmpty ? null : $"#{value.R:X2}{value.G:X2}{value.B:X2}";
    	}

    #region Initialize Collections

        /// <summary>
        /// Sort starts at 0 rather than null, and Einschraenkung starts at enum value 0.
        /// </summary>
        public ReturnsReason()
        {
            this.Einschraenkung = (NReturnsReasonRestrict)(0);

            this.WmsVisible = false;
            this.Sort = 0;
            this.FfnCode = 0;
    		this.FfnDefaultMapping = (byte)0;
        }
    
    #endregion

    }
}
