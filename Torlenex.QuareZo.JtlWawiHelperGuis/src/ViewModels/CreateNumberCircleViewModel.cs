/*
 * Dialog model that asks for a number circle name and stores a record for the given table, column,
 * prefix and suffix in the logged-in tenant's database. While the user types, validation checks
 * whether the name exists, without creating anything, and reports an error if it does. SaveAsync
 * runs the same check with creation enabled, so a record is added only when the name is absent. A
 * flag that is set once and never reset makes every later save return at once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using Catel.Data;
using Catel.IoC;
using Catel.MVVM;
using Catel.Services;
using Catel.Threading;
using Torlenex.Core.Database;
using Torlenex.Core.ViewModels;
using Torlenex.Mvvm;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Services;

namespace Torlenex.QuareZo.JtlWawiHelperGuis.ViewModels
{
    internal class CreateNumberCircleViewModel : ViewModelBase, IOkCancelModeViewModel
    {
        /// <summary>
        /// Backing registration for NumberCircle. The settings in the constructor make each change
        /// to it trigger validation.
        /// </summary>
        public static readonly PropertyData NumberCircleProperty = RegisterProperty<CreateNumberCircleViewModel, string>(x => x.NumberCircle);

        private readonly string _columnName;
        private readonly ILanguageService _languageService;
        private readonly ILoginManager _loginManager;
        private readonly string _prefix;
        private readonly string _suffix;

        private readonly string _tableName;

        private bool _isSaving;
        /// <summary>
        /// Used only as a lock scope around reading and setting _isSaving.
        /// </summary>
        private readonly SynchronizationContext _synchronizationContext = new SynchronizationContext();

        public CreateNumberCircleViewModel(string tableName, string columnName, string prefix, string suffix, ILoginManager loginManager, ILanguageService languageService)
        {
            // These make every NumberCircle change rerun ValidateFields and re-evaluate command
            // availability.
            AutomaticallyValidateOnPropertyChanged = true;
            InvalidateCommandsOnPropertyChanged = true;
            _tableName = tableName;
            _columnName = columnName;
            _prefix = prefix;
            _suffix = suffix;
            _loginManager = loginManager;
            _languageService = languageService;
        }

        public override string Title => _languageService.GetString("JtlWawiGuiHelper_CreateNumberCircle");

        [Required]
        public string NumberCircle
        {
            get => GetValue<string>(NumberCircleProperty);
            set => SetValue(NumberCircleProperty, value);
        }


        protected override void ValidateFields(List<IFieldValidationResult> validationResults)
        {
            // Null or empty names return before any database query, and also before
            // base.ValidateFields runs.
            if (string.IsNullOrEmpty(NumberCircle)) return;
            // Blocks on the async check with createIfNotExists false, so validation only reads.
            if (CheckNumberCircleExistsAsync(_loginManager.LogtinTenant.DB, NumberCircle, _tableName, _columnName, _prefix, _suffix, false).GetAwaiter().GetResult())
                validationResults.Add(FieldValidationResult.CreateError(NumberCircleProperty, _languageService.GetString("JtlWawiGuiHelper_CreateNumberCircleExists")));
            base.ValidateFields(validationResults);
        }

        /// <summary>
        /// Resolves a service for the tenant on each call and disposes it afterwards. Returns true
        /// when the name exists or was just created, and false only when it is absent and creation
        /// is off. A new record starts at Nummer 1 with FirmaId 0.
        /// </summary>
        private async Task<bool> CheckNumberCircleExistsAsync(string tenant, string numberCircle, string tableName, string columnName, string prefix, string suffix, bool createIfNotExists = true)
        {
            using (var service = this.GetDependencyResolver().Resolve<IJtlWawiDatabaseService>().GetElementByTenant<IMainServiceV2>(tenant))
            {
                var exists = await service.NumberCicles.Where(t => t.Name == numberCircle).AnyAsync().ConfigureAwait(false);
                if (exists)
                    return true;
                if (!createIfNotExists) return false;

                // Creation and AddOrUpdateNumberCicle run on a thread-pool task, and the method
                // waits for it before returning.
                await Task.Run(() =>
                    {
                        var instance = service.CreateInstance<INumberCicle>();
                        instance.Name = numberCircle;
                        instance.Nummer = 1;
                        instance.FirmaId = 0;
                        instance.Prefix = prefix;
                        instance.Suffix = suffix;
                        instance.Table = tableName;
                        instance.Column = columnName;
                        service.AddOrUpdateNumberCicle(instance);
                    }
                ).ConfigureAwait(false);
                return true;
            }
        }

        protected override async Task<bool> SaveAsync()
        {
            using (_synchronizationContext.AcquireScope())
            {
                // Once a save has started, later calls return true without touching the database,
                // because _isSaving is never reset.
                if (_isSaving) return true;

                _isSaving = true;
            }

            // The base result is discarded; the value returned comes from the check-or-create call
            // below.
            await base.SaveAsync().ConfigureAwait(false);

            return await CheckNumberCircleExistsAsync(_loginManager.LogtinTenant.DB, NumberCircle, _tableName, _columnName, _prefix, _suffix).ConfigureAwait(false);
        }
    }
}
