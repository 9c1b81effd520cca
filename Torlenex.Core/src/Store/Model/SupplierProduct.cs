namespace Torlenex.Core.Store.Model
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;

    using Torlenex.Core.Attributes;
    using Torlenex.Utils.Value;

    /// <summary>
    /// Lieferanten-Artikel
    /// </summary>
    [Serializable]
    [DebuggerDisplay("SupplierProduct: {SupplierProductName}")]
    [Entity]
    public class SupplierProduct : MinimalSupplierProduct, IProductStateManager
    {
        /// <summary>
        /// Each May field starts at its default; a setter marks the product dirty only when the new
        /// value differs by the May equality operator.
        /// </summary>
        private May<bool> _active;
        private May<string> _changeNamePostfix;
        private May<string> _changeNamePrefix;
        private May<int?> _deliveryState;
        private May<bool> _onlineShopActive;
        private May<bool> _overSalesAllowed;

        /// <summary>
        /// Gets or sets die ActionMode-Eigenschaft.
        /// Diese bietet je nach Einstellung die Möglichkeit die  Update- und Insertvorgänge zu teilen, so dass nur
        /// vorher gewählte Operationen die Datenbank manipulieren.
        /// Beispiel: Tauschen von Artikelnummern in Mehrschritte um eine temporäre neue Artikelnummer zu verwenden.
        /// </summary>
        public ProductActionMode ActionMode
        {
            // ActionMode is not an entity property and does not call SetDirty, so changing it
            // alone does not mark the product as changed.
            get;
            set;
        }
        /// <summary>
        /// Gets or sets die Active-Eigenschaft.
        /// Der Wert gibt an, ob der Artikel des Lieferanten aktiv gesetzt ist.
        /// </summary>
        [EntityProperty]
        public May<bool> Active
        {
            get
            {
                return this._active;
            }

            set
            {
                // Assigning an equal value returns early, so repeated assignments do not mark the
                // product dirty again.
                if (this._active == value)
                {
                    return;
                }

                this._active = value;
                // SetDirty runs only after the field is updated, so any state check it triggers
                // sees the new value.
                this.SetDirty();
            }
        }
        /// <summary>
        /// Gets or sets einen Wert, der angibt ob der Artikel eine neue Bezeichnung erhalten soll.
        /// </summary>
        public bool DoChangeName { get; set; }
        /// <summary>
        /// Gets or sets ein Zeichenfolge, welche dem Artikelnamen vorangestellt wird.
        /// </summary>
        [EntityProperty]
        public May<string> ChangeNamePrefix
        {
            get
            {
                return this._changeNamePrefix;
            }

            set
            {
                if (this._changeNamePrefix == value)
                {
                    return;
                }

                // Prefix changes are tracked like the other entity properties; the plain
                // DoChangeName flag is not.
                this._changeNamePrefix = value;
                this.SetDirty();
            }
        }
        /// <summary>
        /// Gets or sets ein Zeichenfolge, welche dem Artikelnamen angehängt wird.
        /// </summary>
        [EntityProperty]
        public May<string> ChangeNamePostfix
        {
            get
            {
                return this._changeNamePostfix;
            }

            set
            {
                if (this._changeNamePostfix == value)
                {
                    return;
                }

                // The postfix follows the same rule: only a changed value calls SetDirty.
                this._changeNamePostfix = value;
                this.SetDirty();
            }
        }
        /// <summary>
        /// Gets or sets den Wert, der anzeigt ob der Artikel im Online Shop angezeigt werden soll.
        /// </summary>
        [EntityProperty]
        public May<bool> OnlineShopActive
        {
            get
            {
                return this._onlineShopActive;
            }

            set
            {
                if (this._onlineShopActive == value)
                {
                    return;
                }

                this._onlineShopActive = value;
                this.SetDirty();
            }
        }

        /// <summary>
        /// Gets or sets den Wert, der angibt, ob der Artikel auch dann kaufbar ist, wenn er im Lager nicht existiert.
        /// </summary>
        [EntityProperty]
        public virtual May<bool> OverSalesAllowed
        {
            // This property is virtual, so an override that skips SetDirty also skips change
            // tracking.
            get
            {
                return this._overSalesAllowed;
            }

            set
            {
                if (this._overSalesAllowed == value)
                {
                    return;
                }

                this._overSalesAllowed = value;
                this.SetDirty();
            }
        }
        /// <summary>
        /// Gets or sets den Lieferstatus des Artikels
        /// </summary>
        [EntityProperty]
        public virtual May<int?> DeliveryState
        {
            // The wrapped int? allows a null delivery state, which is a different value from an
            // unset May.
            get
            {
                return this._deliveryState;
            }

            set
            {
                if (this._deliveryState == value)
                {
                    return;
                }

                this._deliveryState = value;
                this.SetDirty();
            }
        }
        /// <summary>
        /// Gets this Artikels State.
        /// </summary>
        public ProductState State { get;private set; }

        /// <summary>
        /// The setter is only reachable through IProductStateManager, so the public State cannot be
        /// assigned from outside the class.
        /// </summary>
        ProductState IProductStateManager.State
        {
            get
            {
                return this.State;
            }
            set
            {
                this.State = value;
            }
        }
        /// <summary>
        /// Gets or sets the SupplierProductId.
        /// </summary>
        public int? SupplierProductId { get; set; }
        /// <summary>
        /// Gets Additional product informations
        /// </summary>
        public virtual IDictionary<string, object> Attributes { get; } = new Dictionary<string, object>();
    }
}
