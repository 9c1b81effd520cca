using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Serialization;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using Catel.IoC;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Maps;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.Utils.Versioning;
using Torlenex.Utils.Service;
using Torlenex.Utils.Service.Implementation;
using Xunit;

namespace Torlenex.JTLWawi.JtlWawi1_0.Tests
{
    /// <summary>
    /// The ERP model as the host joins it: the DbLayer found in the Database folder and started, the
    /// context's EF6 model built from all maps. No SQL Server
    /// runs here (the context's constructor already sends a command), so the model is built for a fixed
    /// provider manifest without a context instance.
    /// </summary>
    public class ModelTests
    {
        // Port 1 on this machine: nothing answers, so a job that reaches for the database fails fast.
        private const string ConnectionString = "Data Source=localhost,1;Initial Catalog=eazybusiness;User ID=sa;Password=x;Persist Security Info=True;Connect Timeout=1";

        /// <summary>The host's MEF module service, reading a Database folder of its own.</summary>
        private sealed class DatabaseFolder : MefModuleService
        {
            private readonly string _basePath;
            public DatabaseFolder(string basePath) { _basePath = basePath; }
            protected override string BasePath => _basePath;
        }

        private static IDbLayer LoadLayer()
        {
            var basePath = Path.Combine(Path.GetTempPath(), "JtlWawi1_0.Tests." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(basePath, "Database"));
            var assembly = typeof(JtlWawiDbContext).Assembly.Location;
            System.IO.File.Copy(assembly, Path.Combine(basePath, "Database", Path.GetFileName(assembly)));

            var modules = new DatabaseFolder(basePath);
            modules.Initialize("Plugins", "Database", "Plugins\\*", "AddIns\\*");
            return modules.GetExports<IDbLayer>().Select(x => x.Value).Single();
        }

        [Fact]
        public void The_layer_in_the_Database_folder_serves_its_ERP_versions_and_registers_its_services()
        {
            var layer = LoadLayer();

            Assert.True(layer.HardWawiVersionRange.Satisfies(XSemVersion.Parse("1.8.7.4")));
            Assert.False(layer.HardWawiVersionRange.Satisfies(XSemVersion.Parse("1.8.9.99")));
            Assert.Contains(layer.Services, t => typeof(ISupplierService).IsAssignableFrom(t));
            Assert.Contains(layer.Services, t => typeof(IWareHouseManagementService).IsAssignableFrom(t));
            Assert.All(layer.Services, t => Assert.True(typeof(IBaseService).IsAssignableFrom(t), t.FullName));

            // Started for a tenant database: the module's services are registered before the database
            // is asked for its wrappers; the unreachable database fails the start, so the host tries it again.
            Assert.Throws<SqlException>(() => layer.Initialize(ConnectionString));
            var locator = ServiceLocator.Default;
            Assert.True(locator.IsTypeRegistered(typeof(IDatabaseContextFactory<JtlWawiDbContext>)));
            Assert.NotNull(locator.GetRegistrationInfo(typeof(IBaseServiceWrapper), typeof(JtlWawiDbContext).Assembly.FullName));
            // The services' repositories are looked up under the same tag (GetLazyRepository).
            Assert.All(new[] { typeof(Torlenex.JTLWawi.Repositories.Workflows.IWorkflowConditionRepository), typeof(Torlenex.JTLWawi.Repositories.CustomerManagement.ICustomerOwnFieldRepository),
                               typeof(Torlenex.JTLWawi.Repositories.ProductAssets.IMediaFileRepository), typeof(Torlenex.JTLWawi.Repositories.OrderManagement.IOrderDocumentRepository),
                               typeof(Torlenex.JTLWawi.Repositories.Purchase.IIncomingInvoicePaymentRepository) },
                x => Assert.NotNull(locator.GetRegistrationInfo(x, typeof(JtlWawiDbContext).Assembly.FullName)));
        }

        /// <summary>The context's model from all maps and the sets it declares, as DbContext builds it; built once for the tests of this assembly (it takes minutes under Mono).</summary>
        internal static readonly Lazy<DbModel> BuiltModel = new Lazy<DbModel>(() =>
        {
            var builder = new DbModelBuilder();
            var context = (JtlWawiDbContext)FormatterServices.GetUninitializedObject(typeof(JtlWawiDbContext));
            typeof(JtlWawiDbContext).GetMethod("OnModelCreating", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(context, new object[] { builder });
            // The sets the context declares, as DbContext adds them to the model.
            foreach (var set in typeof(JtlWawiDbContext).GetProperties().Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(DbSet<>)))
            {
                builder.RegisterEntityType(set.PropertyType.GetGenericArguments()[0]);
            }
            return builder.Build(new DbProviderInfo("System.Data.SqlClient", "2012"));
        });

        /// <summary>The built model in EDMX, for the tests that read it.</summary>
        private static readonly Lazy<XDocument> ContextModel = new Lazy<XDocument>(() =>
        {
            var edmx = new StringBuilder();
            using (var writer = XmlWriter.Create(edmx))
            {
                EdmxWriter.WriteEdmx(BuiltModel.Value, writer);
            }

            return XDocument.Parse(edmx.ToString());
        });

        [Fact]
        public void The_context_model_builds_from_all_maps()
        {
            var document = ContextModel.Value;
            var tables = document.Descendants()
                                 .Where(e => e.Name.LocalName == "EntitySet" && e.Attribute("Table") != null)
                                 .Select(e => e.Attribute("Table").Value).ToList();
            Assert.True(tables.Count > 1000, tables.Count.ToString());
            Assert.Contains("tLieferantenBestellung", tables);
            Assert.Contains("tPickliste", tables);

            // A navigation that no map joins to its key column gets a column EF invents
            // ("Navigation_KeyId"), which no ERP table has: every query of that table would fail.
            var invented = document.Descendants().Where(e => e.Name.LocalName == "StorageModels").Descendants()
                                   .Where(e => e.Name.LocalName == "Property")
                                   .Select(e => e.Parent.Attribute("Name").Value + "." + e.Attribute("Name").Value)
                                   .Where(name => System.Text.RegularExpressions.Regex.IsMatch(name, @"\.[A-Z][A-Za-z0-9]*_[A-Z][A-Za-z0-9]*Id$"));
            Assert.Empty(invented);
        }

        [Fact]
        public void A_user_group_reads_its_rights_by_the_group_key()
        {
            // The rights rows of a group (Torlenex.Rights) are those whose kRechtBenutzerGruppe is the group's key.
            var dependent = ContextModel.Value.Descendants().Where(e => e.Name.LocalName == "StorageModels").Descendants()
                                     .Where(e => e.Name.LocalName == "Dependent" && e.Attribute("Role").Value == "RightsView")
                                     .Single(e => e.Parent.Elements().Any(p => p.Name.LocalName == "Principal" && p.Attribute("Role").Value == "RightUserGroup"));
            Assert.Equal("kRechtBenutzerGruppe", dependent.Elements().Single().Attribute("Name").Value);
        }

        /// <summary>The model of one map alone, built as the context builds its model.</summary>
        private static DbModel ModelOf<TEntity>(EntityTypeConfiguration<TEntity> map) where TEntity : class
        {
            var builder = new DbModelBuilder();
            builder.Configurations.Add(map);
            return builder.Build(new DbProviderInfo("System.Data.SqlClient", "2012"));
        }

        /// <summary>
        /// Rows as the server returns them for the map's table or view (columns named after the
        /// properties), read into tracked entities as a query reads them.
        /// </summary>
        private static List<T> Read<T>(DbModel model, params Dictionary<string, object>[] rows) where T : class
        {
            var table = new DataTable();
            foreach (var property in typeof(T).GetProperties())
            {
                table.Columns.Add(property.Name, Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType);
            }
            foreach (var row in rows)
            {
                var dataRow = table.NewRow();
                foreach (var value in row)
                {
                    dataRow[value.Key] = value.Value;
                }
                table.Rows.Add(dataRow);
            }
            using (var context = model.Compile().CreateObjectContext<ObjectContext>(new SqlConnection(ConnectionString)))
            {
                var set = context.MetadataWorkspace.GetItems<EntityContainer>(DataSpace.CSpace).Single().BaseEntitySets.Single();
                return context.Translate<T>(table.CreateDataReader(), set.Name, MergeOption.AppendOnly).ToList();
            }
        }

        [Fact]
        public void Custom_action_check_rows_with_the_same_status_stay_apart()
        {
            var rows = Read<CustomWorkflows_CustomActionCheckView>(ModelOf(new CustomWorkflows_CustomActionCheckViewConfiguration()),
                new Dictionary<string, object> { { "Name", "spAuftragVersendet" }, { "Status", "OK" } },
                new Dictionary<string, object> { { "Name", "spAuftragBezahlt" }, { "Status", "OK" } });

            Assert.Equal(new[] { "spAuftragVersendet", "spAuftragBezahlt" }, rows.Select(x => x.Name));
        }

        [Fact]
        public void An_extended_export_field_is_not_keyed_on_the_row_version_the_server_renews_on_update()
        {
            // After an update EF reads the saved row back by its key, which then no longer matches.
            var key = ModelOf(new AdressExportFelderErweitertConfiguration()).StoreModel.EntityTypes.Single().KeyProperties;

            Assert.DoesNotContain(key, p => p.StoreGeneratedPattern == StoreGeneratedPattern.Computed);
        }

        [Fact]
        public void A_chart_setting_is_not_keyed_on_the_row_version_the_server_renews_on_update()
        {
            var key = ModelOf(new Torlenex.QuadeDor.QuadeDor1_0.Maps.StatistikVorlageChartEinstellungConfiguration()).StoreModel.EntityTypes.Single().KeyProperties;

            Assert.DoesNotContain(key, p => p.StoreGeneratedPattern == StoreGeneratedPattern.Computed);
        }
    }
}
