/*
 * A Catel view model that holds one identifier and one text. Both are stored through registered
 * property data, so changes go through Catel's property system.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Catel.Data;
using Catel.MVVM;
using Common.Logging;
using JetBrains.Annotations;
using Torlenex.Core.Saver.Differ;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.ProductGroupingVariationBuilder.Properties;
using Torlenex.Utils.Value;

namespace Torlenex.Projects.SupplyConnect.ProductGroupingVariationBuilder.ViewModels
{
    [UsedImplicitly]
    public class VariationTupleViewModel : ViewModelBase
    {
        /// <summary>
        /// Registered property data backing Identifier. GetValue and SetValue use it as the storage
        /// key.
        /// </summary>
        public static readonly PropertyData IdentifierProperty =
            RegisterProperty<VariationTupleViewModel, string>(x => x.Identifier);

        public static readonly PropertyData TextProperty =
            RegisterProperty<VariationTupleViewModel, string>(x => x.Text);

        public VariationTupleViewModel()
        {
        }

        /// <summary>
        /// Copies the pair's key into Identifier and its value into Text.
        /// </summary>
        public VariationTupleViewModel(KeyValuePair<string, string> pair)
        {
            Identifier = pair.Key;
            Text = pair.Value;
        }

        public string Identifier
        {
            get { return GetValue<string>(IdentifierProperty); }
            set { SetValue(IdentifierProperty, value); }
        }

        public string Text
        {
            get { return GetValue<string>(TextProperty); }
            set { SetValue(TextProperty, value); }
        }
    }
}
