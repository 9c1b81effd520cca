using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Serialization;
using Torlenex.Projects.SupplyConnect.Models;
using Xunit;

namespace SupplyConnect.Sources.Tests
{
    public class SourcesTests
    {
        /// <summary>
        /// The lookup covers public static and instance members. The inner exception is rethrown so
        /// assertions see the real error.
        /// </summary>
        private static object Invoke(Type type, object target, string method, params object[] args)
        {
            try { return type.GetMethod(method, BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance).Invoke(target, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        [Fact]
        public void GoogleFeed_TaxonomyFile_BuildsCategoryTreeWithParents()
        {
            var type = Type.GetType("Torlenex.Projects.ScGoogleFeedSource.Services.GoogleCategoryTaxonomyService, Torlenex.Projects.ScGoogleFeedSource", true);
            var service = Activator.CreateInstance(type, true);
            // The "#" line and "kein Eintrag", which has no " - ", are skipped, leaving 2
            // categories. Ids get a ">" prefix: 3 becomes ">3", and its parent "Tiere" resolves to
            // ">1".
            var text = "# Google_Product_Taxonomy_Version: 2021-09-21\n1 - Tiere\n3 - Tiere > Haustierbedarf\nkein Eintrag\n";
            var result = ((IEnumerable<SupplierCategory>)Invoke(type, service, "CrawleCategoryCsv", new MemoryStream(Encoding.UTF8.GetBytes(text)))).ToArray();

            Assert.Equal(2, result.Length);
            var child = result.Single(x => x.Name == "Haustierbedarf");
            Assert.Equal(">3", child.CategoryId);
            Assert.Equal(">1", child.ParentCategoryId);
        }

        [Fact]
        public void GoogleFeed_ItemCategories_TellIdsFromNamedPaths()
        {
            var type = Type.GetType("Torlenex.Projects.ScGoogleFeedSource.Services.GoogleCategoryTaxonomyService, Torlenex.Projects.ScGoogleFeedSource", true);
            var service = Activator.CreateInstance(type, true);
            System.Xml.Linq.XNamespace g = "http://base.google.com/ns/1.0";
            System.Xml.Linq.XElement Item(string category) => new System.Xml.Linq.XElement("item", new System.Xml.Linq.XElement(g + "google_product_category", category));

            // args[1] receives the out flag. The duplicate "1" is dropped, leaving ids in
            // first-seen order, and the flag is true when all values are numeric ids.
            var args = new object[] { new[] { Item("1"), Item("3"), Item("1") }, null };
            var ids = ((IEnumerable<SupplierCategory>)Invoke(type, service, "CrawleGoogleCategories", args)).ToArray();
            Assert.Equal(new[] { ">1", ">3" }, ids.Select(x => x.CategoryId).ToArray());
            Assert.True((bool)args[1]);

            args = new object[] { new[] { Item("Tiere > Haustierbedarf") }, null };
            var named = ((IEnumerable<SupplierCategory>)Invoke(type, service, "CrawleGoogleCategories", args)).ToArray();
            Assert.False((bool)args[1]);
            // A named path has no numeric id, so the parent's id is built from its lower-cased
            // name.
            Assert.Equal(">tiere", named.Single(x => x.Name == "Haustierbedarf").ParentCategoryId);
        }

        [Fact]
        public void VeloConnect_ItemDescription_SplitsNameAndDescription()
        {
            // The item as a veloconnect response carries it (UBL description element).
            const string xml = "<ItemType xmlns=\"urn:veloconnect:AggregateComponents-1.0\">" +
                               "<Description xmlns=\"urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0\">Bike\r\n\r\nRed frame</Description></ItemType>";
            var item = (Torlenex.Veloconnect.Model.AggregateComponents.ItemType)new XmlSerializer(typeof(Torlenex.Veloconnect.Model.AggregateComponents.ItemType))
                .Deserialize(new StringReader(xml));
            var type = Type.GetType("Torlenex.Projects.ScVeloConnectSource.Services.VeloConnectHelpers, Torlenex.Projects.ScVeloConnectSource", true);
            var args = new object[] { item, null, null };
            // The out parameters are args[1], the name, and args[2], the description.
            Invoke(type, null, "ParseDescription", args);

            Assert.Equal("Bike", args[1]);
            // The first line becomes the name. The text after the blank line becomes the
            // description and ends with Environment.NewLine.
            Assert.Equal("Red frame" + Environment.NewLine, args[2]);

            args = new object[] { new Torlenex.Veloconnect.Model.AggregateComponents.ItemType(), null, null };
            Invoke(type, null, "ParseDescription", args);
            // An item without a description leaves the name null.
            Assert.Null(args[1]);
        }
    }
}
