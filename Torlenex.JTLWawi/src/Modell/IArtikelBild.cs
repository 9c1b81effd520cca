/*
 * Article picture record that holds the image both as a settable Image and as a read-only byte
 * array, with a read-only Path. SetImage takes a path, or a path and a file name. Nr is a byte, so
 * it ranges from 0 to 255.
 */
using System;
using System.Drawing;
using Torlenex.JTLWawi.Features;

namespace Torlenex.JTLWawi.Modell
{
    [SuppliedVersion("0.9.9.923", "0.9.9.923")]
    public interface IArtikelBild : IEntity, ICreateableEntity
    {
        int ArtikelBildId { get; set; }
        int ArtikelId { get; set; }
        bool DelInet { get; set; }
        bool Inet { get; set; }
        string InetPict { get; set; }
        DateTime LastModified { get; set; }
        int? MainArtikelBild { get; set; }
        byte Nr { get; set; }
        string Path { get; }
        Image Picture { get; set; }
        byte[] PictureData { get; }
        int? Size { get; set; }

        void SetImage(string path);

        void SetImage(string path, string filename);
    }
}
