/*
 * Defines a named field type with a data-type enum and a regex string. A new instance starts with
 * DatenTyp set to EINGABE.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.AttributeUsage;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class FieldType : EfBaseEntity, ISupportFeatures<IEntity>, IFeldTyp
    {
        #region Scalar Properties

        public int FeldTypId { get; set; }
		public string Name { get; set; }
		public NFreeFieldType DatenTyp { get; set; }
        /// <summary>
        /// The pattern is stored only as text; this class never compiles or applies it.
        /// </summary>
        public string Regex { get; set; }
        public byte[] Rowversion { get; set; }

        #endregion

        
            #region Constructors
		public FieldType()
		{
			DatenTyp = NFreeFieldType.EINGABE;
		}
		#endregion


    }
}
