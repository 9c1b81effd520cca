using System.Collections.Generic;
using System.IO;

#pragma warning disable SA1649 // File name should match first type name
namespace Torlenex.Projects.ScSoftCarrierSource.Services
{
    internal class FileInfoEqualityComparer : IEqualityComparer<FileInfo>
    {
        public bool Equals(FileInfo x, FileInfo y)
        {
            // Files are equal by full path, compared case-sensitively. Two distinct FileInfo
            // objects for the same path therefore match.
            return EqualityComparer<string>.Default.Equals(x?.FullName, y?.FullName);
        }

        public int GetHashCode(FileInfo obj)
        {
            // A null obj throws here, even though Equals accepts nulls.
            return EqualityComparer<string>.Default.GetHashCode(obj.FullName);
        }
    }
}
