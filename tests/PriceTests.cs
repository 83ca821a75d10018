/*
 * Checks price entry and the number helpers FormItem uses to read and write prices and times.
 */
using System.Windows.Forms;
using System.Windows.Forms.Calendar;
using Xunit;

namespace Calendar.Tests
{
    public class PriceTests : FormTest
    {
        [Fact]
        public void AnEnteredPriceIsFormattedAndItsPreTaxPriceFollowsTheRates()
        {
            OpenForm();
            Get<TextBox>("tx_vraiTarif").Text = "55.5";
            Handle("tx_vraiTarif_Leave");

            Assert.Equal("55.50", Get<TextBox>("tx_vraiTarif").Text);
            // 55.5 / 1.14975 gives 48.27 before tax.
            Assert.Equal("(48.27 av tx)", Get<Label>("lbl_prixAvTx").Text);
        }

        [Fact]
        public void NumbersAreReadWithEitherSeparatorAndWrittenWithADot()
        {
            // The helpers need no database, so a bare form is enough; keeping it in form lets
            // Dispose release it.
            form = new FormItem();

            Assert.Equal(9.5f, form.timeStrToFloat("09:30"));
            Assert.Equal(14.75f, form.timeStrToFloat("14h45"));
            Assert.Equal(12.5f, form.getFloatFromStr("12.50"));
            Assert.Equal(12.5f, form.getFloatFromStr("12,50"));
            Assert.Equal(0f, form.getFloatFromStr("abc"));
            Assert.Equal("12.5", form.getValidFloatFormat("12,5"));
            Assert.Equal("12.50", form.getValidFloatFormat("12.5", true));
            // Text that is not a number reads as 0, and with the second argument set it is written
            // with two decimals.
            Assert.Equal("0.00", form.getValidFloatFormat("abc", true));
        }
    }
}
