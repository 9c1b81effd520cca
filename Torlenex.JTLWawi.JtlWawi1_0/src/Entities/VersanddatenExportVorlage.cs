/*
 * Holds an export template as auto-properties on an EfBaseEntity subclass, with a constructor that
 * gives four members their starting values.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class VersanddatenExportVorlage:Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        /// <summary>
        /// FilenameTemplate and PathTemplate start as empty strings rather than null, so string
        /// methods can be called on them straight away. The two byte members set to 0 would be 0
        /// anyway, and Name and ContentXml stay null.
        /// </summary>
        public VersanddatenExportVorlage()
        {
            FilenameTemplate = "";
            ExistingFileAction = 0;
            Expertenmodus = 0;
            PathTemplate = "";
        }
        public int VersanddatenExportVorlageId { get; set; }
        public string Name { get; set; }
        public string ContentXml { get; set; }
        public string FilenameTemplate { get; set; }
        public byte ExistingFileAction { get; set; }
        public int? AdressExportVorlageId { get; set; }
        public byte Expertenmodus { get; set; }
        public string PathTemplate { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
