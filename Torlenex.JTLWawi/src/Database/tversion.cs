/*
 * LINQ to SQL entity for the single cVersion column of dbo.tversion. It implements no
 * change-notification interfaces, so its setter only calls the partial hooks around the field
 * write, and only when the value differs.
 */
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Torlenex.JTLWawi.Database
{
    [Table(Name = @"dbo.tversion")]
    public partial class tversion
    {
        #region Erweiterungspunkte

        partial void OnCreated();
        partial void OncVersionChanging(string value);
        partial void OncVersionChanged();

        #endregion

        #region Felder

        private string _cVersion;

        #endregion

        #region Konstruktoren

        public tversion()
        {
            OnCreated();
        }

        #endregion

        #region Properties

        /// <summary>
        /// This is the same column that EazybusinessWrapper.GetVersion reads with plain SQL,
        /// limited by the database to eight characters.
        /// </summary>
        [Column(Storage = "_cVersion", DbType = "VarChar(8)")]
        public string cVersion
        {
            get
            {
                return _cVersion;
            }
            set
            {
                if (_cVersion != value)
                {
                    OncVersionChanging(value);
                    _cVersion = value;
                    OncVersionChanged();
                }
            }
        }
        #endregion
    }
}
#pragma warning restore 1591
