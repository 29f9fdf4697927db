namespace SalesTaxMobile {
  partial class frmExisting {
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.MainMenu mainMenu1;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.MenuItem mnuOK_;
    private System.Windows.Forms.MenuItem mnuCancel_;
    private System.Windows.Forms.TextBox txtMID_;
    private System.Windows.Forms.ContextMenu contextMenu1;
    private System.Windows.Forms.MenuItem mnuPaste_;
    private System.Windows.Forms.MenuItem mnuCopy_;
    private System.Windows.Forms.MenuItem mnuCut_;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      this.mainMenu1 = new System.Windows.Forms.MainMenu();
      this.mnuOK_ = new System.Windows.Forms.MenuItem();
      this.mnuCancel_ = new System.Windows.Forms.MenuItem();
      this.label1 = new System.Windows.Forms.Label();
      this.txtMID_ = new System.Windows.Forms.TextBox();
      this.contextMenu1 = new System.Windows.Forms.ContextMenu();
      this.mnuCut_ = new System.Windows.Forms.MenuItem();
      this.mnuCopy_ = new System.Windows.Forms.MenuItem();
      this.mnuPaste_ = new System.Windows.Forms.MenuItem();
      this.SuspendLayout();
      //
      // mainMenu1
      //
      this.mainMenu1.MenuItems.Add(this.mnuOK_);
      this.mainMenu1.MenuItems.Add(this.mnuCancel_);
      //
      // mnuOK_
      //
      this.mnuOK_.Text = "OK";
      this.mnuOK_.Click += new System.EventHandler(this.mnuOK__Click);
      //
      // mnuCancel_
      //
      this.mnuCancel_.Text = "Cancel";
      this.mnuCancel_.Click += new System.EventHandler(this.mnuCancel__Click);
      //
      // label1
      //
      this.label1.Location = new System.Drawing.Point(0, 31);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(240, 20);
      this.label1.Text = "Enter existing registration number:";
      this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      //
      // txtMID_
      //
      this.txtMID_.ContextMenu = this.contextMenu1;
      this.txtMID_.Location = new System.Drawing.Point(74, 54);
      this.txtMID_.Name = "txtMID_";
      this.txtMID_.Size = new System.Drawing.Size(93, 21);
      this.txtMID_.TabIndex = 1;
      this.txtMID_.TextChanged += new System.EventHandler(this.txtMID__TextChanged);
      //
      // contextMenu1
      //
      this.contextMenu1.MenuItems.Add(this.mnuCut_);
      this.contextMenu1.MenuItems.Add(this.mnuCopy_);
      this.contextMenu1.MenuItems.Add(this.mnuPaste_);
      this.contextMenu1.Popup += new System.EventHandler(this.contextMenu1_Popup);
      //
      // mnuCut_
      //
      this.mnuCut_.Text = "Cut";
      this.mnuCut_.Click += new System.EventHandler(this.mnuCut__Click);
      //
      // mnuCopy_
      //
      this.mnuCopy_.Text = "Copy";
      this.mnuCopy_.Click += new System.EventHandler(this.mnuCopy__Click);
      //
      // mnuPaste_
      //
      this.mnuPaste_.Text = "Paste";
      this.mnuPaste_.Click += new System.EventHandler(this.mnuPaste__Click);
      //
      // frmExisting
      //
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.AutoScroll = true;
      this.ClientSize = new System.Drawing.Size(240, 268);
      this.Controls.Add(this.txtMID_);
      this.Controls.Add(this.label1);
      this.KeyPreview = true;
      this.Menu = this.mainMenu1;
      this.Name = "frmExisting";
      this.Text = "Re-Enter Registration";
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmExisting_KeyDown);
      this.ResumeLayout(false);
    }
  }
}
