using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Linq;
using System.Linq.Expressions;
using System.Reflection;
using Catel;
using Catel.Caching;
using Catel.Caching.Policies;
using Catel.Data;
using Common.Logging;
using Torlenex.JTLWawi.Helper;

namespace Torlenex.JTLWawi.Modell
{
    /// <summary>
    /// Basis für alle Entitäten 
    /// </summary>
    /// <typeparam name="TTable">Entität Type</typeparam>
    public abstract class BaseItem<TTable>
        : BaseItem, ICheckBaseEntity, IBaseItem<TTable>, INotifyPropertyChanging, INotifyPropertyChanged
        where TTable : class
    {
        #region Klassenvariablen
        // ReSharper disable once InconsistentNaming
        // ReSharper disable once StaticFieldInGenericType
        private static readonly ILog log = LogManager.GetLogger(typeof(BaseItem<TTable>));

        /// <summary>
        /// Held weakly so that a cached entity does not keep the DataContext alive; Context returns
        /// null once the context has been collected.
        /// </summary>
        private readonly WeakReference<DataContext> _contextReference;

        private readonly ChangeNotificationWrapper _wrapper;
        #endregion


        #region Konstruktoren
        /// <summary>
        /// Ohn Kontext
        /// </summary>
        protected BaseItem()
            : this(null, Activator.CreateInstance<TTable>())
        {
        }


        /// <summary>
        /// Ohn Kontext
        /// </summary>
        protected BaseItem(TimeSpan cachingTime)
            : this(cachingTime, null, Activator.CreateInstance<TTable>())
        {
        }

        /// <summary>
        /// Ohn Kontext
        /// </summary>
        protected BaseItem(TimeSpan enumCachingTime, TimeSpan referenceCachingTime)
            : this(enumCachingTime, referenceCachingTime, null, Activator.CreateInstance<TTable>())
        {
        }

        /// <summary>
        /// Items 
        /// </summary>
        /// <param name="context">Context</param>
        /// <param name="obj">Item</param>
        protected internal BaseItem(DataContext context, TTable obj)
            : this(TimeSpan.FromMilliseconds(500), context, obj)
        {
        }

        /// <summary>
        /// Items 
        /// </summary>
        /// <param name="context">Context</param>
        /// <param name="obj">Item</param>
        protected BaseItem(TimeSpan cachingTime, DataContext context, TTable obj)
            : this(cachingTime, cachingTime, context, obj)
        {
        }

        /// <summary>
        /// Items 
        /// </summary>
        protected BaseItem(TimeSpan enumCachingTime, TimeSpan referenceCachingTime, DataContext context, TTable obj)
            : base(enumCachingTime, referenceCachingTime)
        {
            Data = obj;
            // The wrapper is created only for objects that can raise notifications; otherwise it
            // stays null and the finalizer skips unsubscribing.
            if (ChangeNotificationWrapper.IsUsefulForObject(obj))
            {
                _wrapper = new ChangeNotificationWrapper(obj);
                _wrapper.PropertyChanged += OnPropertyChanged;
            }
            else
            {
                _wrapper = null;
            }

            _contextReference = new WeakReference<DataContext>(context);
        }

        #endregion Konstruktoren

        #region Eigenschaften

        /// <summary>
        /// WarenWirtschafts Entität
        /// </summary>
        [NotMapped]
        protected DataContext Context
        {
            get
            {
                if (!_contextReference.TryGetTarget(out DataContext target))
                {
                    return null;
                }
                return target;
            }
        }

        /// <summary>
        /// Kontext zum Abfragen
        /// </summary>
        [NotMapped]
        DataContext ICheckBaseEntity.Ctx => Context;

        /// <summary>
        /// Instanz des Tabellen Objektes
        /// </summary>
        public virtual TTable Data { get; set; }
        #endregion Eigenschaften


        #region Schnittstellen
        /// <summary>
        /// Prüft ob für eine Eigenschaft in der Datenbank ein Tabelleneintrag vorliegt
        /// </summary>
        /// <typeparam name="T">Typ der Eigenschaft</typeparam>
        /// <param name="propertyExpression">Zu prüfende Eigenschaft</param>
        /// <returns><c>true</c> wenn der Fremdschlüssel existiert, anderenfalls <c>false</c></returns>
        bool ICheckBaseEntity.IdCheck<T>(Expression<Func<T>> propertyExpression)
        {
            return CheckId(propertyExpression);
        }

        bool ICheckBaseEntity.IdCheck() => CheckId();

        /// <summary>
        /// Ereignis bei Änderungen
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Ereignis bevor sich etwas ändert
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        #endregion Schnittstellen

        /// <summary>
        /// Destruktor für Eventhandler
        /// </summary>
        ~BaseItem()
        {
            // The finalizer releases the wrapper subscriptions so the row no longer holds handlers
            // that point at this item.
            log.TraceFormat("{0} Finalize", GetType());

            _wrapper?.UnsubscribeFromAllEvents();
        }

        /// <summary>
        /// Prüft ob ein Kontext vorliegt
        /// </summary>
        /// <returns></returns>
        protected bool CheckId()
        {
            return Context != null;
        }

        /// <summary>
        /// Prüft ob ein Kontext vorliegt
        /// </summary>
        /// <returns></returns>
        protected override bool CheckId<T>(Expression<Func<T>> propertyExpression)
        {
            // Without a live context no foreign key can be checked, so the result is false even
            // when the expression is null.
            if (Context == null)
            {
                return false;
            }

            if (propertyExpression == null)
            {
                return Context != null;
            }

            return base.CheckId(propertyExpression);
        }

        /// <summary>
        /// Same mapping as in BaseEntity: drop the first character and compare ignoring case, then
        /// try the name plus "Id". If nothing matches, the original name is returned.
        /// </summary>
        private string FindPropertyName(string propertyName)
        {
            Argument.IsNotNull(() => propertyName);

            var propertyDescriptorCollection = TypeDescriptor.GetProperties(this);
            if (string.IsNullOrEmpty(propertyName))
            {
                return propertyName;
            }

            var parsedPropertyName = propertyName.Substring(1);
            foreach (PropertyDescriptor propertyDescriptor in propertyDescriptorCollection)
            {
                if (propertyDescriptor.Name.Equals(parsedPropertyName, StringComparison.InvariantCultureIgnoreCase))
                {
                    return propertyDescriptor.Name;
                }

                if (propertyDescriptor.Name.Equals(propertyName + "Id", StringComparison.InvariantCultureIgnoreCase))
                {
                    return propertyDescriptor.Name;
                }
            }

            return propertyName;
        }

        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                // Errors are logged rather than rethrown, so a failing handler does not break the
                // change in the wrapped object.
                RaisePropertyChanged(FindPropertyName(e.PropertyName));
            }
            catch (Exception exc)
            {
                log.Error(exc.Message, exc);
            }
        }

        /// <summary>
        /// Ereignis Auslösen
        /// </summary>
        /// <param name="propertyName">Eigenschaft</param>
        protected virtual void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged == null)
            {
                return;
            }

            var e = new PropertyChangedEventArgs(propertyName);

            PropertyChanged(this, e);
        }

        /// <summary>
        /// Ereignis Auslösen
        /// </summary>
        /// <param name="propertyExpression">Eigenschaft</param>
        protected virtual void RaisePropertyChanged<TProperty>(Expression<Func<TProperty>> propertyExpression)
        {
            var propertyName = GetPropertyName(propertyExpression);
            RaisePropertyChanged(propertyName);
        }

        /// <summary>
        /// Ereignis auslösen
        /// </summary>
        /// <param name="propertyName">Eigenschaft</param>
        protected virtual void RaisePropertyChanging(string propertyName)
        {
            if (PropertyChanging == null)
            {
                return;
            }

            var e = new PropertyChangingEventArgs(propertyName);

            PropertyChanging(this, e);
        }

        /// <summary>
        /// Ereignis auslösen
        /// </summary>
        /// <param name="propertyExpression">Eigenschaft</param>
        protected virtual void RaisePropertyChanging<T>(Expression<Func<T>> propertyExpression)
        {
            var propertyName = GetPropertyName(propertyExpression);
            RaisePropertyChanging(propertyName);
        }

        private static string GetPropertyName<T>(Expression<Func<T>> propertyExpression)
        {
            if (propertyExpression == null)
            {
                throw new ArgumentNullException(nameof(propertyExpression));
            }

            // Only simple member access such as () => Name is accepted. Method calls, and
            // value-type properties boxed by a Convert node, throw.
            if (!(propertyExpression.Body is MemberExpression memberExpression))
            {
                throw new ArgumentException("Invalid argument", nameof(propertyExpression));
            }

            if (!(memberExpression.Member is PropertyInfo propertyInfo))
            {
                throw new ArgumentException("Argument is not a property", nameof(propertyExpression));
            }

            return propertyInfo.Name;
        }
    }

    /// <summary>
    /// Basis für alle Klassen
    /// </summary>
    public abstract class BaseItem
        : IEntity, ISupportFeatures<IEntity>
    {
        #region Klassenvariablen
        private readonly CacheStorage<string, IEnumerable> _enumarableAttributeCache;
        private readonly CacheStorage<string, object> _referenceAttributeCache;
        #endregion Klassenvariablen

        #region Konstruktoren

        /// <summary>
        /// Basis für alle Klassen
        /// </summary>
        protected BaseItem()
            : this(TimeSpan.FromMilliseconds(1000))
        {
        }

        /// <summary>
        /// Basis für alle Klassen
        /// </summary>
        protected BaseItem(TimeSpan cachingTime)
            : this(cachingTime, cachingTime)
        {
        }

        /// <summary>
        /// Basis für alle Klassen
        /// </summary>
        protected BaseItem(TimeSpan enumCachingTime, TimeSpan referenceCachingTime)
        {
            // Each cache expires after its duration; InvalidateCache empties both caches at once.
            var enumPolicy = ExpirationPolicy.Duration(enumCachingTime);

            var refPolicy = ExpirationPolicy.Duration(referenceCachingTime);

            // The factory returns the same policy instance for every cache entry.
            _enumarableAttributeCache = new CacheStorage<string, IEnumerable>(() => enumPolicy);
            _referenceAttributeCache = new CacheStorage<string, object>(() => refPolicy);
        }

        #endregion Konstruktoren

        #region Schnittstellen
        /// <summary>
        /// Verwirft die zwischengespeicherten Ergebnisse
        /// </summary>
        public void InvalidateCache()
        {
            // Empties both caches, so every entry is fetched again on its next access.
            _enumarableAttributeCache.Clear();
            _referenceAttributeCache.Clear();
        }

        /// <summary>
        /// Gibt ein Objekt zurück das <typeparamref name="TFeature"/> unterstützt; oder <c>null</c>, wenn kein Objekt  <typeparamref name="TFeature"/> unterstützt
        /// </summary>
        /// <typeparam name="TFeature">Typ des angeforderten Objektes</typeparam>
        /// <returns>Objekt vom Typ <typeparamref name="TFeature"/></returns>
        public TFeature GetFeatureSet<TFeature>()
            where TFeature : class, ISupportFeatures<IEntity>
        {
            // TFeature must be an interface; a class type fails the argument check before the cast
            // is tried.
            Argument.IsSupported(typeof(TFeature).IsInterface, "Der Generische Parameter ist kein Interface");

            return this as TFeature;
        }

        /// <summary>
        /// Prüft ob besondere Eigenschaften unterstützt werden
        /// </summary>
        /// <typeparam name="TFeature">Typ der Eigenschaft</typeparam>
        /// <returns><c>true</c> wenn die Eigenschaft unterstützt wird, anderenfalls <c>false</c></returns>
        public bool SupportsFeature<TFeature>()
            where TFeature : class, ISupportFeatures<IEntity>
        {
            Argument.IsSupported(typeof(TFeature).IsInterface, "Der Generische Parameter ist kein Interface");

            return this as TFeature != null;
        }
        #endregion Schnittstellen

        /// <summary>
        /// Prüft und cachet Datenbankabfragen als Rückgabewert einer Funktion
        /// </summary>
        /// <typeparam name="TEntity">Tabellenklasse</typeparam>
        /// <param name="code">Auswertungsfunktion</param>
        /// <param name="tag">Zusatztag für gleiche Rückgaben</param>
        /// <returns>Abfrageergebnis</returns>
        protected IEnumerable<TEntity> GetEnumarableFromCache<TEntity>(Func<IEnumerable<TEntity>> code, string tag = null)
            where TEntity : class
        {
            // The key is the entity type name plus an optional tag. Two queries for the same type
            // without a tag share one entry, so separate queries need distinct tags. Example: type
            // Artikel with tag "aktiv" gives "...Artikel_aktiv".
            var cacheKey = typeof(TEntity).ToString();

            if (!string.IsNullOrWhiteSpace(tag))
            {
                cacheKey = $"{cacheKey}_{tag}";
            }

            // Returns null when the cached value is not an IEnumerable<TEntity>.
            return _enumarableAttributeCache.GetFromCacheOrFetch(cacheKey, code) as IEnumerable<TEntity>;
        }

        /// <summary>
        /// Prüft und cachet Datenbankabfragen als Rückgabewert einer Funktion
        /// </summary>
        /// <typeparam name="TEntity">Tabellenklasse</typeparam>
        /// <param name="code">Auswertungsfunktion</param>
        /// <param name="tag">Zusatztag für gleiche Rückgaben</param>
        /// <returns>Abfrageergebnis</returns>
        protected TEntity GetReferenceFromCache<TEntity>(Func<TEntity> code, string tag = null)
            where TEntity : class
        {
            var cacheKey = typeof(TEntity).ToString();

            if (!string.IsNullOrWhiteSpace(tag))
            {
                cacheKey = $"{cacheKey}_{tag}";
            }

            return _referenceAttributeCache.GetFromCacheOrFetch(cacheKey, code) as TEntity;
        }

        /// <summary>
        /// Prüft und cachet Datenbankabfragen als Rückgabewert einer Funktion
        /// </summary>
        /// <typeparam name="TEntity">Tabellenklasse</typeparam>
        /// <param name="code">Auswertungsfunktion</param>
        /// <param name="tag">Zusatztag für gleiche Rückgaben</param>
        /// <returns>Abfrageergebnis</returns>
        protected IEnumerable<TEntity> GetEnumarableFromCache<TEntity>(string tag, Func<IEnumerable<TEntity>> code)
            where TEntity : class
        {
            return GetEnumarableFromCache(code, tag);
        }

        /// <summary>
        /// Prüft und cachet Datenbankabfragen als Rückgabewert einer Funktion
        /// </summary>
        /// <typeparam name="TEntity">Tabellenklasse</typeparam>
        /// <param name="code">Auswertungsfunktion</param>
        /// <param name="tag">Zusatztag für gleiche Rückgaben</param>
        /// <returns>Abfrageergebnis</returns>
        protected TEntity GetReferenceFromCache<TEntity>(string tag, Func<TEntity> code)
            where TEntity : class
        {
            return GetReferenceFromCache(code, tag);
        }

        /// <summary>
        /// Prüft ob der Fremdschlüssel in der Datenbank ein Tabelleneintrag gefunden wird
        /// </summary>
        /// <typeparam name="T">Typ der Eigenschaft</typeparam>
        /// <param name="propertyExpression">Zu prüfende Eigenschaft</param>
        /// <returns><c>true</c> wenn der Fremdschlüssel existiert, anderenfalls <c>false</c></returns>
        protected virtual bool CheckId<T>(Expression<Func<T>> propertyExpression)
        {
            // A missing expression counts as a valid key.
            if (propertyExpression == null)
            {
                return true;
            }

            // Compiles the expression on every call.
            var value = propertyExpression.Compile().Invoke();

            // Only short, int and long keys, nullable or not, are checked. Null and 0 count as
            // missing; any other type gives false.
            var checkWhat = Nullable.GetUnderlyingType(typeof(T));
            if ((checkWhat != null) && (checkWhat == typeof(short)))
            {
                return ((short?)(object)value) != null && ((short?)(object)value).Value != 0;
            }

            if ((checkWhat != null) && (checkWhat == typeof(int)))
            {
                return ((int?)(object)value) != null && ((int?)(object)value).Value != 0;
            }

            if ((checkWhat != null) && (checkWhat == typeof(long)))
            {
                return ((long?)(object)value) != null && ((long?)(object)value).Value != 0;
            }

            if (typeof(T) == typeof(short))
            {
                return ((short)(object)value) != 0;
            }

            if (typeof(T) == typeof(int))
            {
                return ((int)(object)value) != 0;
            }

            return (typeof(T) == typeof(long)) && (((long)(object)value) != 0);
        }

        /// <summary>
        /// Wandelt ein Nullable byte in ein bool
        /// </summary>
        /// <param name="value">Byte Wert</param>
        /// <returns>bool</returns>
        protected bool FromByte(byte? value)
        {
            // A null value counts as false. Any value of 1 or more counts as true, for example 2
            // gives true.
            return (value ?? 0) >= 1;
        }

        /// <summary>
        /// Wandelt ein bool in ein int
        /// </summary>
        /// <param name="value">bool Wert</param>
        /// <returns>int</returns>
        protected int ToInt(bool value)
        {
            return value ? 1 : 0;
        }

        /// <summary>
        /// Wandelt ein Nullable int in ein bool
        /// </summary>
        /// <param name="value">int Wert</param>
        /// <returns>bool</returns>
        protected bool FromInt(int? value)
        {
            return (value ?? 0) >= 1;
        }

        /// <summary>
        /// Wandelt ein byte in ein bool
        /// </summary>
        /// <param name="value">byte Wert</param>
        /// <returns>bool</returns>
        protected bool FromByte(byte value)
        {
            return value >= 1;
        }

        /// <summary>
        /// Wandelt ein bool in ein byte
        /// </summary>
        /// <param name="value">bool Wert</param>
        /// <returns>byte</returns>
        protected byte ToByte(bool value)
        {
            return value ? (byte)1 : (byte)0;
        }

        /// <summary>
        /// Wandelt ein bool in ein char
        /// </summary>
        /// <param name="value">bool Wert</param>
        /// <returns>char</returns>
        protected char ToChar(bool value)
        {
            // Stores true as 'Y' and false as 'N'. FromChar treats every value other than 'Y' as
            // false, including 'y'.
            return value ? 'Y' : 'N';
        }

        /// <summary>
        /// Wandelt ein bool in einen string
        /// </summary>
        /// <param name="value">bool Wert</param>
        /// <returns>string</returns>
        protected string ToCharStr(bool value)
        {
            return value ? "Y" : "N";
        }

        /// <summary>
        /// Wandelt ein char in ein bool
        /// </summary>
        /// <param name="value">char Wert</param>
        /// <returns>bool</returns>
        protected bool FromChar(char value)
        {
            return value == 'Y';
        }

        /// <summary>
        /// Wandelt ein char in ein bool
        /// </summary>
        /// <param name="value">char Wert</param>
        /// <returns>bool</returns>
        protected bool FromChar(string value)
        {
            return value == "Y";
        }

        /// <summary>
        /// Wandelt ein char in ein bool
        /// </summary>
        /// <param name="value">char Wert</param>
        /// <returns>bool</returns>
        protected bool FromChar(char? value)
        {
            // Null is read as 'N', so it gives false.
            return (value ?? 'N') == 'Y';
        }

        /// <summary>
        /// Wandelt ein float in ein decimal
        /// </summary>
        /// <param name="value">Float Wert</param>
        /// <returns>decimal</returns>
        protected decimal FromFloat(float value)
        {
            // Convert.ToDecimal rounds a float to about 7 significant digits and throws
            // OverflowException for NaN, infinity or values outside the decimal range.
            return Convert.ToDecimal(value);
        }

        /// <summary>
        /// Wandelt ein float in ein decimal
        /// </summary>
        /// <param name="value">Float Wert</param>
        /// <returns>decimal</returns>
        protected decimal? FromFloat(float? value)
        {
            return value != null ? Convert.ToDecimal(value.Value) : (decimal?)null;
        }

        /// <summary>
        /// Wandelt ein decimal in ein float
        /// </summary>
        /// <param name="value">decimal Wert</param>
        /// <returns>float</returns>
        protected float ToFloat(decimal value)
        {
            return ToSingle(value);
        }

        /// <summary>
        /// Wandelt ein decimal in ein float
        /// </summary>
        /// <param name="value">decimal Wert</param>
        /// <returns>float</returns>
        protected float ToSingle(decimal value)
        {
            // Converting decimal to float loses precision beyond about 7 significant digits, for
            // example 1.23456789m becomes roughly 1.234568f.
            return Convert.ToSingle(value);
        }

        /// <summary>
        /// Wandelt ein decimal in ein float
        /// </summary>
        /// <param name="value">decimal? Wert</param>
        /// <returns>float</returns>
        protected float? ToFloat(decimal? value)
        {
            return ToSingle(value);
        }

        /// <summary>
        /// Wandelt ein decimal in ein float
        /// </summary>
        /// <param name="value">decimal? Wert</param>
        /// <returns>float</returns>
        protected float? ToSingle(decimal? value)
        {
            return value != null ? Convert.ToSingle(value.Value) : (float?)null;
        }

        /// <summary>
        /// Wandelt ein double in ein decimal
        /// </summary>
        /// <param name="value">Float Wert</param>
        /// <returns>decimal</returns>
        protected decimal FromDouble(double value)
        {
            // Convert.ToDecimal rounds a double to about 15 significant digits and throws
            // OverflowException for NaN, infinity or values outside the decimal range.
            return Convert.ToDecimal(value);
        }

        /// <summary>
        /// Wandelt ein double in ein decimal
        /// </summary>
        /// <param name="value">Float Wert</param>
        /// <returns>decimal</returns>
        protected decimal? FromDouble(double? value)
        {
            return value != null ? Convert.ToDecimal(value.Value) : (decimal?)null;
        }

        /// <summary>
        /// Wandelt ein decimal in ein double
        /// </summary>
        /// <param name="value">decimal Wert</param>
        /// <returns>double</returns>
        protected double ToDouble(decimal value)
        {
            return Convert.ToDouble(value);
        }

        /// <summary>
        /// Wandelt ein decimal in ein double
        /// </summary>
        /// <param name="value">decimal? Wert</param>
        /// <returns>double</returns>
        protected double? ToDouble(decimal? value)
        {
            return value != null ? Convert.ToDouble(value.Value) : (double?)null;
        }
    }
}
