/*
 * Byte-backed category codes 1 to 5, with no Display attributes attached; 0 is not a member.
 */
namespace Torlenex.JTLWawi.Modell.Formular
{
    public enum NFormCategoryType : byte
    {
        Print = 1,

        Fax = 2,

        Save = 3,

        Mail = 4,

		Export = 5
    }
}
