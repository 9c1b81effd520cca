/*
 * Base for stored entities: an overridable integer id plus raw byte data.
 */
namespace Torlenex.JTLWawi.Modell {
    public abstract class StorageEntity
    {
        public virtual int Id { get; set; }

        public byte[] Data { get; set; }
    }
}
