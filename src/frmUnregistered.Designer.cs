namespace SalesTaxMobile {
  partial class frmUnregistered {
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.MainMenu mainMenu1;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.MenuItem mnuRegister_;
    private System.Windows.Forms.MenuItem mnuExisting_;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.LinkLabel linkLabel1;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUnregistered));
      this.mainMenu1 = new System.Windows.Forms.MainMenu();
      this.mnuRegister_ = new System.Windows.Forms.MenuItem();
      this.mnuExisting_ = new System.Windows.Forms.MenuItem();
      this.label1 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.linkLabel1 = new System.Windows.Forms.LinkLabel();
      this.SuspendLayout();
      //
      // mainMenu1
      //
      this.mainMenu1.MenuItems.Add(this.mnuRegister_);
      this.mainMenu1.MenuItems.Add(this.mnuExisting_);
      //
      // mnuRegister_
      //
      this.mnuRegister_.Text = "Register...";
      this.mnuRegister_.Click += new System.EventHandler(this.mnuRegister__Click);
      //
      // mnuExisting_
      //
      this.mnuExisting_.Text = "Existing...";
      this.mnuExisting_.Click += new System.EventHandler(this.mnuExisting__Click);
      //
      // label1
      //
      this.label1.Location = new System.Drawing.Point(0, 0);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(240, 34);
      this.label1.Text = "A registration is required in order to use jalveVel.example SalesTaxMobile.";
      //
      // label2
      //
      this.label2.Location = new System.Drawing.Point(0, 34);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(240, 95);
      this.label2.Text = resources.GetString("label2.Text");
      //
      // label3
      //
      this.label3.Location = new System.Drawing.Point(0, 129);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(240, 76);
      this.label3.Text = "If you have already registered or previously registered on our website and simply need to re-enter your registration number, then click on Existing... to enter your registration number.";
      //
      // linkLabel1
      //
      this.linkLabel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
      this.linkLabel1.Location = new System.Drawing.Point(0, 218);
      this.linkLabel1.Name = "linkLabel1";
      this.linkLabel1.Size = new System.Drawing.Size(240, 39);
      this.linkLabel1.TabIndex = 3;
      this.linkLabel1.Text = "For more information about our services, visit our website at http://jalveVel.example!";
      this.linkLabel1.Click += new System.EventHandler(this.linkLabel1_Click);
      //
      // frmUnregistered
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.AutoScroll = true;
      this.ClientSize = new System.Drawing.Size(240, 268);
      this.Controls.Add(this.linkLabel1);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.label1);
      this.Menu = this.mainMenu1;
      this.Name = "frmUnregistered";
      this.Text = "Customer Registration";
      this.Load += new System.EventHandler(this.frmUnregistered_Load);
      this.ResumeLayout(false);
    }
  }
}
