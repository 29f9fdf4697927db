/*
 * Dialog that asks for an existing registration number and returns it as an unsigned integer. The
 * OK menu item or the Enter key tries to parse the text box; only a successful parse sets the
 * number and closes the form with DialogResult.OK, so callers should read MID only after
 * ShowDialog returns OK. A context menu gives the text box cut, copy and paste through the
 * clipboard, with items enabled on popup to match the current selection and clipboard contents.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SalesTaxMobile {
  public partial class frmExisting : Form {
    private uint uMID;

    public frmExisting() {
      InitializeComponent();
    }

    private void frmExisting_KeyDown(object sender, KeyEventArgs e) {
      switch (e.KeyCode) {
        case Keys.Back: break;
        case Keys.Delete: break;
        case Keys.Down: break;
        case Keys.End: break;
        case Keys.Enter:
          // Enter reuses the OK handler when there is text, matching the rule that disables the OK
          // menu item on an empty box; the other listed keys do nothing.
          if (txtMID_.Text.Length > 0) mnuOK__Click(this, null);
          break;
        case Keys.Escape: break;
        case Keys.F1: break;
        case Keys.F10: break;
        case Keys.F11: break;
        case Keys.F12: break;
        case Keys.F2: break;
        case Keys.F3: break;
        case Keys.F4: break;
        case Keys.F5: break;
        case Keys.F6: break;
        case Keys.F7: break;
        case Keys.F8: break;
        case Keys.F9: break;
        case Keys.Home: break;
        case Keys.Insert: break;
        case Keys.Left: break;
        case Keys.Right: break;
        case Keys.Up: break;
      }
    }

    private void mnuOK__Click(object sender, EventArgs e) {
      try {
        // Text such as "12a" throws FormatException, and "-1" or anything above 4294967295 throws
        // OverflowException; both are caught, so the dialog stays open and uMID keeps its previous
        // value.
        uMID = Convert.ToUInt32(txtMID_.Text);
        DialogResult = DialogResult.OK;
        Close();
      } catch (FormatException) { /* ignore */ }
      catch (OverflowException) { /* ignore */ }
    }

    private void mnuCut__Click(object sender, EventArgs e) {
      TextBox b = contextMenu1.SourceControl as TextBox;
      int s = b.SelectionStart;
      int l = b.SelectionLength;
      Clipboard.SetDataObject(b.Text.Substring(s, l));
      // Removes the selected span; for "12345" with s = 1 and l = 2, "23" goes to the clipboard
      // and the box holds "145".
      b.Text = b.Text.Substring(0, s) + b.Text.Substring(s + l);
    }

    private void mnuCopy__Click(object sender, EventArgs e) {
      TextBox b = contextMenu1.SourceControl as TextBox;
      int s = b.SelectionStart;
      int l = b.SelectionLength;
      Clipboard.SetDataObject(b.Text.Substring(s, l));
    }

    private void mnuPaste__Click(object sender, EventArgs e) {
      TextBox b = contextMenu1.SourceControl as TextBox;
      IDataObject iData = Clipboard.GetDataObject();
      string str = iData.GetData(DataFormats.Text, true).ToString();
      int s = b.SelectionStart;
      int l = b.SelectionLength;
      // Replaces the selection with the clipboard text, then puts the caret after it: "145" with s
      // = 1, l = 0 and "23" becomes "12345" with the caret at 3.
      b.Text = b.Text.Substring(0, s) + str + b.Text.Substring(s + l);
      b.Select(s + str.Length, 0);
    }

    private void contextMenu1_Popup(object sender, EventArgs e) {
      TextBox b = contextMenu1.SourceControl as TextBox;
      // Cut and Copy make sense only with a non-empty selection.
      mnuCut_.Enabled = b.SelectionLength > 0;
      mnuCopy_.Enabled = b.SelectionLength > 0;
      IDataObject iData = Clipboard.GetDataObject();
      mnuPaste_.Enabled = iData != null && iData.GetData(DataFormats.Text, true) != null;
    }

    private void mnuCancel__Click(object sender, EventArgs e) {
      DialogResult = DialogResult.Cancel;
      Close();
    }

    private void txtMID__TextChanged(object sender, EventArgs e) {
      mnuOK_.Enabled = txtMID_.Text.Length > 0;
    }

    /// <summary>
    /// Holds 0 unless OK succeeded.
    /// </summary>
    internal uint MID { get { return uMID; } }
  }
}
