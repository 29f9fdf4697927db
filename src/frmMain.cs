/*
 * Validates a customer ID against a web service, remembers it in the current user's registry,
 * fetches tax rates for a five-digit ZIP code, and applies them to an amount the user types. On
 * load, a stored ID is checked through lookupMerch_, and the registration dialog opens when no
 * valid ID results. The field uMID is the shared gate: while it is zero, Calculate,
 * Enter-to-calculate and Login stay unavailable. A calculation stores the rates as fractions in
 * fTOT, fST, fCO and fCI, and txtAmt__TextChanged turns them into currency amounts whenever either
 * the rates or the amount change.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net;
using Microsoft.Win32;

namespace SalesTaxMobile
{
	public class frmMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// Registry subkey under HKEY_CURRENT_USER that holds the customer ID as a DWord named by
		/// REG_KEY.
		/// </summary>
		internal static string REG_ROOT = @"Software\Levy Exchange\SalesTaxMobile";
		internal static string REG_KEY = "MID";
		/// <summary>
		/// The environment variable overrides the service root, and every request URL is built from
		/// it.
		/// </summary>
		internal static string URL_ROOT = Environment.GetEnvironmentVariable("LEVYEXCHANGE_URL") ?? "https://levyexchange.example";

		private System.Collections.Generic.Dictionary<string, string> dictMerch = new Dictionary<string, string>();
		/// <summary>
		/// Zero means no validated ID; lookupMerch_ sets it to the checked ID on success and to
		/// zero on a service error.
		/// </summary>
		private uint uMID;
		/// <summary>
		/// Rates held as fractions, for example "8.25%" becomes 0.0825; clearResults_ does not
		/// reset them, so they keep the last calculation's values.
		/// </summary>
		private double fTOT;
		private double fST;
		private double fCO;
		private double fCI;


		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private MainMenu mainMenu1;
		private Label txtSTA_;
		private Label txtSTT_;
		private Label txtState_;
		private Label txtCOA_;
		private Label txtCOT_;
		private Label txtCounty_;
		private Label txtCIA_;
		private Label txtCIT_;
		private Label txtCity_;
		private Label txtTax_;
		private Label txtResult_;
		private Label lblSTC_;
		private Label lblAmt_;
		private TextBox txtZIP_;
		private Label lblZIP_;
		private MenuItem mnuCalculate_;
		private MenuItem rightMenu_;
		private MenuItem mnuExit_;
		private MenuItem mnuLogin_;
		private Label txtError_;
		private TextBox txtAmt_;
		private MenuItem mnuRegister_;
		private Label lblMID_;
		private Label txtMID_;
		private Label label1;
		private PictureBox pictureBox1;
		private Label txtExpiry_;
		private Label lblExpiry_;
		private MenuItem mnuAbout_;
		private ContextMenu contextMenu1;
		private MenuItem mnuPaste_;
		private MenuItem mnuCopy_;
		private MenuItem mnuCut_;

		public frmMain()
		{
			// Required for Windows Form Designer support
			InitializeComponent();

			clearResults_();
			txtCity_.Text = "City";
			txtCounty_.Text = "County";
			txtState_.Text = "ST";
			txtMID_.Text = string.Empty;
			txtExpiry_.Text = string.Empty;

			// Enabled later only by txtZIP__TextChanged, once the ZIP has five characters and uMID
			// is nonzero.
			mnuCalculate_.Enabled = false;
		}

		#region Form_
		/// <summary>
		/// KeyPreview is set, so the form sees keys before the focused box; Left at the very start
		/// or Right at the end of one box moves focus to the other and selects its text.
		/// </summary>
		private void frmMain_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Left)
			{
				if (txtZIP_.Focused && txtZIP_.SelectionStart == 0 && txtZIP_.SelectionLength == 0)
				{
					txtAmt_.Focus();
					txtAmt_.SelectAll();
				}
				else if (txtAmt_.Focused && txtAmt_.SelectionStart == 0 && txtAmt_.SelectionLength == 0)
				{
					txtZIP_.Focus();
					txtZIP_.SelectAll();
				}
			}
			if (e.KeyCode == Keys.Right)
			{
				if (txtZIP_.Focused && txtZIP_.SelectionStart == txtZIP_.Text.Length)
				{
					txtAmt_.Focus();
					txtAmt_.SelectAll();
				}
				else if (txtAmt_.Focused && txtAmt_.SelectionStart == txtAmt_.Text.Length)
				{
					txtZIP_.Focus();
					txtZIP_.SelectAll();
				}
			}

			// Same guard as the menu item, so Enter cannot call the service without a valid ID and
			// full ZIP.
			if (e.KeyCode == Keys.Return && uMID != 0 && mnuCalculate_.Enabled)
			{
				mnuCalculate__Click(this, null);
			}
		}

		private void frmMain_Load(object sender, System.EventArgs e)
		{
			// Paints the form before the blocking registry and network work below, so the window
			// is not blank while the request waits.
			Show();
			Update();
			using (RegistryKey registryKey = Registry.CurrentUser.OpenSubKey(REG_ROOT))
			{
				object MID = registryKey?.GetValue(REG_KEY);
				if (MID != null)
				{
					// A DWord reads back as a boxed int; casting through int keeps the bit pattern
					// when converting to uint.
					lookupMerch_((uint)(int)MID, false);
				}
			}
			// Covers both a missing registry value and a stored ID the service rejected.
			if (uMID == 0)
			{
				mnuRegister__Click(this, null);
			}
		}
		#endregion

		private void clearResults_()
		{
			txtError_.Text = string.Empty;
			txtResult_.Text = string.Empty;
			txtTax_.Text = string.Empty;
			txtCity_.Text = string.Empty;
			txtCIT_.Text = string.Empty;
			txtCIA_.Text = string.Empty;
			txtCounty_.Text = string.Empty;
			txtCOT_.Text = string.Empty;
			txtCOA_.Text = string.Empty;
			txtState_.Text = string.Empty;
			txtSTT_.Text = string.Empty;
			txtSTA_.Text = string.Empty;
		}

		/// <summary>
		/// Strips percent signs and divides by 100, e.g. "7%" gives 0.07; null, empty, "--" or text
		/// that does not parse as a number in the current culture gives 0.
		/// </summary>
		private double convertRate_(string s)
		{
			if (!string.IsNullOrEmpty(s) && s != "--")
			{
				try
				{
					return Convert.ToDouble(s.Replace("%", "")) / 100F;
				}
				catch (FormatException e)
				{}
			}
			return 0F;
		}

		/// <summary>
		/// Synchronous GET with a ten-second timeout under a wait cursor that the finally block
		/// restores; a WebException is shown to the user and turned into null, so callers only
		/// return quietly on null.
		/// </summary>
		internal static string getWebPage_(string URL)
		{
			WebRequest httpRequest = WebRequest.Create(URL);
			httpRequest.Method = "GET";
			httpRequest.Timeout = 10000; // 10 seconds
			WebResponse response;
			Cursor tempCursor = Cursor.Current;
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				response = httpRequest.GetResponse();
			}
			catch (WebException e)
			{
				MessageBox.Show(e.Message, "Error connecting to levyexchange.example");
				return null;
			}
			finally
			{
				Cursor.Current = tempCursor;
			}

			// get the data stream that is associated with the specified url 
			string webData = null;
			using (System.IO.StreamReader responseReader = new System.IO.StreamReader(response.GetResponseStream()))
			{
				webData = responseReader.ReadToEnd();
				responseReader.Close();
			}
			return webData;
		}

		/// <summary>
		/// Returns true only when the service answers without an "ERR" prefix; an error shows the
		/// text after the first colon and zeroes uMID, while a failed connection returns false and
		/// leaves uMID unchanged.
		/// </summary>
		private bool lookupMerch_(uint uMID, bool Register)
		{
			txtError_.Text = string.Empty;
			string lookupURL = string.Format("{0}/m.cgi?CSPID=YOUR_CSPID&MID={1}&FM", URL_ROOT, uMID);
			string response = getWebPage_(lookupURL);
			if (response != null)
			{
				if (response.StartsWith("ERR"))
				{
					txtError_.Text = response.Split(':')[1];
					this.uMID = 0;
				}
				else
				{
					// save the mobile account ID
					this.uMID = uMID;
					txtMID_.Text = uMID.ToString();

					// store values in a dictionary
					foreach (string lookupResponse in response.Split(new char[] { '\r', '\n' }))
					{
						string[] pair = lookupResponse.Split('=');
						if (pair.Length == 2)
						{
							dictMerch[pair[0]] = pair[1];
						}
					}

					// get the expiry date
					string expiry;
					if (dictMerch.TryGetValue("Expiry", out expiry))
					{
						txtExpiry_.Text = expiry;
					}

					// we passed lookup, so we can now store the user's data on their device
					if (Register)
					{
						using (RegistryKey registryKey = Registry.CurrentUser.CreateSubKey(REG_ROOT))
						{
							registryKey.SetValue(REG_KEY, uMID, RegistryValueKind.DWord);
						}
					}
					return true;
				}
			}
			return false;
		}

		private void mnuCalculate__Click(object sender, System.EventArgs e)
		{
			clearResults_();
			string calcURL = string.Format("{0}/tc/rates.cgi?V1&MID={1}&ZIP={2}", URL_ROOT, uMID, txtZIP_.Text);
			string response = getWebPage_(calcURL);
			if (response == null)
				return;
			if (response.StartsWith("ERR"))
			{
				txtError_.Text = response.Split(':')[1];
			}
			else
			{
				// Needs at least eight comma-separated fields: rate fields 0, 3, 5 and 7 feed the
				// fractions, and fields 2, 4 and 6 fill the name labels.
				string[] resultSet = response.Split(',');
				// need to get 8 fields from the result
				if (resultSet.Length >= 8)
				{
					txtResult_.Text = $"{resultSet[1]} Tax: {resultSet[0]}";
					txtState_.Text = resultSet[2];
					txtSTT_.Text = resultSet[3];
					txtCounty_.Text = resultSet[4];
					txtCOT_.Text = resultSet[5];
					txtCity_.Text = resultSet[6];
					txtCIT_.Text = resultSet[7];
					fTOT = convertRate_(resultSet[0]);
					fST = convertRate_(resultSet[3]);
					fCO = convertRate_(resultSet[5]);
					fCI = convertRate_(resultSet[7]);
					// Recomputes the displayed amounts with the new rates for whatever amount is
					// already typed.
					txtAmt__TextChanged(this, null);
				}
			}
			txtZIP_.Focus();
			txtZIP_.SelectAll();
		}

		private void mnuExit__Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void mnuLogin__Click(object sender, System.EventArgs e)
		{
			string lookupURL = $"{URL_ROOT}/m.cgi?MID={uMID}&Login";
			System.Diagnostics.Process.Start(lookupURL, null);
		}

		private void mnuRegister__Click(object sender, System.EventArgs e)
		{
			frmUnregistered dlg = new frmUnregistered();
			if (dlg.ShowDialog() == DialogResult.OK)
			{
				// A zero ID skips the lookup; after a successful one, the Calculate state is
				// re-evaluated because uMID has changed.
				if (dlg.MID != 0  &&  lookupMerch_(dlg.MID, true))
					// force update of controls based on ZIP code text
					txtZIP__TextChanged(this, null);
			}
		}

		/// <summary>
		/// Runs each time the menu opens, so the items always reflect the current uMID.
		/// </summary>
		private void rightMenu__Popup(object sender, System.EventArgs e)
		{
			// no login without registration
			mnuLogin_.Enabled = uMID != 0;
			mnuRegister_.Text = uMID != 0 ? "Re-register" : "Register";
		}

		/// <summary>
		/// Text that does not parse leaves dAmt at 0, which blanks the outputs; e.g. 20 with fTOT
		/// 0.0825 shows 1.65 in the current culture's currency format.
		/// </summary>
		private void txtAmt__TextChanged(object sender, System.EventArgs e)
		{
			double dAmt = 0;
			if (!string.IsNullOrEmpty(txtAmt_.Text))
			{
				try
				{
					dAmt = Convert.ToDouble(txtAmt_.Text);
				}
				catch (FormatException ex)
				{
					// if this happens while typing, we don't care yet.
				}
			}
			// Amounts of half a cent or less count as nothing to tax.
			if (dAmt > 0.005)
			{
				txtTax_.Text = (dAmt * fTOT).ToString("C");
				txtSTA_.Text = (dAmt * fST).ToString("C");
				txtCOA_.Text = (dAmt * fCO).ToString("C");
				txtCIA_.Text = (dAmt * fCI).ToString("C");
			}
			else
			{
				txtTax_.Text = string.Empty;
				txtSTA_.Text = string.Empty;
				txtCOA_.Text = string.Empty;
				txtCIA_.Text = string.Empty;
			}
		}

		/// <summary>
		/// txtZIP_ has MaxLength 5, so a length of five means the field is full.
		/// </summary>
		private void txtZIP__TextChanged(object sender, System.EventArgs e)
		{
			// only enable Calculate if there are 5 chars, for now
			mnuCalculate_.Enabled = txtZIP_.Text.Length == 5  &&  uMID != 0;
		}

		private void mnuAbout__Click(object sender, System.EventArgs e)
		{
			frmAbout dlg = new frmAbout();
			dlg.ShowDialog();
		}

		/// <summary>
		/// Both text boxes share contextMenu1, so SourceControl identifies which box the menu was
		/// opened on.
		/// </summary>
		private void mnuCut__Click(object sender, System.EventArgs e)
		{
			TextBox box = contextMenu1.SourceControl as TextBox;
			int l = box.SelectionStart;
			int len = box.SelectionLength;
			Clipboard.SetDataObject(box.Text.Substring(l, len));
			box.Text = box.Text.Substring(0, l) + box.Text.Substring(l + len);
		}

		private void mnuCopy__Click(object sender, System.EventArgs e)
		{
			TextBox box = contextMenu1.SourceControl as TextBox;
			int l = box.SelectionStart;
			int len = box.SelectionLength;
			Clipboard.SetDataObject(box.Text.Substring(l, len));
		}

		/// <summary>
		/// Replaces the selection with the clipboard text and puts the caret after it, e.g. "12345"
		/// with start 1 and length 2, pasting "9", gives "1945" with the caret at 2.
		/// </summary>
		private void mnuPaste__Click(object sender, System.EventArgs e)
		{
			TextBox box = contextMenu1.SourceControl as TextBox;
			IDataObject data = Clipboard.GetDataObject();
			string text = data.GetData(DataFormats.Text, true).ToString();
			int l = box.SelectionStart;
			int len = box.SelectionLength;
			box.Text = box.Text.Substring(0, l) + text + box.Text.Substring(l + len);
			box.Select(l + text.Length, 0);
		}

		/// <summary>
		/// Cut and Copy need a selection; Paste needs clipboard data convertible to text.
		/// </summary>
		private void contextMenu1_Popup(object sender, System.EventArgs e)
		{
			TextBox box = contextMenu1.SourceControl as TextBox;
			mnuCut_.Enabled = box.SelectionLength > 0;
			mnuCopy_.Enabled = box.SelectionLength > 0;
			IDataObject data = Clipboard.GetDataObject();
			mnuPaste_.Enabled = (data != null)  &&  (data.GetData(DataFormats.Text, true) != null);
		}

		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on an explicit Dispose, not from a finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.mnuCalculate_ = new System.Windows.Forms.MenuItem();
			this.rightMenu_ = new System.Windows.Forms.MenuItem();
			this.mnuLogin_ = new System.Windows.Forms.MenuItem();
			this.mnuRegister_ = new System.Windows.Forms.MenuItem();
			this.mnuAbout_ = new System.Windows.Forms.MenuItem();
			this.mnuExit_ = new System.Windows.Forms.MenuItem();
			this.txtSTA_ = new System.Windows.Forms.Label();
			this.txtSTT_ = new System.Windows.Forms.Label();
			this.txtState_ = new System.Windows.Forms.Label();
			this.txtCOA_ = new System.Windows.Forms.Label();
			this.txtCOT_ = new System.Windows.Forms.Label();
			this.txtCounty_ = new System.Windows.Forms.Label();
			this.txtCIA_ = new System.Windows.Forms.Label();
			this.txtCIT_ = new System.Windows.Forms.Label();
			this.txtCity_ = new System.Windows.Forms.Label();
			this.txtTax_ = new System.Windows.Forms.Label();
			this.txtResult_ = new System.Windows.Forms.Label();
			this.lblSTC_ = new System.Windows.Forms.Label();
			this.lblAmt_ = new System.Windows.Forms.Label();
			this.txtZIP_ = new System.Windows.Forms.TextBox();
			this.lblZIP_ = new System.Windows.Forms.Label();
			this.txtError_ = new System.Windows.Forms.Label();
			this.txtAmt_ = new System.Windows.Forms.TextBox();
			this.lblMID_ = new System.Windows.Forms.Label();
			this.txtMID_ = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.txtExpiry_ = new System.Windows.Forms.Label();
			this.lblExpiry_ = new System.Windows.Forms.Label();
			this.contextMenu1 = new System.Windows.Forms.ContextMenu();
			this.mnuCut_ = new System.Windows.Forms.MenuItem();
			this.mnuCopy_ = new System.Windows.Forms.MenuItem();
			this.mnuPaste_ = new System.Windows.Forms.MenuItem();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.Add(this.mnuCalculate_);
			this.mainMenu1.MenuItems.Add(this.rightMenu_);
			// 
			// mnuCalculate_
			// 
			this.mnuCalculate_.Text = "Calculate!";
			this.mnuCalculate_.Click += new System.EventHandler(this.mnuCalculate__Click);
			// 
			// rightMenu_
			// 
			this.rightMenu_.MenuItems.Add(this.mnuLogin_);
			this.rightMenu_.MenuItems.Add(this.mnuRegister_);
			this.rightMenu_.MenuItems.Add(this.mnuAbout_);
			this.rightMenu_.MenuItems.Add(this.mnuExit_);
			this.rightMenu_.Text = "Menu";
			this.rightMenu_.Popup += new System.EventHandler(this.rightMenu__Popup);
			// 
			// mnuLogin_
			// 
			this.mnuLogin_.Text = "Login @LevyExchange";
			this.mnuLogin_.Click += new System.EventHandler(this.mnuLogin__Click);
			// 
			// mnuRegister_
			// 
			this.mnuRegister_.Text = "Register...";
			this.mnuRegister_.Click += new System.EventHandler(this.mnuRegister__Click);
			// 
			// mnuAbout_
			// 
			this.mnuAbout_.Text = "About...";
			this.mnuAbout_.Click += new System.EventHandler(this.mnuAbout__Click);
			// 
			// mnuExit_
			// 
			this.mnuExit_.Text = "Exit";
			this.mnuExit_.Click += new System.EventHandler(this.mnuExit__Click);
			// 
			// txtSTA_
			// 
			this.txtSTA_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.txtSTA_.Location = new System.Drawing.Point(160, 152);
			this.txtSTA_.Name = "txtSTA_";
			this.txtSTA_.Size = new System.Drawing.Size(73, 16);
			this.txtSTA_.Text = "txtSTA_";
			this.txtSTA_.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtSTT_
			// 
			this.txtSTT_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.txtSTT_.Location = new System.Drawing.Point(99, 152);
			this.txtSTT_.Name = "txtSTT_";
			this.txtSTT_.Size = new System.Drawing.Size(56, 16);
			this.txtSTT_.Text = "txtSTT_";
			this.txtSTT_.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// txtState_
			// 
			this.txtState_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.txtState_.Location = new System.Drawing.Point(32, 152);
			this.txtState_.Name = "txtState_";
			this.txtState_.Size = new System.Drawing.Size(31, 16);
			this.txtState_.Text = "txtState_";
			this.txtState_.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// txtCOA_
			// 
			this.txtCOA_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.txtCOA_.Location = new System.Drawing.Point(160, 134);
			this.txtCOA_.Name = "txtCOA_";
			this.txtCOA_.Size = new System.Drawing.Size(73, 16);
			this.txtCOA_.Text = "txtCOA_";
			this.txtCOA_.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtCOT_
			// 
			this.txtCOT_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.txtCOT_.Location = new System.Drawing.Point(99, 134);
			this.txtCOT_.Name = "txtCOT_";
			this.txtCOT_.Size = new System.Drawing.Size(56, 16);
			this.txtCOT_.Text = "txtCOT_";
			this.txtCOT_.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// txtCounty_
			// 
			this.txtCounty_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.txtCounty_.Location = new System.Drawing.Point(0, 134);
			this.txtCounty_.Name = "txtCounty_";
			this.txtCounty_.Size = new System.Drawing.Size(94, 16);
			this.txtCounty_.Text = "txtCounty_";
			this.txtCounty_.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// txtCIA_
			// 
			this.txtCIA_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.txtCIA_.Location = new System.Drawing.Point(160, 116);
			this.txtCIA_.Name = "txtCIA_";
			this.txtCIA_.Size = new System.Drawing.Size(73, 16);
			this.txtCIA_.Text = "txtCIA_";
			this.txtCIA_.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtCIT_
			// 
			this.txtCIT_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.txtCIT_.Location = new System.Drawing.Point(99, 116);
			this.txtCIT_.Name = "txtCIT_";
			this.txtCIT_.Size = new System.Drawing.Size(56, 16);
			this.txtCIT_.Text = "txtCIT_";
			this.txtCIT_.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// txtCity_
			// 
			this.txtCity_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.txtCity_.Location = new System.Drawing.Point(0, 116);
			this.txtCity_.Name = "txtCity_";
			this.txtCity_.Size = new System.Drawing.Size(94, 16);
			this.txtCity_.Text = "txtCity_";
			this.txtCity_.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// txtTax_
			// 
			this.txtTax_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.txtTax_.Location = new System.Drawing.Point(160, 88);
			this.txtTax_.Name = "txtTax_";
			this.txtTax_.Size = new System.Drawing.Size(73, 16);
			this.txtTax_.Text = "txtTax_";
			this.txtTax_.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtResult_
			// 
			this.txtResult_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.txtResult_.Location = new System.Drawing.Point(0, 88);
			this.txtResult_.Name = "txtResult_";
			this.txtResult_.Size = new System.Drawing.Size(154, 16);
			this.txtResult_.Text = "Calculated result....";
			this.txtResult_.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblSTC_
			// 
			this.lblSTC_.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
			this.lblSTC_.Location = new System.Drawing.Point(52, 5);
			this.lblSTC_.Name = "lblSTC_";
			this.lblSTC_.Size = new System.Drawing.Size(167, 22);
			this.lblSTC_.Text = "Levy Exchange";
			this.lblSTC_.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblAmt_
			// 
			this.lblAmt_.Location = new System.Drawing.Point(160, 27);
			this.lblAmt_.Name = "lblAmt_";
			this.lblAmt_.Size = new System.Drawing.Size(73, 30);
			this.lblAmt_.Text = "Apply to Amount:";
			this.lblAmt_.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// txtZIP_
			// 
			this.txtZIP_.ContextMenu = this.contextMenu1;
			this.txtZIP_.Location = new System.Drawing.Point(100, 60);
			this.txtZIP_.MaxLength = 5;
			this.txtZIP_.Name = "txtZIP_";
			this.txtZIP_.Size = new System.Drawing.Size(47, 21);
			this.txtZIP_.TabIndex = 0;
			this.txtZIP_.TextChanged += new System.EventHandler(this.txtZIP__TextChanged);
			// 
			// lblZIP_
			// 
			this.lblZIP_.Location = new System.Drawing.Point(2, 62);
			this.lblZIP_.Name = "lblZIP_";
			this.lblZIP_.Size = new System.Drawing.Size(97, 16);
			this.lblZIP_.Text = "Enter ZIP Code:";
			// 
			// txtError_
			// 
			this.txtError_.BackColor = System.Drawing.Color.White;
			this.txtError_.ForeColor = System.Drawing.Color.Red;
			this.txtError_.Location = new System.Drawing.Point(2, 216);
			this.txtError_.Name = "txtError_";
			this.txtError_.Size = new System.Drawing.Size(238, 52);
			this.txtError_.Text = "txtError_";
			this.txtError_.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// txtAmt_
			// 
			this.txtAmt_.ContextMenu = this.contextMenu1;
			this.txtAmt_.Location = new System.Drawing.Point(160, 60);
			this.txtAmt_.Name = "txtAmt_";
			this.txtAmt_.Size = new System.Drawing.Size(73, 21);
			this.txtAmt_.TabIndex = 1;
			this.txtAmt_.TabStop = false;
			this.txtAmt_.TextChanged += new System.EventHandler(this.txtAmt__TextChanged);
			// 
			// lblMID_
			// 
			this.lblMID_.BackColor = System.Drawing.Color.White;
			this.lblMID_.Location = new System.Drawing.Point(14, 180);
			this.lblMID_.Name = "lblMID_";
			this.lblMID_.Size = new System.Drawing.Size(130, 16);
			this.lblMID_.Text = "LX Customer ID:";
			// 
			// txtMID_
			// 
			this.txtMID_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.txtMID_.Location = new System.Drawing.Point(135, 180);
			this.txtMID_.Name = "txtMID_";
			this.txtMID_.Size = new System.Drawing.Size(83, 16);
			this.txtMID_.Text = "txtMID_";
			this.txtMID_.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
			this.label1.Location = new System.Drawing.Point(53, 27);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(102, 24);
			this.label1.Text = "levyexchange.example";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(3, 3);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(48, 48);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// 
			// txtExpiry_
			// 
			this.txtExpiry_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.txtExpiry_.Location = new System.Drawing.Point(135, 198);
			this.txtExpiry_.Name = "txtExpiry_";
			this.txtExpiry_.Size = new System.Drawing.Size(83, 16);
			this.txtExpiry_.Text = "txtExpiry_";
			this.txtExpiry_.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblExpiry_
			// 
			this.lblExpiry_.BackColor = System.Drawing.Color.White;
			this.lblExpiry_.Location = new System.Drawing.Point(14, 198);
			this.lblExpiry_.Name = "lblExpiry_";
			this.lblExpiry_.Size = new System.Drawing.Size(130, 16);
			this.lblExpiry_.Text = "Subscription expires:";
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
			// frmMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.txtExpiry_);
			this.Controls.Add(this.lblExpiry_);
			this.Controls.Add(this.txtMID_);
			this.Controls.Add(this.lblMID_);
			this.Controls.Add(this.txtAmt_);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.txtSTA_);
			this.Controls.Add(this.txtSTT_);
			this.Controls.Add(this.txtState_);
			this.Controls.Add(this.txtCOA_);
			this.Controls.Add(this.txtCOT_);
			this.Controls.Add(this.txtCounty_);
			this.Controls.Add(this.txtCIA_);
			this.Controls.Add(this.txtCIT_);
			this.Controls.Add(this.txtCity_);
			this.Controls.Add(this.txtTax_);
			this.Controls.Add(this.txtResult_);
			this.Controls.Add(this.lblAmt_);
			this.Controls.Add(this.txtZIP_);
			this.Controls.Add(this.lblZIP_);
			this.Controls.Add(this.txtError_);
			this.Controls.Add(this.lblSTC_);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Menu = this.mainMenu1;
			this.Name = "frmMain";
			this.Text = "Sales Tax Calculator";
			this.Load += new System.EventHandler(this.frmMain_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMain_KeyDown);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
