/*
 * Checks that a credit-note position with no bill-of-materials id does not count as a BOM
 * component.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.Modell.V100000;
using Xunit;

namespace Torlenex.JTLWawi.JtlWawi1_0.Tests
{
    public class CreditNotePositionTests
    {
        [Fact]
        public void A_position_without_a_bill_of_materials_is_no_component()
        {
            // `IsBomComponent` is read through the model interface, with the BOM id set to null.
            IGutschriftPos100000 position = new CreditNotePosition { GutschriftPosId = 7, GutschriftStuecklisteId = null };

            Assert.False(position.IsBomComponent);
        }
    }
}
