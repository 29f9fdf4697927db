namespace SalesTaxMobile {
  partial class frmRegister {
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.MainMenu mainMenu1;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.MenuItem mnuOK_;
    private System.Windows.Forms.MenuItem mnuCancel_;
    private System.Windows.Forms.TextBox txtEmail_;
    private System.Windows.Forms.Label txtError_;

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
      this.txtEmail_ = new System.Windows.Forms.TextBox();
      this.txtError_ = new System.Windows.Forms.Label();
      this.SuspendLayout();
      //
      // mainMenu1
      //
      this.mainMenu1.MenuItems.Add(this.mnuOK_);
      this.mainMenu1.MenuItems.Add(this.mnuCancel_);
      //
      // mnuOK_
      //
      this.mnuOK_.Enabled = false;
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
      this.label1.Text = "Enter your e-mail address:";
      this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      //
      // txtEmail_
      //
      this.txtEmail_.Location = new System.Drawing.Point(20, 54);
      this.txtEmail_.Name = "txtEmail_";
      this.txtEmail_.Size = new System.Drawing.Size(200, 21);
      this.txtEmail_.TabIndex = 1;
      this.txtEmail_.TextChanged += new System.EventHandler(this.txtEmail__TextChanged);
      //
      // txtError_
      //
      this.txtError_.BackColor = System.Drawing.Color.White;
      this.txtError_.ForeColor = System.Drawing.Color.Red;
      this.txtError_.Location = new System.Drawing.Point(2, 216);
      this.txtError_.Name = "txtError_";
      this.txtError_.Size = new System.Drawing.Size(238, 52);
      this.txtError_.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      //
      // frmRegister
      //
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.AutoScroll = true;
      this.ClientSize = new System.Drawing.Size(240, 268);
      this.Controls.Add(this.txtError_);
      this.Controls.Add(this.txtEmail_);
      this.Controls.Add(this.label1);
      this.Menu = this.mainMenu1;
      this.Name = "frmRegister";
      this.Text = "Register";
      this.ResumeLayout(false);
    }
  }
}
