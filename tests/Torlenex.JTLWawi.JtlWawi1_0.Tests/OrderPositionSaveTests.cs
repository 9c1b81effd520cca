/*
 * Drives two steps of an order's save through reflection. In the first test, each part of a bill
 * of materials is wrapped in the non-public PositionBomContainer and passed to
 * ProcessComponentRecursive under a parent of quantity 3. The test reads the single position that
 * comes back. The second test puts an existing position row in a StoreContext table, calls the
 * public AddOrUpdateAuftragPosition, and then inspects that same row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Xunit;

namespace Torlenex.JTLWawi.JtlWawi1_0.Tests
{
    public partial class ServiceTests
    {
        [Fact]
        public void Saving_a_bill_of_materials_multiplies_only_its_new_parts_by_the_parent_quantity()
        {
            var order = NewOrder(NewContext<JtlWawiDbContext>());
            var container = order.GetType().GetNestedType("PositionBomContainer", BindingFlags.NonPublic);
            var process = order.GetType().GetMethod("ProcessComponentRecursive", BindingFlags.Instance | BindingFlags.NonPublic);
            var parent = new OrderPosition { BestellPosId = 11, Anzahl = 3 };
            // The invoke passes the parent, the container and 0. Single() also asserts that each
            // part yields exactly one position.
            OrderPosition Save(OrderPosition part) => ((IEnumerable<OrderPosition>)process.Invoke(order, new[] { parent, Activator.CreateInstance(container, part, new Product { Teilbar = true }, 100, order), 0 })).Single();

            // As the order's save writes the parts under a parent of 3: a new part holds 2 per parent,
            // a part loaded with the order already holds its total.
            Assert.Equal(6m, Save(new OrderPosition { Anzahl = 2 }).Anzahl);
            // BestellPosId 12 marks a part that is already stored, so its 6 stays 6. A new part
            // with 2 per parent becomes 2 × 3 = 6.
            Assert.Equal(6m, Save(new OrderPosition { BestellPosId = 12, Anzahl = 6 }).Anzahl);
        }

        [Fact]
        public void Saving_a_position_that_exists_keeps_its_product_s_tax_class()
        {
            var context = NewContext<StoreContext>();
            context.Products = new InMemorySet<Product>(new Product { ArtikelId = 9, SteuerklasseId = 2 });
            var row = new Verkauf_AuftragPosition { AuftragPositionId = 5, AuftragId = 3, ArtikelId = 9, SteuerklasseId = 2 };
            context.Verkauf_AuftragPositions = new InMemorySet<Verkauf_AuftragPosition>(context, row);
            var order = NewOrder(context);

            // As the order's save writes a position loaded with the order.
            order.GetType().GetMethod("AddOrUpdateAuftragPosition").Invoke(order, new object[] { new Verkauf_Auftrag { AuftragId = 3 }, new OrderPosition { BestellPosId = 5, BestellungId = 3, ArtikelId = 9, Anzahl = 2 } });

            // The row is the tracked object held in the set, so any change the update makes to it
            // shows here. Tax class 2 matches the product's.
            Assert.Equal(2, row.SteuerklasseId);
        }
    }
}
