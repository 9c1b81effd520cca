/*
 * Per-user setting byte for a named control. It has a composite key of BenutzerId and Name, and
 * also stores the name of the control's top-level control.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class UserControlSetting : Ef.EfBaseEntity
    {
        public int BenutzerId { get; set; } // BenutzerId (Primary key)
        public string Name { get; set; } // Name (Primary key) (length: 255)
        public string NameTopLevelControl { get; set; } // NameTopLevelControl (length: 255)
        public byte Setting { get; set; } // Setting
        public byte[] Rowversion { get; set; } // RowVersion (timestamp)

        public UserControlSetting()
        {
            Setting = 0;
        }
    }
}
