/*
 * Declares a stored file as raw Data bytes, with FileName, FileType, FileHash text, an int
 * FileSizeKb, the creating BenutzerId and a non-nullable ErstellDatum.
 */
namespace Torlenex.JTLWawi.Modell.Main
{
    using System;
    
    public interface IFile : ICreateableEntity, IEntity, ISupportFeatures<IEntity>
    {
        int FileId { get; set; }

        byte[] Data { get; set; }

        int BenutzerId { get; set; }

        System.DateTime ErstellDatum { get; set; }

        string FileHash { get; set; }

        string FileName { get; set; }

        string FileType { get; set; }

        int FileSizeKb { get; set; }
    }
}
