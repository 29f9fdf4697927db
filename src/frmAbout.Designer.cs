namespace SalesTaxMobile {
  partial class frmAbout {
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.MainMenu mainMenu1;
    private System.Windows.Forms.MenuItem mnuOK_;
    private System.Windows.Forms.Label lblProduct_;
    private System.Windows.Forms.Label lblVersion_;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      this.mainMenu1 = new System.Windows.Forms.MainMenu();
      this.mnuOK_ = new System.Windows.Forms.MenuItem();
      this.lblProduct_ = new System.Windows.Forms.Label();
      this.lblVersion_ = new System.Windows.Forms.Label();
      this.SuspendLayout();
      //
      // mainMenu1
      //
      this.mainMenu1.MenuItems.Add(this.mnuOK_);
      //
      // mnuOK_
      //
      this.mnuOK_.Text = "OK";
      this.mnuOK_.Click += new System.EventHandler(this.mnuOK__Click);
      //
      // lblProduct_
      //
      this.lblProduct_.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
      this.lblProduct_.Location = new System.Drawing.Point(0, 31);
      this.lblProduct_.Name = "lblProduct_";
      this.lblProduct_.Size = new System.Drawing.Size(240, 22);
      this.lblProduct_.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      //
      // lblVersion_
      //
      this.lblVersion_.Location = new System.Drawing.Point(0, 58);
      this.lblVersion_.Name = "lblVersion_";
      this.lblVersion_.Size = new System.Drawing.Size(240, 20);
      this.lblVersion_.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      //
      // frmAbout
      //
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.AutoScroll = true;
      this.ClientSize = new System.Drawing.Size(240, 268);
      this.Controls.Add(this.lblVersion_);
      this.Controls.Add(this.lblProduct_);
      this.Menu = this.mainMenu1;
      this.Name = "frmAbout";
      this.Text = "About";
      this.ResumeLayout(false);
    }
  }
}
