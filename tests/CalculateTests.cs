using System.Windows.Forms;
using Xunit;

namespace SalesTaxMobile.Tests {
  public class CalculateTests {
    static string Text(string name) {
      return UI.Find<Label>(UI.Form<frmMain>(), name).Text;
    }

    [Fact]
    public void CalculateFillsTheRatesOfAPaidAccount() {
      // The account starts unpaid, so the first Calculate shows the service's refusal with its
      // ERR: prefix removed.
      uint mid = UI.Account(false);
      UI.Start(mid,
        () => {
          frmMain main = UI.Form<frmMain>();
          TextBox zip = UI.Find<TextBox>(main, "txtZIP_");
          zip.Text = "90210";
          UI.Item(main.Menu, "Calculate!").PerformClick();
          Assert.Equal("Subscription not paid", Text("txtError_"));
          UI.Get("/pay?MID=" + mid + "&Expiry=" + UI.Expiry);
          UI.Item(main.Menu, "Calculate!").PerformClick();
          Assert.Equal(string.Empty, Text("txtError_"));
          Assert.Equal("90210 Tax: 9.500%", Text("txtResult_"));
          Assert.Equal(new[] { "CA", "6.000%", "Los Angeles", "3.500%", "Beverly Hills", "--" },
            new[] { Text("txtState_"), Text("txtSTT_"), Text("txtCounty_"), Text("txtCOT_"), Text("txtCity_"), Text("txtCIT_") });
          zip.Text = "10001";
          // Enter in the ZIP box calculates as the menu item does, without another click.
          UI.Key(zip, Keys.Enter);
          Assert.Equal("10001 Tax: 8.875%", Text("txtResult_"));
          Assert.Equal("4.875%", Text("txtCIT_"));
          zip.Text = "00000";
          UI.Key(zip, Keys.Enter);
          Assert.Equal("ZIP code not found", Text("txtError_"));
          Assert.Equal(string.Empty, Text("txtResult_"));
          UI.Get("/pay?MID=" + mid + "&Expiry=2020-01-01");
          zip.Text = "90210";
          UI.Key(zip, Keys.Enter);
          Assert.Equal("Subscription expired", Text("txtError_"));
        });
    }

    [Fact]
    public void AnAmountGetsTheTaxOfEachJurisdiction() {
      UI.Start(UI.Account(true),
        () => {
          frmMain main = UI.Form<frmMain>();
          UI.Find<TextBox>(main, "txtZIP_").Text = "60601";
          UI.Item(main.Menu, "Calculate!").PerformClick();
          TextBox amt = UI.Find<TextBox>(main, "txtAmt_");
          // No click follows these assignments, so the amounts must update as the text changes.
          // $20.50 on 200 is a total of 10.25%, split as 6.25%, 2.75% and 1.25%; 12.34 at 10.25%
          // is 1.2649, shown as $1.26.
          amt.Text = "200";
          Assert.Equal(new[] { "$20.50", "$12.50", "$5.50", "$2.50" },
            new[] { Text("txtTax_"), Text("txtSTA_"), Text("txtCOA_"), Text("txtCIA_") });
          // Text that is not a number clears all four amounts, as an empty box clears the total.
          amt.Text = "2x";
          Assert.Equal(new[] { "", "", "", "" }, new[] { Text("txtTax_"), Text("txtSTA_"), Text("txtCOA_"), Text("txtCIA_") });
          amt.Text = "12.34";
          Assert.Equal("$1.26", Text("txtTax_"));
          amt.Text = string.Empty;
          Assert.Equal("", Text("txtTax_"));
        });
    }
  }
}
