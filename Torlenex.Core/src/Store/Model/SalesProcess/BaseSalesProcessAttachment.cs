namespace Torlenex.Core.Store.Model.SalesProcess
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Threading.Tasks;

    /// <summary>
    /// Der Basistyp aller <see cref="ISalesProcessAttachment"/> Objekte abst.
    /// </summary>
    public abstract class BaseSalesProcessAttachment : BaseIdentifier, ISalesProcessAttachment
    {
        /// <summary>
        /// The cached bytes are filled only by PreLoad.
        /// </summary>
        private byte[] _data;
        private bool _isPreloaded;

        /// <inheritdoc />
        public override Guid TypeId => TypeIdentifiers.SalesProcessAttachmentIdentifier;

        /// <inheritdoc />
        public virtual long Size
        {
            get;
            protected set;
        }

        /// <inheritdoc />
        public virtual string Name
        {
            get;
            protected set;
        }

        /// <inheritdoc />
        public virtual string MimeType
        {
            get;
            protected set;
        }

        /// <inheritdoc />
        public virtual string Description
        {
            get;
            protected set;
        }

        /// <inheritdoc />
        public virtual ISalesPosition PositionIdentifier
        {
            get;
            protected set;
        }

        /// <summary>
        /// Gibt den eigentlichen DatenStream ab asynchron.
        /// </summary>
        /// <returns>Der DatenStream für den Anhang.</returns>
        public Task<Stream> GetStream()
        {
            // After a successful PreLoad, each call returns a new MemoryStream over the cached
            // bytes, so callers can dispose it independently.
            return this._isPreloaded ? Task.FromResult<Stream>(new MemoryStream(this._data)) : this.LoadDataStream();
        }

        /// <summary>
        /// Lädt die Daten des Anhanges.
        /// </summary>
        /// <returns>
        /// Ein Wert der angibt ob die Datenübertragung erfolgreich war.
        /// </returns>
        public async Task<bool> PreLoad()
        {
            using (Stream stream = await this.LoadDataStream())
            {
                using (MemoryStream memStream = new MemoryStream())
                {
                    await stream.CopyToAsync(memStream);
                    // The stream is rewound before ToArray, which copies the whole buffer
                    // regardless of position.
                    memStream.Seek(0, SeekOrigin.Begin);
                    this._data = memStream.ToArray();
                    // Empty content counts as not preloaded, so GetStream keeps loading from
                    // LoadDataStream for zero-byte attachments.
                    this._isPreloaded = this._data.Any();

                    return this._isPreloaded;
                }
            }

        }

        /// <summary>
        /// Lädt asynchron den DatenStream des Anhanges.
        /// </summary>
        /// <returns>Tatsächlichen Stream</returns>
        protected virtual Task<Stream> LoadDataStream()
        {
            // The default returns an empty stream, so unless a derived type overrides this,
            // PreLoad returns false.
            return Task.FromResult<Stream>(new MemoryStream());
        }
    }
}
