/*
 * Covers the main window apart from tax lookups: whether the registration dialog appears at start,
 * with a stored number or with none, and which menu items are offered. It also covers the About
 * box, arrow keys between the ZIP and amount boxes, Exit, and the clipboard menu of both boxes.
 * Each test runs the program through UI.Start, which clears the registry key first; most tests
 * begin by closing the registration dialog.
 */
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
          // Without a stored number, Calculate stays disabled both while the dialog is up and
          // after it is closed.
          Assert.False(UI.Item(UI.Form<frmMain>().Menu, "Calculate!").Enabled);
          UI.Form<frmUnregistered>().Close();
        },
        () => {
          Assert.Empty(Application.OpenForms.OfType<frmUnregistered>());
          Assert.False(UI.Item(UI.Form<frmMain>().Menu, "Calculate!").Enabled);
        });
    }

    [Fact]
    public void StartsRegisteredWithItsNumberAndExpiry() {
      uint mid = UI.Account(true);
      UI.Start(mid,
        () => {
          Assert.Empty(Application.OpenForms.OfType<frmUnregistered>());
          Assert.Equal(mid.ToString(), UI.Find<Label>(UI.Form<frmMain>(), "txtMID_").Text);
          Assert.Equal(UI.Expiry, UI.Find<Label>(UI.Form<frmMain>(), "txtExpiry_").Text);
        });
      UI.Start(999,
        () => {
          Assert.Equal("Unknown registration number", UI.Find<Label>(UI.Form<frmMain>(), "txtError_").Text);
          UI.Form<frmUnregistered>().Close();
        });
    }

    [Fact]
    public void MenuOffersLoginAndReregisterOnlyWhenRegistered() {
      MenuItem login = null, register = null;
      UI.Start(0,
        () => UI.Form<frmUnregistered>().Close(),
        () => {
          login = UI.Item(UI.Form<frmMain>().Menu, "Menu", "Login @LevyExchange");
          // The item after Login is the register item, whose text depends on whether a number is
          // stored.
          register = (MenuItem)login.Parent.MenuItems[1];
        });
      // These asserts run after UI.Start has returned and every window is closed; the menu items
      // can still be read.
      Assert.False(login.Enabled);
      Assert.Equal("Register", register.Text);
      // The account is unpaid, so being paid is not what enables Login here.
      UI.Start(UI.Account(false),
        () => {
          login = UI.Item(UI.Form<frmMain>().Menu, "Menu", "Login @LevyExchange");
          register = (MenuItem)login.Parent.MenuItems[1];
        });
      Assert.True(login.Enabled);
      Assert.Equal("Re-register", register.Text);
    }

    [Fact]
    public void AboutShowsVersionAndOKCloses() {
      UI.Start(0,
        () => UI.Form<frmUnregistered>().Close(),
        () => UI.Click(UI.Form<frmMain>(), "Menu", "About..."),
        () => {
          frmAbout about = UI.Form<frmAbout>();
          // The expected text is built at run time from the assembly version of frmMain.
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
          // With the caret inside the text, Right stays in the ZIP box. Only at the end, position
          // 2 of 12, does it move to the amount box. Left in the empty amount box, where the caret
          // is at the start, moves back.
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
          // The window is disposed within the same step, so Exit closes it at once rather than on
          // a later tick.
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
          // Selecting three characters from position 1 of 90210 picks 021; cutting them leaves 90.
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
          // With only a caret and nothing selected, Copy is disabled. Pasting 021 after the 5
          // gives 5021, and copying the first two characters leaves the text unchanged.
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
