/*
 * Extends the base item so the wrapped table object's change events are raised again as this
 * entity's own. The Data setter moves both event subscriptions from the old object to the new one.
 * Because the base constructor assigns Data, this override already subscribes during construction.
 * Incoming names are mapped to a property of this entity before they are raised, and the finalizer
 * detaches the handlers.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;

namespace Torlenex.JTLWawi.Modell {
    /// <summary>
    /// Basis für alle TabellenEntitäten
    /// </summary>
    /// <typeparam name="TTable"></typeparam>
    public abstract class BaseEntity<TTable>
        : BaseItem<TTable>, IBaseEntity<TTable>
        where TTable : class, INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Leeres Entity
        /// </summary>
        protected BaseEntity()
        {
        }

        /// <summary>
        /// Item mit Kontext und Instanz eines Tabelleneintrages
        /// </summary>
        /// <param name="context"></param>
        /// <param name="obj"></param>
        protected internal BaseEntity(DataContext context, TTable obj)
            : base(context, obj)
        {
        }

        /// <summary>
        /// Destruktor
        /// </summary>
        ~BaseEntity()
        {
            if (Data != null)
            {
                Data.PropertyChanged -= OnPropertyChanged;
                Data.PropertyChanging -= OnPropertyChanging;
            }

            // base.Data goes straight to the base property and skips the override's subscription
            // logic.
            base.Data = null;
        }

        /// <summary>
        /// Instanz des Tabelleneintrages
        /// </summary>
        public override TTable Data
        {
            get
            {
                return base.Data;
            }

            set
            {
                // Reassigning the same instance keeps its handlers attached and does nothing else.
                if (ReferenceEquals(Data, value))
                {
                    return;
                }

                // Detach from the old object first, so it stops raising events on this entity.
                if (Data != null)
                {
                    Data.PropertyChanged -= OnPropertyChanged;
                    Data.PropertyChanging -= OnPropertyChanging;
                }

                base.Data = value;

                // The new value may be null; handlers are attached only to a real object.
                if (Data != null)
                {
                    Data.PropertyChanged += OnPropertyChanged;
                    Data.PropertyChanging += OnPropertyChanging;
                }
            }
        }

        private string FindPropertyName(string propertyName)
        {
            if (propertyName == null)
            {
                throw new ArgumentNullException("propertyName");
            }

            var propertyDescriptorCollection = TypeDescriptor.GetProperties(this);
            // After the null check, only the empty string reaches this branch, and it is returned
            // unchanged.
            if (string.IsNullOrEmpty(propertyName))
            {
                return propertyName;
            }

            // The first character is dropped, and each property of this entity is compared
            // ignoring case, either to the rest or to the rest plus "Id". Example: "_Name" matches
            // a property "Name" or "NameId".
            var parsedPropertyName = propertyName.Substring(1);
            foreach (PropertyDescriptor propertyDescriptor in propertyDescriptorCollection)
            {
                if (propertyDescriptor.Name.Equals(parsedPropertyName, StringComparison.InvariantCultureIgnoreCase))
                {
                    return propertyDescriptor.Name;
                }

                if (propertyDescriptor.Name.Equals(parsedPropertyName + "Id", StringComparison.InvariantCultureIgnoreCase))
                {
                    return propertyDescriptor.Name;
                }
            }

            // With no match, the original name, prefix included, is raised unchanged.
            return propertyName;
        }

        private void OnPropertyChanging(object sender, PropertyChangingEventArgs e)
        {
            try
            {
                // Handlers run inside the try, so their exceptions are swallowed too and never
                // reach the table object.
                base.RaisePropertyChanging(FindPropertyName(e.PropertyName));
            }
            catch (Exception)
            {
                // Catch all, to avoid problems with property paths
            }
        }

        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                base.RaisePropertyChanged(FindPropertyName(e.PropertyName));
            }
            catch (Exception)
            {
                // Catch all, to avoid problems with property paths
            }
        }
    }
}
