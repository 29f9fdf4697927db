/*
 * Shows an about dialog whose product and version labels come from the running assembly's name and
 * version; OK closes it.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace SalesTaxMobile {
  public partial class frmAbout : Form {
    public frmAbout() {
      InitializeComponent();

      AssemblyName name = Assembly.GetExecutingAssembly().GetName();
      lblProduct_.Text = name.Name;
      lblVersion_.Text = "Version " + name.Version.ToString();
    }

    private void mnuOK__Click(object sender, EventArgs e) {
      Close();
    }
  }
}
