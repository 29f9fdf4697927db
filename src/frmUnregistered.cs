/*
 * Registration prompt shown while no registration exists. It starts with DialogResult set to
 * Cancel, so it reports OK only after the Register or Existing child dialog returns OK, at which
 * point it copies that dialog's MID and closes. On load it stacks its labels from the top, each
 * lineSpacing pixels below the one before, sized to fit their text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SalesTaxMobile {
  public partial class frmUnregistered : Form {
    private const int margin = 4;
    private const int lineSpacing = 8;
    private uint uMID;

    public frmUnregistered() {
      InitializeComponent();

      // Assume user will say no.
      DialogResult = DialogResult.Cancel;
    }

    private void frmUnregistered_Load(object sender, EventArgs e) {
      // Calculate controls' positions and sizes based on text
      // Leave a 4-pixel margin.
      int width = this.Width - 2 * margin;
      label1.Location = new System.Drawing.Point( margin, margin);
      label1.Size = new Size(width, calculateHeight_(label1));
      label2.Location = new System.Drawing.Point( margin, label1.Top + label1.Height + lineSpacing);
      label2.Size = new Size(width, calculateHeight_(label2));
      label3.Location = new System.Drawing.Point( margin, label2.Top + label2.Height + lineSpacing);
      label3.Size = new Size(width, calculateHeight_(label3));
      linkLabel1.Location = new System.Drawing.Point( margin, label3.Top + label3.Height + lineSpacing);
      linkLabel1.Size = new Size(width, calculateHeight_(linkLabel1));
    }

    /// <summary>
    /// Measures the text as one line, then adds one line height for each full or partial extra
    /// width the text overflows. With a form width of 240 (232 usable), a measured width of 500 and
    /// a line height of 14, the loop runs at 268 and 36, giving 42, which is three lines.
    /// </summary>
    private int calculateHeight_(Label lbl) {
      Graphics g = this.CreateGraphics();
      SizeF size = g.MeasureString(lbl.Text, lbl.Font);

      int height = (int)size.Height;  // The return value
      int width = (int)size.Width;

      for (int i = width - (this.Width - 2 * margin); i > 0; i -= (this.Width - 2 * margin)) {
        height += (int)size.Height;
      }

      return height;
    }

    private void linkLabel1_Click(object sender, EventArgs e) {
      System.Diagnostics.Process.Start("http://jalveVel.example/Services.stm", null);
    }

    private void mnuRegister__Click(object sender, EventArgs e) {
      frmRegister frm = new frmRegister();
      if (frm.ShowDialog() == DialogResult.OK) {
        // The number is taken only when the child dialog reports OK.
        uMID = frm.MID;
        DialogResult = DialogResult.OK;
        Close();
      }
    }

    private void mnuExisting__Click(object sender, EventArgs e) {
      frmExisting frm = new frmExisting();
      if (frm.ShowDialog() == DialogResult.OK) {
        uMID = frm.MID;
        DialogResult = DialogResult.OK;
        Close();
      }
    }

    internal uint MID { get { return uMID; } }
  }
}
