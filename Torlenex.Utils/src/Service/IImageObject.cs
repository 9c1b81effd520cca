/*
 * Describes one loaded image: its raw bytes and length, pixel size, origin, and whether it is
 * valid, with an error message and exception, plus thumbnail, hash and resize operations.
 */
using Catel;
using System;

namespace Torlenex.Utils.Service
{
    public interface IImageObject
    {
        int Length { get; }

        byte[] BinaryData { get; }

        ImageObjectOrigin Origin { get; }

        string ErrorMessage { get; }

        Exception Exception { get; }

        bool IsValid { get; }

        int Width { get; }

        int Height { get; }

        byte[] CreateThumbnail();

        string GetHash();

        IImageObject GetThumbnail();

        void Resize(int width, int height);
    }
}
