/*
 * Holds the PermanentInventur settings for one WarenLagerId as an EfBaseEntity with no logic of
 * its own. It has four process flags (SaKo, RoKo, Umlagerung, Minusbuchung), seven Day flags
 * suffixed Mo through So, a procedure number with a skip flag, and limits on quantity, item count
 * and months. Every value is only stored and read.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class WMS_PermanentInventurOptionen : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int WarenLagerId { get; set; }
        public bool PermanentInventur { get; set; }
        public bool PermanentInventurProzessSaKo { get; set; }
        public bool PermanentInventurProzessRoKo { get; set; }
        public bool PermanentInventurProzessUmlagerung { get; set; }
        public bool PermanentInventurProzessMinusbuchung { get; set; }
        public bool PermanentInventurDayMo { get; set; }
        public bool PermanentInventurDayDi { get; set; }
        public bool PermanentInventurDayMi { get; set; }
        public bool PermanentInventurDayDo { get; set; }
        public bool PermanentInventurDayFr { get; set; }
        public bool PermanentInventurDaySa { get; set; }
        public bool PermanentInventurDaySo { get; set; }
        public int PermanentInventurProcedure { get; set; }
        public bool PermanentInventurProcedureSkip { get; set; }
        public bool PermanentInventurWithStock { get; set; }
        /// <summary>
        /// This is a decimal limit, unlike the int PermanentInventurMaxItems below; an unset value
        /// is 0.
        /// </summary>
        public decimal PermanentInventurMaxQuantity { get; set; }
        public int PermanentInventurMaxItems { get; set; }
        public int PermanentInventurMinMonth { get; set; }
        public bool PermanentInventurCheckList { get; set; }
    }
}
