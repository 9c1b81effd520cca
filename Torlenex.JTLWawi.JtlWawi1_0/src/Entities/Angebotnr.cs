/*
 * Entity class for tAngebotnr that holds only an AngebotNrId primary key and a rowversion byte
 * array.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
// tAngebotnr
public class Angebotnr : EfBaseEntity 
{
    public int AngebotNrId { get; set; } // AngebotNrID (Primary key)
    public byte[] Rowversion { get; set; } // rowversion

    public Angebotnr()
    {
    }
}

}
