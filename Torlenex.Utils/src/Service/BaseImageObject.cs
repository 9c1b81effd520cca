/*
 * Declares an abstract disposable image whose members are all left to subclasses: raw bytes and
 * length, width and height, origin, validity with error message or exception, a hash, thumbnails
 * as bytes or IImageObject, and Resize.
 */
using Catel;
using System;

namespace Torlenex.Utils.Service
{
    public abstract class BaseImageObject : Disposable, IImageObject
    {
        public abstract int Length { get; }
        public abstract byte[] BinaryData { get; }
        public abstract ImageObjectOrigin Origin { get; }
        public abstract string ErrorMessage { get; }
        public abstract Exception Exception { get; }
        public abstract bool IsValid { get; }
        public abstract int Width { get; }
        public abstract int Height { get; }
        public abstract byte[] CreateThumbnail();

        public abstract string GetHash();

        public abstract IImageObject GetThumbnail();

        public abstract void Resize(int width, int height);
    }
}
