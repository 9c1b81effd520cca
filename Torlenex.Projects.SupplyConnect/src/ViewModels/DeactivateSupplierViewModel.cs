/*
 * Collects a deactivation date and a limit flag for a supplier in a fixed-size dialog with OK and
 * Cancel. Saving marks the dialog as saved and, when Limit is unset, replaces the chosen date.
 */
using System;
using System.Threading.Tasks;
using Catel.Data;
using Catel.IoC;
using Catel.MVVM;
using Catel.Services;
using Torlenex.Core.ViewModels;
using Torlenex.Mvvm;

namespace Torlenex.Projects.SupplyConnect.ViewModels
{
    internal class DeactivateSupplierViewModel : ViewModelBase, IFixedDialogWindow, IOkCancelModeViewModel
    {
        /// <summary>
        /// Defaults to the current date with its time part set to zero.
        /// </summary>
        public static readonly PropertyData DateProperty = RegisterProperty<DeactivateSupplierViewModel, DateTime>(
            x => x.Date, () => DateTime.Now.Date);
        public DateTime Date
        {
            get => GetValue<DateTime>(DateProperty);
            set => SetValue(DateProperty, value);
        }

        public static readonly PropertyData LimitProperty = RegisterProperty<DeactivateSupplierViewModel, bool>(
            x => x.Limit);
        public bool Limit
        {
            get => GetValue<bool>(LimitProperty);
            set => SetValue(LimitProperty, value);
        }

        public bool IsSaved { get; private set; }

        /// <summary>
        /// IsSaved is set before the base save runs, so it is true even if the base save returns
        /// false. With Limit unset, Date becomes DateTime.MaxValue whatever date was picked.
        /// </summary>
        protected override Task<bool> SaveAsync()
        {
            IsSaved = true;
            if (!Limit)
                Date = DateTime.MaxValue;
            return base.SaveAsync();
        }

        public override string Title => this.GetDependencyResolver().Resolve<ILanguageService>()
                                        .GetString("VSupplyConnectDeativicateSupplierTitle");
    }
}
