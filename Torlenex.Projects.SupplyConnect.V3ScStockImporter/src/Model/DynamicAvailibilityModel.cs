/*
 * Wraps a DynamicAvailibility record in a Catel ModelBase, so that Id, Name, DefaultStock and
 * Regex are stored through registered PropertyData and get Catel's change notification. The data
 * constructor copies a record in. WrappedData builds a new DynamicAvailibility from the current
 * values on every read, so edits reach a record only when WrappedData is read again.
 */
using System;
using Catel.Data;
using Torlenex.Projects.SupplyConnect.V3ScStockImporter.Data;

namespace Torlenex.Projects.SupplyConnect.V3ScStockImporter.Model
{
    internal class DynamicAvailibilityModel : ModelBase
    {
        /// <summary>
        /// The default-value factory gives each model made with the parameterless constructor its
        /// own new Guid instead of Guid.Empty.
        /// </summary>
        public static readonly PropertyData IdProperty =
                    RegisterProperty<DynamicAvailibilityModel, Guid>(model => model.Id, () => Guid.NewGuid(), null);


        public static readonly PropertyData NameProperty =
                    RegisterProperty<DynamicAvailibilityModel, String>(model => model.Name, null, null);

        public static readonly PropertyData DefaultStockProperty =
                    RegisterProperty<DynamicAvailibilityModel, decimal>(model => model.DefaultStock, null, null);

        /// <summary>
        /// The pattern is kept as a plain string and is neither compiled nor validated here.
        /// </summary>
        public static readonly PropertyData RegexProperty =
                    RegisterProperty<DynamicAvailibilityModel, String>(model => model.Regex, null, null);

       


        public DynamicAvailibility WrappedData
        {
            get {
                // Each read returns a separate object, so changes made to the returned instance
                // never flow back into this model.
                return new DynamicAvailibility
                {
                    Id = this.Id,
                    DefaultStock = this.DefaultStock,
                    Name = this.Name,
                    Regex = this.Regex,
                };
            }
        }
        public DynamicAvailibilityModel()
        {

        }

        /// <summary>
        /// data is dereferenced without a null check, so passing null throws a
        /// NullReferenceException.
        /// </summary>
        public DynamicAvailibilityModel(DynamicAvailibility data)
        {
            // An empty Guid on the incoming record counts as unset and is replaced by a new one,
            // so the model's Id then differs from data.Id.
            this.Id = data.Id == System.Guid.Empty ? Guid.NewGuid() : data.Id;
            this.Name = data.Name;
            this.Regex = data.Regex;
            this.DefaultStock = data.DefaultStock;
        }


        public System.Guid Id
        {
            [System.Diagnostics.DebuggerStepThrough]
            get {
                return this.GetValue<System.Guid>(DynamicAvailibilityModel.IdProperty);
            }
            set {
                this.SetValue(DynamicAvailibilityModel.IdProperty, value);
            }
        }

        /// <summary>the Name for the Field to use for Stock(Lager)</summary>
        public string Name {
            [System.Diagnostics.DebuggerStepThrough]
            get {
                return this.GetValue<string>(DynamicAvailibilityModel.NameProperty);
            }
            [System.Diagnostics.DebuggerStepThrough]
            set {
                this.SetValue(DynamicAvailibilityModel.NameProperty, value);
            }
        }

        public decimal DefaultStock {
            [System.Diagnostics.DebuggerStepThrough]
            get {
                return this.GetValue<decimal>(DynamicAvailibilityModel.DefaultStockProperty);
            }
            [System.Diagnostics.DebuggerStepThrough]
            set {
                this.SetValue(DynamicAvailibilityModel.DefaultStockProperty, value);
            }
        }

        /// <summary>Die Inhalte die im Feld als Regex gefunden werden sollen und den gefunden Wert setzt</summary>
        public string Regex {
            [System.Diagnostics.DebuggerStepThrough]
            get {
                return this.GetValue<string>(DynamicAvailibilityModel.RegexProperty);
            }
            [System.Diagnostics.DebuggerStepThrough]
            set {
                this.SetValue(DynamicAvailibilityModel.RegexProperty, value);
            }
        }

       
    }

}
