/*
 * Checks the dialog for typing an existing registration number, opened by the Existing... item of
 * the unregistered window. It tests when the dialog's OK may be used, that an unknown number
 * reaches the main window but is not stored, and that a known number is shown and stored. It also
 * tests the clipboard items of the number box's context menu, which need a new step each time the
 * menu opens.
 */
using Microsoft.Win32;
using System.Windows.Forms;
using Xunit;

namespace SalesTaxMobile.Tests {
  public class ExistingTests {
    [Fact]
    public void OKNeedsANumberAndEnterClosesWithIt() {
      frmExisting existing = null;
      UI.Start(0,
        () => UI.Click(UI.Form<frmUnregistered>(), "Existing..."),
        () => {
          existing = UI.Form<frmExisting>();
          TextBox box = UI.Find<TextBox>(existing, "txtMID_");
          MenuItem ok = UI.Item(existing.Menu, "OK");
          box.Text = "1";
          // OK is enabled for any non-empty text, even 12a, but clicking it with 12a leaves the
          // dialog open.
          box.Text = string.Empty;
          Assert.False(ok.Enabled);
          box.Text = "12a";
          Assert.True(ok.Enabled);
          ok.PerformClick();
          Assert.False(existing.IsDisposed);
          box.Text = "999";
          UI.Key(box, Keys.Enter);
        },
        () => {
          Assert.Equal(DialogResult.OK, existing.DialogResult);
          Assert.Equal(999u, existing.MID);
          frmMain main = UI.Form<frmMain>();
          Assert.Equal("Unknown registration number", UI.Find<Label>(main, "txtError_").Text);
          Assert.Equal(string.Empty, UI.Find<Label>(main, "txtMID_").Text);
          Assert.Null(Registry.CurrentUser.OpenSubKey(frmMain.REG_ROOT));
        });
    }

    [Fact]
    public void AKnownNumberIsShownAndStored() {
      uint mid = UI.Account(true);
      UI.Start(0,
        () => UI.Click(UI.Form<frmUnregistered>(), "Existing..."),
        () => {
          UI.Find<TextBox>(UI.Form<frmExisting>(), "txtMID_").Text = mid.ToString();
          UI.Item(UI.Form<frmExisting>().Menu, "OK").PerformClick();
        },
        () => {
          frmMain main = UI.Form<frmMain>();
          Assert.Equal(mid.ToString(), UI.Find<Label>(main, "txtMID_").Text);
          Assert.Equal(UI.Expiry, UI.Find<Label>(main, "txtExpiry_").Text);
          // The number is stored as a DWORD, which the registry gives back as an int, hence the
          // cast.
          Assert.Equal((int)mid, Registry.CurrentUser.OpenSubKey(frmMain.REG_ROOT).GetValue(frmMain.REG_KEY));
        });
    }

    [Fact]
    public void CutCopyAndPasteInTheNumberBox() {
      TextBox box = null;
      UI.Start(0,
        () => UI.Click(UI.Form<frmUnregistered>(), "Existing..."),
        () => {
          box = UI.Find<TextBox>(UI.Form<frmExisting>(), "txtMID_");
          box.Text = "1234";
          // Each step that opens the context menu ends there, and the next step runs inside the
          // menu's loop. Copying the first two digits gives 12, cutting the last two leaves 12
          // with 34 on the clipboard, and pasting at the start gives 3412.
          box.Select(0, 2);
          UI.ContextMenu(box);
        },
        () => {
          UI.ContextClick(box, "Copy");
          Assert.Equal("12", Clipboard.GetText());
          box.Select(2, 2);
          UI.ContextMenu(box);
        },
        () => {
          UI.ContextClick(box, "Cut");
          Assert.Equal("12", box.Text);
          Assert.Equal("34", Clipboard.GetText());
          box.Select(0, 0);
          UI.ContextMenu(box);
        },
        () => {
          UI.ContextClick(box, "Paste");
          Assert.Equal("3412", box.Text);
          UI.Form<frmExisting>().Close();
        });
    }
  }
}
