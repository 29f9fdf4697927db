using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SalesTaxMobile.Tests {
  public class MainTests {
    [Fact]
    public void StartsUnregisteredWithRegistrationDialog() {
      UI.Start(0,
        () => {
          Assert.Equal("Customer Registration", UI.Form<frmUnregistered>().Text);
          Assert.False(UI.Item(UI.Form<frmMain>().Menu, "Calculate!").Enabled);
          UI.Form<frmUnregistered>().Close();
        },
        () => {
          Assert.Empty(Application.OpenForms.OfType<frmUnregistered>());
          Assert.False(UI.Item(UI.Form<frmMain>().Menu, "Calculate!").Enabled);
        });
    }

    [Fact]
    public void AboutShowsVersionAndOKCloses() {
      UI.Start(0,
        () => UI.Form<frmUnregistered>().Close(),
        () => UI.Click(UI.Form<frmMain>(), "Menu", "About..."),
        () => {
          frmAbout about = UI.Form<frmAbout>();
          Assert.Equal("Version " + typeof(frmMain).Assembly.GetName().Version, UI.Find<Label>(about, "lblVersion_").Text);
          UI.Click(about, "OK");
        },
        () => Assert.Empty(Application.OpenForms.OfType<frmAbout>()));
    }

    [Fact]
    public void ArrowsAtTheEdgesMoveBetweenZipAndAmount() {
      UI.Start(0,
        () => UI.Form<frmUnregistered>().Close(),
        () => {
          frmMain main = UI.Form<frmMain>();
          TextBox zip = UI.Find<TextBox>(main, "txtZIP_");
          TextBox amt = UI.Find<TextBox>(main, "txtAmt_");
          zip.Text = "12";
          zip.Focus();
          zip.Select(1, 0);
          UI.Key(zip, Keys.Right);
          Assert.True(zip.Focused);
          zip.Select(2, 0);
          UI.Key(zip, Keys.Right);
          Assert.True(amt.Focused);
          UI.Key(amt, Keys.Left);
          Assert.True(zip.Focused);
        });
    }

    [Fact]
    public void ExitClosesTheMainWindow() {
      frmMain main = null;
      UI.Start(0,
        () => UI.Form<frmUnregistered>().Close(),
        () => {
          main = UI.Form<frmMain>();
          UI.Item(main.Menu, "Menu", "Exit").PerformClick();
          Assert.True(main.IsDisposed);
        });
    }

    [Fact]
    public void CutCopyAndPasteInZipAndAmount() {
      TextBox zip = null, amt = null;
      UI.Start(0,
        () => UI.Form<frmUnregistered>().Close(),
        () => {
          zip = UI.Find<TextBox>(UI.Form<frmMain>(), "txtZIP_");
          amt = UI.Find<TextBox>(UI.Form<frmMain>(), "txtAmt_");
          zip.Text = "90210";
          zip.Select(1, 3);
          UI.ContextMenu(zip);
        },
        () => {
          UI.ContextClick(zip, "Cut");
          Assert.Equal("90", zip.Text);
          Assert.Equal("021", Clipboard.GetText());
          amt.Text = "5";
          amt.Select(1, 0);
          UI.ContextMenu(amt);
        },
        () => {
          Assert.False(UI.Item(amt.ContextMenu, "Copy").Enabled);
          UI.ContextClick(amt, "Paste");
          Assert.Equal("5021", amt.Text);
          amt.Select(0, 2);
          UI.ContextMenu(amt);
        },
        () => {
          UI.ContextClick(amt, "Copy");
          Assert.Equal("5021", amt.Text);
          Assert.Equal("50", Clipboard.GetText());
        });
    }
  }
}
