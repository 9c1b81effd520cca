/*
 * Obsolete internal copy of the tversion entity in its own namespace. It maps the same table and
 * column, and its setter calls only the partial hooks, and only when the value differs.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Torlenex.JTLWawi.JtlWawi099923.Database
{
  [Obsolete]
  [Table(Name = "dbo.tversion")]
  internal partial class tversion
  {
    #region Erweiterungspunkte
    partial void OnCreated();
    partial void OncVersionChanging(string value);
    partial void OncVersionChanged();
    #endregion
    private string _cVersion;

    public tversion()
    {
      OnCreated();
    }

    /// <summary>
    /// The VarChar(8) limit applies in the database, not in this setter.
    /// </summary>
    [Column(Storage = "_cVersion", DbType = "VarChar(8)")]
    public string cVersion
    {
      get
      {
        return this._cVersion;
      }
      set
      {
        if ((this._cVersion != value))
        {
          this.OncVersionChanging(value);
          this._cVersion = value;
          this.OncVersionChanged();
        }
      }
    }
  }
}
