/*
 * Stores one user's display settings for a statistic built from a template. These are the diagram
 * type, whether key and value labels are shown, label rotation, and how strip and major grid lines
 * are shown.
 */
#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // Mobile_Statistic
 /// <summary>
 /// Statistic
 /// </summary>
    public class Mobile_Statistic : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        /// <summary>
        /// primary key
        /// </summary>
        public int StatisticsId { get; set; }

        public int StatistikVorlageId { get; set; }

        public int DiagramType { get; set; }

        public bool KeyLabelsVisible { get; set; }

        public bool ValueLabelsVisible { get; set; }

        public bool RotateLabels { get; set; }

        public int StripLinesVisibility { get; set; }

        public int MajorLinesVisibility { get; set; }

        public int BenutzerId { get; set; }
    }
}
#pragma warning restore 1591
