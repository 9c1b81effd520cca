/*
 * LINQ to SQL entity for dbo.tMandant with key, name and database columns. When a new value
 * differs, each setter runs the same sequence: the partial changing hook, the PropertyChanging
 * event, the field write, the PropertyChanged event, then the partial changed hook. Assigning an
 * equal value raises nothing. These notifications let a DataContext track edits without keeping
 * copies of the originals.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Torlenex.JTLWawi.Database
{
    [Table(Name = @"dbo.tMandant")]
    public partial class tMandant : INotifyPropertyChanging, INotifyPropertyChanged
    {
        #region Erweiterungspunkte

        partial void OnCreated();
        partial void OnkMandantChanging(int value);
        partial void OnkMandantChanged();
        partial void OncNameChanging(string value);
        partial void OncNameChanged();
        partial void OncDBChanging(string value);
        partial void OncDBChanged();

        #endregion

        #region PropertyChanged

        // ReSharper disable once InconsistentNaming
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        #endregion

        #region Felder

        private int _kMandant;

        private string _cName;

        private string _cDB;

        #endregion

        #region Konstruktoren

        public tMandant()
        {
            OnCreated();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Because Storage names the backing field, LINQ to SQL can fill the field directly when it
        /// loads rows, and then the hooks and events in the setter do not run.
        /// </summary>
        [Column(Storage = "_kMandant", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int kMandant
        {
            get
            {
                return _kMandant;
            }
            set
            {
                if (_kMandant != value)
                {
                    OnkMandantChanging(value);
                    SendPropertyChanging();
                    _kMandant = value;
                    SendPropertyChanged(@"kMandant");
                    OnkMandantChanged();
                }
            }
        }

        [Column(Storage = "_cName", DbType = "VarChar(255)")]
        public string cName
        {
            get
            {
                return _cName;
            }
            set
            {
                // String != compares values, not references, so assigning an equal but separate
                // string instance does not count as a change.
                if (_cName != value)
                {
                    OncNameChanging(value);
                    SendPropertyChanging();
                    _cName = value;
                    SendPropertyChanged(@"cName");
                    OncNameChanged();
                }
            }
        }

        /// <summary>
        /// The VarChar(20) length is enforced only by the database, not by this setter.
        /// </summary>
        [Column(Storage = "_cDB", DbType = "VarChar(20)")]
        public string cDB
        {
            get
            {
                return _cDB;
            }
            set
            {
                if (_cDB != value)
                {
                    OncDBChanging(value);
                    SendPropertyChanging();
                    _cDB = value;
                    SendPropertyChanged(@"cDB");
                    OncDBChanged();
                }
            }
        }

        #endregion

        #region INotifyPropertyChanging Members

        public event PropertyChangingEventHandler PropertyChanging;

        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region SendPropertyChange

        protected virtual void SendPropertyChanging()
        {
            // The event is raised only when a handler is attached, which avoids a null invocation.
            if ((PropertyChanging != null))
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((PropertyChanged != null))
            {
                // Unlike the changing notification, each changed notification gets new args that
                // carry the property name.
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
#pragma warning restore 1591
