/*
 * Sends the typed email to the server's register request and, on a reply starting with MID=, keeps
 * the returned number for the caller through MID and closes with OK.
 */
using System;
using System.Windows.Forms;

namespace SalesTaxMobile {
  public partial class frmRegister : Form {
    private uint uMID;

    public frmRegister() {
      InitializeComponent();
    }

    private void mnuOK__Click(object sender, EventArgs e) {
      txtError_.Text = string.Empty;
      string registerURL = string.Format("{0}/m.cgi?CSPID=YOUR_CSPID&Register&Email={1}", frmMain.URL_ROOT, Uri.EscapeDataString(txtEmail_.Text));
      string response = frmMain.getWebPage_(registerURL);
      // With no response, the dialog stays open and shows no error.
      if (response == null)
        return;
      if (response.StartsWith("ERR")) {
        txtError_.Text = response.Split(':')[1];
      } else if (response.StartsWith("MID=")) {
        // The text after MID= is trimmed and parsed as unsigned, so "MID=42 " gives 42.
        uMID = Convert.ToUInt32(response.Substring(4).Trim());
        DialogResult = DialogResult.OK;
        Close();
      }
    }

    private void mnuCancel__Click(object sender, EventArgs e) {
      DialogResult = DialogResult.Cancel;
      Close();
    }

    private void txtEmail__TextChanged(object sender, EventArgs e) {
      mnuOK_.Enabled = txtEmail_.Text.Length > 0;
    }

    internal uint MID { get { return uMID; } }
  }
}
