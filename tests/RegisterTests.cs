/*
 * Covers the registration dialog opened by Register... in the unregistered window. A new e-mail
 * address gives a number that the main window shows and the registry stores. A failed connection
 * leaves the dialog open until Cancel.
 */
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace SalesTaxMobile.Tests {
  public class RegisterTests {
    [Fact]
    public void RegisterShowsAndStoresTheNewNumber() {
      UI.Start(0,
        () => UI.Click(UI.Form<frmUnregistered>(), "Register..."),
        () => {
          frmRegister register = UI.Form<frmRegister>();
          TextBox email = UI.Find<TextBox>(register, "txtEmail_");
          MenuItem ok = UI.Item(register.Menu, "OK");
          Assert.False(ok.Enabled);
          email.Text = "new.customer";
          ok.PerformClick();
          Assert.Equal("Invalid e-mail address", UI.Find<Label>(register, "txtError_").Text);
          Assert.False(register.IsDisposed);
          email.Text = "new.customer@shop.example";
          ok.PerformClick();
        },
        () => {
          frmMain main = UI.Form<frmMain>();
          string mid = UI.Find<Label>(main, "txtMID_").Text;
          Assert.Equal(mid, Registry.CurrentUser.OpenSubKey(frmMain.REG_ROOT).GetValue(frmMain.REG_KEY).ToString());
          Assert.Contains("Email=new.customer@shop.example", UI.Get("/m.cgi?CSPID=YOUR_CSPID&MID=" + mid + "&FM"));
          TextBox zip = UI.Find<TextBox>(main, "txtZIP_");
          // Four digits keep Calculate disabled; five enable it.
          zip.Text = "9021";
          Assert.False(UI.Item(main.Menu, "Calculate!").Enabled);
          zip.Text = "90210";
          Assert.True(UI.Item(main.Menu, "Calculate!").Enabled);
        });
    }

    [Fact]
    public void NoConnectionLeavesTheDialogOpenAndCancelCloses() {
      string root = frmMain.URL_ROOT;
      frmRegister register = null;
      try {
        UI.Start(0,
          () => UI.Click(UI.Form<frmUnregistered>(), "Register..."),
          () => {
            register = UI.Form<frmRegister>();
            UI.Find<TextBox>(register, "txtEmail_").Text = "new.customer@shop.example";
            frmMain.URL_ROOT = "http://127.0.0.1:9";
            UI.Click(register, "OK");
          },
          () => Application.OpenForms.Cast<Form>().Single(f => f.Text == "Error connecting to levyexchange.example").Close(),
          () => {
            Assert.False(register.IsDisposed);
            // Cancel closes the dialog with DialogResult.Cancel, and the unregistered window is
            // still open in the next step.
            UI.Item(register.Menu, "Cancel").PerformClick();
            Assert.Equal(DialogResult.Cancel, register.DialogResult);
          },
          () => Assert.NotNull(UI.Form<frmUnregistered>()));
      } finally {
        frmMain.URL_ROOT = root;
      }
    }
  }
}
