/*
 * Adds debugging entries to the extension menu node. Three of them open a customer, supplier or
 * category search, and one raises a large batch of exceptions after a yes/no confirmation.
 * Initialization ends by delegating to the base implementation.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Catel.IoC;
using Catel.MVVM;
using Catel.Services;
using Torlenex.Core.Plugin;
using Torlenex.Core.Services;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Services.Search;

namespace Torlenex.QuareZo.JtlWawiHelperGuis
{
    public class JtlWawiHelperDebugGuiPlugin : BaseDesktopPlugin
    {
        public override Task Initialize(IMenuControllerContext menuController,
            ISettingsPagePluginContext settingsPageController)
        {
            // Each service is resolved inside its lambda, so the lookup happens only when the menu
            // entry is invoked.
            menuController.RegisterMenuNodeAsync(PluginMenuPosition.ExtensionNode,
                "Öffne Kunden Suche", () => this.GetDependencyResolver().Resolve<ICustomerSearchService>().DetermineAsync());

            menuController.RegisterMenuNodeAsync(PluginMenuPosition.ExtensionNode,
                "Öffne Lieferanten Suche", () => this.GetDependencyResolver().Resolve<ISupplierSearchService>().DetermineAsync());

            menuController.RegisterMenuNodeAsync(PluginMenuPosition.ExtensionNode,
                "Öffne Kategorie Suche", () => this.GetDependencyResolver().Resolve<ICategorySelectService>().DetermineAsync());


            menuController.RegisterMenuNodeAsync(PluginMenuPosition.ExtensionNode,
                "Exceptions Auslösen", ExecuteExceptionSpam);
            return base.Initialize(menuController, settingsPageController);
        }

        private async Task ExecuteExceptionSpam()
        {
            var res = await this.GetDependencyResolver()
                .Resolve<IMessageService>()
                .ShowAsync("Sollen die Fehler wirklich ausgelöst werden.", "Fehler Erzeugung", MessageButton.YesNo,
                    MessageImage.Question);

            if (res == MessageResult.Yes)
            {
                IList<Exception> exceptions = new List<Exception>();
                var random = new Random(DateTime.Now.Millisecond);
                // random.Next(400, 1500) is evaluated again on every check of the loop condition,
                // so the count is not fixed up front: the loop ends at the first i that reaches a
                // freshly drawn bound between 400 and 1499.
                for (var i = 0; i < random.Next(400, 1500); i++) exceptions.Add(new Exception());


                // All collected exceptions are thrown together as one AggregateException;
                // answering No returns without throwing.
                throw new AggregateException(exceptions);
            }
        }
    }
}
