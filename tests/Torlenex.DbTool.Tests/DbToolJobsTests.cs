/*
 * Tests the materialized-object interception service, which is resolved from the default locator
 * and calls its interceptors in the order they were added, and the `GetDataTable` extensions,
 * which turn entity lists into a `DataTable` following their data annotations. The column types,
 * names, null rules and `May` flag columns are checked against row values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Linq;
using Catel.IoC;
using Torlenex.DbTool.Services;
using Torlenex.Utils.Value;
using Xunit;

namespace Torlenex.DbTool.Tests
{
    /// <summary>
    /// Backed by `short`, so enum columns are expected to be typed `short` and to hold the numeric
    /// value, for example `Blue` as `(short)2`.
    /// </summary>
    public enum Colour : short { Red = 1, Blue = 2 }

    /// <summary>
    /// The schema and table name combine into `DataTable.TableName` "shop.ArticleList".
    /// </summary>
    [Table("ArticleList", Schema = "shop")]
    public class ArticleRow
    {
        public int Id { get; set; }
        [Required, MaxLength(20)] public string Sku { get; set; }
        public Colour Colour { get; set; }
        /// <summary>
        /// A `May` property becomes two columns: its value, and `xFlag_Price`, which holds true
        /// only when the value was set. The unset price in row 2 gives `DBNull` and false.
        /// </summary>
        public May<decimal?> Price { get; set; }
        /// <summary>
        /// The column takes the attribute's name "Note", not the property name.
        /// </summary>
        [Column("Note")] public string Comment { get; set; }
        /// <summary>
        /// Excluded from the table; the expected column list has no `Extra`.
        /// </summary>
        [NotMapped] public object Extra { get; set; }
    }

    public class PaintRow
    {
        public int Id { get; set; }
        public Colour? Colour { get; set; }
    }

    public class UnsupportedRow
    {
        /// <summary>
        /// A collection property has no column mapping, so `GetDataTable` throws
        /// `NotSupportedException`.
        /// </summary>
        public List<int> Items { get; set; }
    }

    public class RecordingInterceptor : ObjectMaterializedInterceptorBase
    {
        private readonly List<string> _log;
        private readonly string _name;

        public RecordingInterceptor(List<string> log, string name) { _log = log; _name = name; }

        public override void InterceptObjectMaterialized(object entity) => _log.Add(_name + ":" + entity);
    }

    /// <summary>
    /// Shares the xUnit "Locator" collection, so these tests do not run in parallel with others in
    /// that collection on the default locator.
    /// </summary>
    [Collection("Locator")]
    public class DbToolJobsTests
    {
        [Fact]
        public void InterceptionService_IsRegisteredOnLoad_AndRunsInterceptorsInOrder()
        {
            var service = ServiceLocator.Default.ResolveType<IObjectMaterializedInterceptionService>();
            var log = new List<string>();
            service.AddInterceptor(new RecordingInterceptor(log, "a"));
            service.AddInterceptor(new RecordingInterceptor(log, "b"));

            // A null entity adds nothing to the log, since only "row" entries are expected.
            service.InterceptObjectMaterialized(null);
            service.InterceptObjectMaterialized("row");

            Assert.Equal(new[] { "a:row", "b:row" }, log);
            Assert.Throws<ArgumentNullException>(() => service.AddInterceptor(null));
        }

        [Fact]
        public void GetDataTable_ShapesTheTableTypeAndFlagsMayValues()
        {
            var table = new[]
            {
                new ArticleRow { Id = 1, Sku = "A-1", Colour = Colour.Blue, Price = 9.5m, Comment = "x" },
                new ArticleRow { Id = 2, Sku = "A-2", Colour = Colour.Red }
            }.GetDataTable();

            Assert.Equal("shop.ArticleList", table.TableName);
            Assert.Equal(new[] { "Id", "Sku", "Colour", "Price", "xFlag_Price", "Note" }, table.Columns.Cast<DataColumn>().Select(x => x.ColumnName));
            Assert.Equal(typeof(short), table.Columns["Colour"].DataType);
            Assert.Equal(20, table.Columns["Sku"].MaxLength);
            // `[Required]` turns into `AllowDBNull` false, and `MaxLength(20)` into the column's
            // `MaxLength`.
            Assert.False(table.Columns["Sku"].AllowDBNull);
            Assert.Equal(new object[] { 1, "A-1", (short)2, 9.5m, true, "x" }, table.Rows[0].ItemArray);
            Assert.Equal(new object[] { 2, "A-2", (short)1, DBNull.Value, false, DBNull.Value }, table.Rows[1].ItemArray);
        }

        [Fact]
        public void GetDataTable_TakesAnUnsetNullableEnumAsNull()
        {
            var table = new[] { new PaintRow { Id = 1, Colour = Colour.Red }, new PaintRow { Id = 2 } }.GetDataTable();

            Assert.Equal(typeof(short), table.Columns["Colour"].DataType);
            Assert.Equal(new object[] { 1, (short)1 }, table.Rows[0].ItemArray);
            Assert.Equal(new object[] { 2, DBNull.Value }, table.Rows[1].ItemArray);
        }

        [Fact]
        public void GetDataTable_RefusesUnsupportedPropertiesAndMissingRequiredValues()
        {
            Assert.Throws<NotSupportedException>(() => new[] { new UnsupportedRow() }.GetDataTable());
            // `Sku` is required but left null, so building even a single-row table throws.
            Assert.Throws<NoNullAllowedException>(() => new ArticleRow { Id = 3 }.GetSingleDataTable());
        }
    }
}
