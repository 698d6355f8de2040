/*
 * Provides an address-entry panel for one device: a device-type combo, node and second-part
 * combos, an address text box and an on-screen hex keypad. Setting Group fills the device-type
 * combo and the code-to-name table m_Tbl for bit, word or system devices. This must happen before
 * DoDataExchange, which returns uint.MaxValue while the table is empty. Loading reads the address
 * string from m_api, turns it into a byte code through m_api, and splits that code into type,
 * node, word address and bit for display. Saving rebuilds the string from the boxes and lets m_api
 * parse and reformat it before storing it back. Keypad buttons edit the text at the caret within
 * the box's MaxLength, and Enter saves, then closes only if the save succeeds.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using ComSystem.BaseClasses.EditDriver;

namespace ComSystem.Drivers.JALRIVO_HI5S
{
	/// <summary>
	/// Derives from DriverControl, which supplies ControlGet, m_api, PerformClosed and the
	/// overridable Group, UpdateData and DoDataExchange members used here.
	/// </summary>
	public class DeviceControl: DriverControl
	{
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Imported so rejected input can sound the system beep; every call in this class passes 0.
		/// </summary>
		[DllImport ("user32.dll")]
		private static extern int MessageBeep( uint n );  

		// 内部パラメータ
		public ushort		usModel = 1;			// 機種種別
		/// <summary>
		/// Keys are 16-bit device codes as read from bytes 2 and 3 of an item. For FB and FN
		/// entries the upper byte is the node number, e.g. FN2.X is 656 = 2*256 + 144. Only
		/// ControlInitialize fills it.
		/// </summary>
		public Hashtable	m_Tbl;								// アドレス情報テーブル
		public ComboBox cmbDeviceType;
		private ComboBox cmbNode;
		private ComboBox cmbDevType2;
		public TextBox txtAddress;
		public string	strDeviceType;									// 選択されているデバイスタイプ
		/// <summary>
		/// Remembered node number; it is written back into cmbNode whenever that box is refilled.
		/// </summary>
		public string	strNode = "1";								// Hi5-ES以外なら"1"固定
		/// <summary>
		/// Remembered second part of an FB or FN address; ControlInitialize resets it to X for bit
		/// groups and XW for word groups.
		/// </summary>
		public string	strDevType2 = "X";								// DW0001.XW０１のように"X"が入る。
		/// <summary>
		/// Full address text exchanged with m_api under the key "dev,address"; both directions of
		/// DoDataExchange overwrite it.
		/// </summary>
		public string	strAddress;										// 選択されているアドレス
		/// <summary>
		/// Address as it was last put into txtAddress on load, e.g. "036" for a bit device or
		/// "02.05" for code 100.
		/// </summary>
		public string	strAddr = "000";								// アドレス(数値)
		public string	strBit = "0";									// ビット(数値)
		/// <summary>
		/// Passed to GetDefaultAddress when the stored address does not parse; ControlInitialize
		/// sets 1 for bit, 2 for word and 0 for the system group.
		/// </summary>
		public byte		btType = 2;										// デフォルトアドレス取得用のデバイス種別
		/// <summary>
		/// Chooses bit or word parsing in m_api and bit or word formatting in DoDataExchange,
		/// GetCmbDevType2 and GetMaxDigit.
		/// </summary>
		public bool		BitFlag;										// ビットアドレスならtrue
		/// <summary>
		/// Control fields are first looked up by name through ControlGet, then InitializeComponent
		/// assigns them the controls it creates. The table is created last, and it must exist
		/// before a Group assignment fills it.
		/// </summary>
		public DeviceControl()
		{
			// コントロールの参照
			cmbDeviceType = (ComboBox)this.ControlGet( "cmbDeviceType" );	// デバイスボックスのコントロールポインタ
			cmbNode = (ComboBox)this.ControlGet( "cmbNode" );				// その他Node番号ボックスのコントロールポインタ
			cmbDevType2 = (ComboBox)this.ControlGet( "cmbDevType2" );		// Fn1.Xボックスの2.1バイト目
			txtAddress = (TextBox)this.ControlGet( "txtAddress" );			// アドレスボックスのコントロールポインタ

			InitializeComponent();
			m_Tbl		= new System.Collections.Hashtable();
		}

		/// <summary>
		/// Releases the designer container only on an explicit dispose, then lets the base class
		/// finish.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		public override String Group
		{
			get
			{
				return base.Group;
			}
			// The table and combos are filled before the base stores the group, so the lists are
			// already in place once base.Group holds the new value.
			set
			{
				ControlInitialize( value );
				base.Group = value;
			}
		}
		/// <summary>
		/// Keypad controls. Each digit and hex-letter button inserts its character through
		/// AddAddressString, BtnSep inserts its own label, and lbDot has no handler.
		/// </summary>
		private System.Windows.Forms.Button BtnEnt;
		private System.Windows.Forms.Button BtnSep;
		private System.Windows.Forms.Button Btn0;
		private System.Windows.Forms.Button Btn3;
		private System.Windows.Forms.Button Btn2;
		private System.Windows.Forms.Button Btn1;
		private System.Windows.Forms.Button Btn6;
		private System.Windows.Forms.Button Btn5;
		private System.Windows.Forms.Button Btn4;
		private System.Windows.Forms.Button Btn9;
		private System.Windows.Forms.Button Btn8;
		private System.Windows.Forms.Button Btn7;
		private System.Windows.Forms.Button BtnClr;
		private System.Windows.Forms.Button BtnF;
		private System.Windows.Forms.Button BtnE;
		private System.Windows.Forms.Button BtnD;
		private System.Windows.Forms.Button BtnC;
		private System.Windows.Forms.Button BtnB;
		private System.Windows.Forms.Button BtnA;
		private System.Windows.Forms.Button BtnBack;
		private System.Windows.Forms.Label lbDot;

		/// <summary>
		/// Every property comes from the resource file for this type. Only the Click and
		/// SelectedIndexChanged subscriptions tie the controls to the handlers below. Layout is
		/// suspended during setup and resumed at the end without forcing a layout pass.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DeviceControl));
			this.txtAddress = new System.Windows.Forms.TextBox();
			this.BtnEnt = new System.Windows.Forms.Button();
			this.BtnSep = new System.Windows.Forms.Button();
			this.Btn0 = new System.Windows.Forms.Button();
			this.Btn3 = new System.Windows.Forms.Button();
			this.Btn2 = new System.Windows.Forms.Button();
			this.Btn1 = new System.Windows.Forms.Button();
			this.Btn6 = new System.Windows.Forms.Button();
			this.Btn5 = new System.Windows.Forms.Button();
			this.Btn4 = new System.Windows.Forms.Button();
			this.Btn9 = new System.Windows.Forms.Button();
			this.Btn8 = new System.Windows.Forms.Button();
			this.Btn7 = new System.Windows.Forms.Button();
			this.BtnClr = new System.Windows.Forms.Button();
			this.BtnF = new System.Windows.Forms.Button();
			this.BtnE = new System.Windows.Forms.Button();
			this.BtnD = new System.Windows.Forms.Button();
			this.BtnC = new System.Windows.Forms.Button();
			this.BtnB = new System.Windows.Forms.Button();
			this.BtnA = new System.Windows.Forms.Button();
			this.BtnBack = new System.Windows.Forms.Button();
			this.cmbDeviceType = new System.Windows.Forms.ComboBox();
			this.cmbNode = new System.Windows.Forms.ComboBox();
			this.cmbDevType2 = new System.Windows.Forms.ComboBox();
			this.lbDot = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// txtAddress
			// 
			this.txtAddress.AccessibleDescription = resources.GetString("txtAddress.AccessibleDescription");
			this.txtAddress.AccessibleName = resources.GetString("txtAddress.AccessibleName");
			this.txtAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("txtAddress.Anchor")));
			this.txtAddress.AutoSize = ((bool)(resources.GetObject("txtAddress.AutoSize")));
			this.txtAddress.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("txtAddress.BackgroundImage")));
			this.txtAddress.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("txtAddress.Dock")));
			this.txtAddress.Enabled = ((bool)(resources.GetObject("txtAddress.Enabled")));
			this.txtAddress.Font = ((System.Drawing.Font)(resources.GetObject("txtAddress.Font")));
			this.txtAddress.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("txtAddress.ImeMode")));
			this.txtAddress.Location = ((System.Drawing.Point)(resources.GetObject("txtAddress.Location")));
			this.txtAddress.MaxLength = ((int)(resources.GetObject("txtAddress.MaxLength")));
			this.txtAddress.Multiline = ((bool)(resources.GetObject("txtAddress.Multiline")));
			this.txtAddress.Name = "txtAddress";
			this.txtAddress.PasswordChar = ((char)(resources.GetObject("txtAddress.PasswordChar")));
			this.txtAddress.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("txtAddress.RightToLeft")));
			this.txtAddress.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("txtAddress.ScrollBars")));
			this.txtAddress.Size = ((System.Drawing.Size)(resources.GetObject("txtAddress.Size")));
			this.txtAddress.TabIndex = ((int)(resources.GetObject("txtAddress.TabIndex")));
			this.txtAddress.Text = resources.GetString("txtAddress.Text");
			this.txtAddress.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("txtAddress.TextAlign")));
			this.txtAddress.Visible = ((bool)(resources.GetObject("txtAddress.Visible")));
			this.txtAddress.WordWrap = ((bool)(resources.GetObject("txtAddress.WordWrap")));
			// 
			// BtnEnt
			// 
			this.BtnEnt.AccessibleDescription = resources.GetString("BtnEnt.AccessibleDescription");
			this.BtnEnt.AccessibleName = resources.GetString("BtnEnt.AccessibleName");
			this.BtnEnt.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("BtnEnt.Anchor")));
			this.BtnEnt.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnEnt.BackgroundImage")));
			this.BtnEnt.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("BtnEnt.Dock")));
			this.BtnEnt.Enabled = ((bool)(resources.GetObject("BtnEnt.Enabled")));
			this.BtnEnt.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("BtnEnt.FlatStyle")));
			this.BtnEnt.Font = ((System.Drawing.Font)(resources.GetObject("BtnEnt.Font")));
			this.BtnEnt.Image = ((System.Drawing.Image)(resources.GetObject("BtnEnt.Image")));
			this.BtnEnt.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnEnt.ImageAlign")));
			this.BtnEnt.ImageIndex = ((int)(resources.GetObject("BtnEnt.ImageIndex")));
			this.BtnEnt.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("BtnEnt.ImeMode")));
			this.BtnEnt.Location = ((System.Drawing.Point)(resources.GetObject("BtnEnt.Location")));
			this.BtnEnt.Name = "BtnEnt";
			this.BtnEnt.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("BtnEnt.RightToLeft")));
			this.BtnEnt.Size = ((System.Drawing.Size)(resources.GetObject("BtnEnt.Size")));
			this.BtnEnt.TabIndex = ((int)(resources.GetObject("BtnEnt.TabIndex")));
			this.BtnEnt.Text = resources.GetString("BtnEnt.Text");
			this.BtnEnt.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnEnt.TextAlign")));
			this.BtnEnt.Visible = ((bool)(resources.GetObject("BtnEnt.Visible")));
			this.BtnEnt.Click += new System.EventHandler(this.BtnEnt_Click);
			// 
			// BtnSep
			// 
			this.BtnSep.AccessibleDescription = resources.GetString("BtnSep.AccessibleDescription");
			this.BtnSep.AccessibleName = resources.GetString("BtnSep.AccessibleName");
			this.BtnSep.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("BtnSep.Anchor")));
			this.BtnSep.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnSep.BackgroundImage")));
			this.BtnSep.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("BtnSep.Dock")));
			this.BtnSep.Enabled = ((bool)(resources.GetObject("BtnSep.Enabled")));
			this.BtnSep.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("BtnSep.FlatStyle")));
			this.BtnSep.Font = ((System.Drawing.Font)(resources.GetObject("BtnSep.Font")));
			this.BtnSep.Image = ((System.Drawing.Image)(resources.GetObject("BtnSep.Image")));
			this.BtnSep.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnSep.ImageAlign")));
			this.BtnSep.ImageIndex = ((int)(resources.GetObject("BtnSep.ImageIndex")));
			this.BtnSep.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("BtnSep.ImeMode")));
			this.BtnSep.Location = ((System.Drawing.Point)(resources.GetObject("BtnSep.Location")));
			this.BtnSep.Name = "BtnSep";
			this.BtnSep.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("BtnSep.RightToLeft")));
			this.BtnSep.Size = ((System.Drawing.Size)(resources.GetObject("BtnSep.Size")));
			this.BtnSep.TabIndex = ((int)(resources.GetObject("BtnSep.TabIndex")));
			this.BtnSep.Text = resources.GetString("BtnSep.Text");
			this.BtnSep.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnSep.TextAlign")));
			this.BtnSep.Visible = ((bool)(resources.GetObject("BtnSep.Visible")));
			this.BtnSep.Click += new System.EventHandler(this.BtnSep_Click);
			// 
			// Btn0
			// 
			this.Btn0.AccessibleDescription = resources.GetString("Btn0.AccessibleDescription");
			this.Btn0.AccessibleName = resources.GetString("Btn0.AccessibleName");
			this.Btn0.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Btn0.Anchor")));
			this.Btn0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn0.BackgroundImage")));
			this.Btn0.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Btn0.Dock")));
			this.Btn0.Enabled = ((bool)(resources.GetObject("Btn0.Enabled")));
			this.Btn0.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("Btn0.FlatStyle")));
			this.Btn0.Font = ((System.Drawing.Font)(resources.GetObject("Btn0.Font")));
			this.Btn0.Image = ((System.Drawing.Image)(resources.GetObject("Btn0.Image")));
			this.Btn0.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn0.ImageAlign")));
			this.Btn0.ImageIndex = ((int)(resources.GetObject("Btn0.ImageIndex")));
			this.Btn0.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Btn0.ImeMode")));
			this.Btn0.Location = ((System.Drawing.Point)(resources.GetObject("Btn0.Location")));
			this.Btn0.Name = "Btn0";
			this.Btn0.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Btn0.RightToLeft")));
			this.Btn0.Size = ((System.Drawing.Size)(resources.GetObject("Btn0.Size")));
			this.Btn0.TabIndex = ((int)(resources.GetObject("Btn0.TabIndex")));
			this.Btn0.Text = resources.GetString("Btn0.Text");
			this.Btn0.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn0.TextAlign")));
			this.Btn0.Visible = ((bool)(resources.GetObject("Btn0.Visible")));
			this.Btn0.Click += new System.EventHandler(this.Btn0_Click);
			// 
			// Btn3
			// 
			this.Btn3.AccessibleDescription = resources.GetString("Btn3.AccessibleDescription");
			this.Btn3.AccessibleName = resources.GetString("Btn3.AccessibleName");
			this.Btn3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Btn3.Anchor")));
			this.Btn3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn3.BackgroundImage")));
			this.Btn3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Btn3.Dock")));
			this.Btn3.Enabled = ((bool)(resources.GetObject("Btn3.Enabled")));
			this.Btn3.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("Btn3.FlatStyle")));
			this.Btn3.Font = ((System.Drawing.Font)(resources.GetObject("Btn3.Font")));
			this.Btn3.Image = ((System.Drawing.Image)(resources.GetObject("Btn3.Image")));
			this.Btn3.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn3.ImageAlign")));
			this.Btn3.ImageIndex = ((int)(resources.GetObject("Btn3.ImageIndex")));
			this.Btn3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Btn3.ImeMode")));
			this.Btn3.Location = ((System.Drawing.Point)(resources.GetObject("Btn3.Location")));
			this.Btn3.Name = "Btn3";
			this.Btn3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Btn3.RightToLeft")));
			this.Btn3.Size = ((System.Drawing.Size)(resources.GetObject("Btn3.Size")));
			this.Btn3.TabIndex = ((int)(resources.GetObject("Btn3.TabIndex")));
			this.Btn3.Text = resources.GetString("Btn3.Text");
			this.Btn3.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn3.TextAlign")));
			this.Btn3.Visible = ((bool)(resources.GetObject("Btn3.Visible")));
			this.Btn3.Click += new System.EventHandler(this.Btn3_Click);
			// 
			// Btn2
			// 
			this.Btn2.AccessibleDescription = resources.GetString("Btn2.AccessibleDescription");
			this.Btn2.AccessibleName = resources.GetString("Btn2.AccessibleName");
			this.Btn2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Btn2.Anchor")));
			this.Btn2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn2.BackgroundImage")));
			this.Btn2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Btn2.Dock")));
			this.Btn2.Enabled = ((bool)(resources.GetObject("Btn2.Enabled")));
			this.Btn2.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("Btn2.FlatStyle")));
			this.Btn2.Font = ((System.Drawing.Font)(resources.GetObject("Btn2.Font")));
			this.Btn2.Image = ((System.Drawing.Image)(resources.GetObject("Btn2.Image")));
			this.Btn2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn2.ImageAlign")));
			this.Btn2.ImageIndex = ((int)(resources.GetObject("Btn2.ImageIndex")));
			this.Btn2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Btn2.ImeMode")));
			this.Btn2.Location = ((System.Drawing.Point)(resources.GetObject("Btn2.Location")));
			this.Btn2.Name = "Btn2";
			this.Btn2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Btn2.RightToLeft")));
			this.Btn2.Size = ((System.Drawing.Size)(resources.GetObject("Btn2.Size")));
			this.Btn2.TabIndex = ((int)(resources.GetObject("Btn2.TabIndex")));
			this.Btn2.Text = resources.GetString("Btn2.Text");
			this.Btn2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn2.TextAlign")));
			this.Btn2.Visible = ((bool)(resources.GetObject("Btn2.Visible")));
			this.Btn2.Click += new System.EventHandler(this.Btn2_Click);
			// 
			// Btn1
			// 
			this.Btn1.AccessibleDescription = resources.GetString("Btn1.AccessibleDescription");
			this.Btn1.AccessibleName = resources.GetString("Btn1.AccessibleName");
			this.Btn1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Btn1.Anchor")));
			this.Btn1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn1.BackgroundImage")));
			this.Btn1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Btn1.Dock")));
			this.Btn1.Enabled = ((bool)(resources.GetObject("Btn1.Enabled")));
			this.Btn1.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("Btn1.FlatStyle")));
			this.Btn1.Font = ((System.Drawing.Font)(resources.GetObject("Btn1.Font")));
			this.Btn1.Image = ((System.Drawing.Image)(resources.GetObject("Btn1.Image")));
			this.Btn1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn1.ImageAlign")));
			this.Btn1.ImageIndex = ((int)(resources.GetObject("Btn1.ImageIndex")));
			this.Btn1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Btn1.ImeMode")));
			this.Btn1.Location = ((System.Drawing.Point)(resources.GetObject("Btn1.Location")));
			this.Btn1.Name = "Btn1";
			this.Btn1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Btn1.RightToLeft")));
			this.Btn1.Size = ((System.Drawing.Size)(resources.GetObject("Btn1.Size")));
			this.Btn1.TabIndex = ((int)(resources.GetObject("Btn1.TabIndex")));
			this.Btn1.Text = resources.GetString("Btn1.Text");
			this.Btn1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn1.TextAlign")));
			this.Btn1.Visible = ((bool)(resources.GetObject("Btn1.Visible")));
			this.Btn1.Click += new System.EventHandler(this.Btn1_Click);
			// 
			// Btn6
			// 
			this.Btn6.AccessibleDescription = resources.GetString("Btn6.AccessibleDescription");
			this.Btn6.AccessibleName = resources.GetString("Btn6.AccessibleName");
			this.Btn6.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Btn6.Anchor")));
			this.Btn6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn6.BackgroundImage")));
			this.Btn6.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Btn6.Dock")));
			this.Btn6.Enabled = ((bool)(resources.GetObject("Btn6.Enabled")));
			this.Btn6.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("Btn6.FlatStyle")));
			this.Btn6.Font = ((System.Drawing.Font)(resources.GetObject("Btn6.Font")));
			this.Btn6.Image = ((System.Drawing.Image)(resources.GetObject("Btn6.Image")));
			this.Btn6.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn6.ImageAlign")));
			this.Btn6.ImageIndex = ((int)(resources.GetObject("Btn6.ImageIndex")));
			this.Btn6.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Btn6.ImeMode")));
			this.Btn6.Location = ((System.Drawing.Point)(resources.GetObject("Btn6.Location")));
			this.Btn6.Name = "Btn6";
			this.Btn6.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Btn6.RightToLeft")));
			this.Btn6.Size = ((System.Drawing.Size)(resources.GetObject("Btn6.Size")));
			this.Btn6.TabIndex = ((int)(resources.GetObject("Btn6.TabIndex")));
			this.Btn6.Text = resources.GetString("Btn6.Text");
			this.Btn6.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn6.TextAlign")));
			this.Btn6.Visible = ((bool)(resources.GetObject("Btn6.Visible")));
			this.Btn6.Click += new System.EventHandler(this.Btn6_Click);
			// 
			// Btn5
			// 
			this.Btn5.AccessibleDescription = resources.GetString("Btn5.AccessibleDescription");
			this.Btn5.AccessibleName = resources.GetString("Btn5.AccessibleName");
			this.Btn5.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Btn5.Anchor")));
			this.Btn5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn5.BackgroundImage")));
			this.Btn5.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Btn5.Dock")));
			this.Btn5.Enabled = ((bool)(resources.GetObject("Btn5.Enabled")));
			this.Btn5.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("Btn5.FlatStyle")));
			this.Btn5.Font = ((System.Drawing.Font)(resources.GetObject("Btn5.Font")));
			this.Btn5.Image = ((System.Drawing.Image)(resources.GetObject("Btn5.Image")));
			this.Btn5.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn5.ImageAlign")));
			this.Btn5.ImageIndex = ((int)(resources.GetObject("Btn5.ImageIndex")));
			this.Btn5.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Btn5.ImeMode")));
			this.Btn5.Location = ((System.Drawing.Point)(resources.GetObject("Btn5.Location")));
			this.Btn5.Name = "Btn5";
			this.Btn5.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Btn5.RightToLeft")));
			this.Btn5.Size = ((System.Drawing.Size)(resources.GetObject("Btn5.Size")));
			this.Btn5.TabIndex = ((int)(resources.GetObject("Btn5.TabIndex")));
			this.Btn5.Text = resources.GetString("Btn5.Text");
			this.Btn5.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn5.TextAlign")));
			this.Btn5.Visible = ((bool)(resources.GetObject("Btn5.Visible")));
			this.Btn5.Click += new System.EventHandler(this.Btn5_Click);
			// 
			// Btn4
			// 
			this.Btn4.AccessibleDescription = resources.GetString("Btn4.AccessibleDescription");
			this.Btn4.AccessibleName = resources.GetString("Btn4.AccessibleName");
			this.Btn4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Btn4.Anchor")));
			this.Btn4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn4.BackgroundImage")));
			this.Btn4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Btn4.Dock")));
			this.Btn4.Enabled = ((bool)(resources.GetObject("Btn4.Enabled")));
			this.Btn4.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("Btn4.FlatStyle")));
			this.Btn4.Font = ((System.Drawing.Font)(resources.GetObject("Btn4.Font")));
			this.Btn4.Image = ((System.Drawing.Image)(resources.GetObject("Btn4.Image")));
			this.Btn4.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn4.ImageAlign")));
			this.Btn4.ImageIndex = ((int)(resources.GetObject("Btn4.ImageIndex")));
			this.Btn4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Btn4.ImeMode")));
			this.Btn4.Location = ((System.Drawing.Point)(resources.GetObject("Btn4.Location")));
			this.Btn4.Name = "Btn4";
			this.Btn4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Btn4.RightToLeft")));
			this.Btn4.Size = ((System.Drawing.Size)(resources.GetObject("Btn4.Size")));
			this.Btn4.TabIndex = ((int)(resources.GetObject("Btn4.TabIndex")));
			this.Btn4.Text = resources.GetString("Btn4.Text");
			this.Btn4.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn4.TextAlign")));
			this.Btn4.Visible = ((bool)(resources.GetObject("Btn4.Visible")));
			this.Btn4.Click += new System.EventHandler(this.Btn4_Click);
			// 
			// Btn9
			// 
			this.Btn9.AccessibleDescription = resources.GetString("Btn9.AccessibleDescription");
			this.Btn9.AccessibleName = resources.GetString("Btn9.AccessibleName");
			this.Btn9.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Btn9.Anchor")));
			this.Btn9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn9.BackgroundImage")));
			this.Btn9.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Btn9.Dock")));
			this.Btn9.Enabled = ((bool)(resources.GetObject("Btn9.Enabled")));
			this.Btn9.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("Btn9.FlatStyle")));
			this.Btn9.Font = ((System.Drawing.Font)(resources.GetObject("Btn9.Font")));
			this.Btn9.Image = ((System.Drawing.Image)(resources.GetObject("Btn9.Image")));
			this.Btn9.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn9.ImageAlign")));
			this.Btn9.ImageIndex = ((int)(resources.GetObject("Btn9.ImageIndex")));
			this.Btn9.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Btn9.ImeMode")));
			this.Btn9.Location = ((System.Drawing.Point)(resources.GetObject("Btn9.Location")));
			this.Btn9.Name = "Btn9";
			this.Btn9.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Btn9.RightToLeft")));
			this.Btn9.Size = ((System.Drawing.Size)(resources.GetObject("Btn9.Size")));
			this.Btn9.TabIndex = ((int)(resources.GetObject("Btn9.TabIndex")));
			this.Btn9.Text = resources.GetString("Btn9.Text");
			this.Btn9.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn9.TextAlign")));
			this.Btn9.Visible = ((bool)(resources.GetObject("Btn9.Visible")));
			this.Btn9.Click += new System.EventHandler(this.Btn9_Click);
			// 
			// Btn8
			// 
			this.Btn8.AccessibleDescription = resources.GetString("Btn8.AccessibleDescription");
			this.Btn8.AccessibleName = resources.GetString("Btn8.AccessibleName");
			this.Btn8.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Btn8.Anchor")));
			this.Btn8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn8.BackgroundImage")));
			this.Btn8.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Btn8.Dock")));
			this.Btn8.Enabled = ((bool)(resources.GetObject("Btn8.Enabled")));
			this.Btn8.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("Btn8.FlatStyle")));
			this.Btn8.Font = ((System.Drawing.Font)(resources.GetObject("Btn8.Font")));
			this.Btn8.Image = ((System.Drawing.Image)(resources.GetObject("Btn8.Image")));
			this.Btn8.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn8.ImageAlign")));
			this.Btn8.ImageIndex = ((int)(resources.GetObject("Btn8.ImageIndex")));
			this.Btn8.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Btn8.ImeMode")));
			this.Btn8.Location = ((System.Drawing.Point)(resources.GetObject("Btn8.Location")));
			this.Btn8.Name = "Btn8";
			this.Btn8.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Btn8.RightToLeft")));
			this.Btn8.Size = ((System.Drawing.Size)(resources.GetObject("Btn8.Size")));
			this.Btn8.TabIndex = ((int)(resources.GetObject("Btn8.TabIndex")));
			this.Btn8.Text = resources.GetString("Btn8.Text");
			this.Btn8.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn8.TextAlign")));
			this.Btn8.Visible = ((bool)(resources.GetObject("Btn8.Visible")));
			this.Btn8.Click += new System.EventHandler(this.Btn8_Click);
			// 
			// Btn7
			// 
			this.Btn7.AccessibleDescription = resources.GetString("Btn7.AccessibleDescription");
			this.Btn7.AccessibleName = resources.GetString("Btn7.AccessibleName");
			this.Btn7.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Btn7.Anchor")));
			this.Btn7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn7.BackgroundImage")));
			this.Btn7.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Btn7.Dock")));
			this.Btn7.Enabled = ((bool)(resources.GetObject("Btn7.Enabled")));
			this.Btn7.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("Btn7.FlatStyle")));
			this.Btn7.Font = ((System.Drawing.Font)(resources.GetObject("Btn7.Font")));
			this.Btn7.Image = ((System.Drawing.Image)(resources.GetObject("Btn7.Image")));
			this.Btn7.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn7.ImageAlign")));
			this.Btn7.ImageIndex = ((int)(resources.GetObject("Btn7.ImageIndex")));
			this.Btn7.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Btn7.ImeMode")));
			this.Btn7.Location = ((System.Drawing.Point)(resources.GetObject("Btn7.Location")));
			this.Btn7.Name = "Btn7";
			this.Btn7.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Btn7.RightToLeft")));
			this.Btn7.Size = ((System.Drawing.Size)(resources.GetObject("Btn7.Size")));
			this.Btn7.TabIndex = ((int)(resources.GetObject("Btn7.TabIndex")));
			this.Btn7.Text = resources.GetString("Btn7.Text");
			this.Btn7.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn7.TextAlign")));
			this.Btn7.Visible = ((bool)(resources.GetObject("Btn7.Visible")));
			this.Btn7.Click += new System.EventHandler(this.Btn7_Click);
			// 
			// BtnClr
			// 
			this.BtnClr.AccessibleDescription = resources.GetString("BtnClr.AccessibleDescription");
			this.BtnClr.AccessibleName = resources.GetString("BtnClr.AccessibleName");
			this.BtnClr.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("BtnClr.Anchor")));
			this.BtnClr.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnClr.BackgroundImage")));
			this.BtnClr.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("BtnClr.Dock")));
			this.BtnClr.Enabled = ((bool)(resources.GetObject("BtnClr.Enabled")));
			this.BtnClr.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("BtnClr.FlatStyle")));
			this.BtnClr.Font = ((System.Drawing.Font)(resources.GetObject("BtnClr.Font")));
			this.BtnClr.Image = ((System.Drawing.Image)(resources.GetObject("BtnClr.Image")));
			this.BtnClr.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnClr.ImageAlign")));
			this.BtnClr.ImageIndex = ((int)(resources.GetObject("BtnClr.ImageIndex")));
			this.BtnClr.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("BtnClr.ImeMode")));
			this.BtnClr.Location = ((System.Drawing.Point)(resources.GetObject("BtnClr.Location")));
			this.BtnClr.Name = "BtnClr";
			this.BtnClr.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("BtnClr.RightToLeft")));
			this.BtnClr.Size = ((System.Drawing.Size)(resources.GetObject("BtnClr.Size")));
			this.BtnClr.TabIndex = ((int)(resources.GetObject("BtnClr.TabIndex")));
			this.BtnClr.Text = resources.GetString("BtnClr.Text");
			this.BtnClr.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnClr.TextAlign")));
			this.BtnClr.Visible = ((bool)(resources.GetObject("BtnClr.Visible")));
			this.BtnClr.Click += new System.EventHandler(this.BtnClr_Click);
			// 
			// BtnF
			// 
			this.BtnF.AccessibleDescription = resources.GetString("BtnF.AccessibleDescription");
			this.BtnF.AccessibleName = resources.GetString("BtnF.AccessibleName");
			this.BtnF.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("BtnF.Anchor")));
			this.BtnF.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnF.BackgroundImage")));
			this.BtnF.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("BtnF.Dock")));
			this.BtnF.Enabled = ((bool)(resources.GetObject("BtnF.Enabled")));
			this.BtnF.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("BtnF.FlatStyle")));
			this.BtnF.Font = ((System.Drawing.Font)(resources.GetObject("BtnF.Font")));
			this.BtnF.Image = ((System.Drawing.Image)(resources.GetObject("BtnF.Image")));
			this.BtnF.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnF.ImageAlign")));
			this.BtnF.ImageIndex = ((int)(resources.GetObject("BtnF.ImageIndex")));
			this.BtnF.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("BtnF.ImeMode")));
			this.BtnF.Location = ((System.Drawing.Point)(resources.GetObject("BtnF.Location")));
			this.BtnF.Name = "BtnF";
			this.BtnF.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("BtnF.RightToLeft")));
			this.BtnF.Size = ((System.Drawing.Size)(resources.GetObject("BtnF.Size")));
			this.BtnF.TabIndex = ((int)(resources.GetObject("BtnF.TabIndex")));
			this.BtnF.Text = resources.GetString("BtnF.Text");
			this.BtnF.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnF.TextAlign")));
			this.BtnF.Visible = ((bool)(resources.GetObject("BtnF.Visible")));
			this.BtnF.Click += new System.EventHandler(this.BtnF_Click);
			// 
			// BtnE
			// 
			this.BtnE.AccessibleDescription = resources.GetString("BtnE.AccessibleDescription");
			this.BtnE.AccessibleName = resources.GetString("BtnE.AccessibleName");
			this.BtnE.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("BtnE.Anchor")));
			this.BtnE.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnE.BackgroundImage")));
			this.BtnE.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("BtnE.Dock")));
			this.BtnE.Enabled = ((bool)(resources.GetObject("BtnE.Enabled")));
			this.BtnE.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("BtnE.FlatStyle")));
			this.BtnE.Font = ((System.Drawing.Font)(resources.GetObject("BtnE.Font")));
			this.BtnE.Image = ((System.Drawing.Image)(resources.GetObject("BtnE.Image")));
			this.BtnE.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnE.ImageAlign")));
			this.BtnE.ImageIndex = ((int)(resources.GetObject("BtnE.ImageIndex")));
			this.BtnE.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("BtnE.ImeMode")));
			this.BtnE.Location = ((System.Drawing.Point)(resources.GetObject("BtnE.Location")));
			this.BtnE.Name = "BtnE";
			this.BtnE.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("BtnE.RightToLeft")));
			this.BtnE.Size = ((System.Drawing.Size)(resources.GetObject("BtnE.Size")));
			this.BtnE.TabIndex = ((int)(resources.GetObject("BtnE.TabIndex")));
			this.BtnE.Text = resources.GetString("BtnE.Text");
			this.BtnE.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnE.TextAlign")));
			this.BtnE.Visible = ((bool)(resources.GetObject("BtnE.Visible")));
			this.BtnE.Click += new System.EventHandler(this.BtnE_Click);
			// 
			// BtnD
			// 
			this.BtnD.AccessibleDescription = resources.GetString("BtnD.AccessibleDescription");
			this.BtnD.AccessibleName = resources.GetString("BtnD.AccessibleName");
			this.BtnD.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("BtnD.Anchor")));
			this.BtnD.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnD.BackgroundImage")));
			this.BtnD.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("BtnD.Dock")));
			this.BtnD.Enabled = ((bool)(resources.GetObject("BtnD.Enabled")));
			this.BtnD.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("BtnD.FlatStyle")));
			this.BtnD.Font = ((System.Drawing.Font)(resources.GetObject("BtnD.Font")));
			this.BtnD.Image = ((System.Drawing.Image)(resources.GetObject("BtnD.Image")));
			this.BtnD.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnD.ImageAlign")));
			this.BtnD.ImageIndex = ((int)(resources.GetObject("BtnD.ImageIndex")));
			this.BtnD.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("BtnD.ImeMode")));
			this.BtnD.Location = ((System.Drawing.Point)(resources.GetObject("BtnD.Location")));
			this.BtnD.Name = "BtnD";
			this.BtnD.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("BtnD.RightToLeft")));
			this.BtnD.Size = ((System.Drawing.Size)(resources.GetObject("BtnD.Size")));
			this.BtnD.TabIndex = ((int)(resources.GetObject("BtnD.TabIndex")));
			this.BtnD.Text = resources.GetString("BtnD.Text");
			this.BtnD.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnD.TextAlign")));
			this.BtnD.Visible = ((bool)(resources.GetObject("BtnD.Visible")));
			this.BtnD.Click += new System.EventHandler(this.BtnD_Click);
			// 
			// BtnC
			// 
			this.BtnC.AccessibleDescription = resources.GetString("BtnC.AccessibleDescription");
			this.BtnC.AccessibleName = resources.GetString("BtnC.AccessibleName");
			this.BtnC.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("BtnC.Anchor")));
			this.BtnC.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnC.BackgroundImage")));
			this.BtnC.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("BtnC.Dock")));
			this.BtnC.Enabled = ((bool)(resources.GetObject("BtnC.Enabled")));
			this.BtnC.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("BtnC.FlatStyle")));
			this.BtnC.Font = ((System.Drawing.Font)(resources.GetObject("BtnC.Font")));
			this.BtnC.Image = ((System.Drawing.Image)(resources.GetObject("BtnC.Image")));
			this.BtnC.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnC.ImageAlign")));
			this.BtnC.ImageIndex = ((int)(resources.GetObject("BtnC.ImageIndex")));
			this.BtnC.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("BtnC.ImeMode")));
			this.BtnC.Location = ((System.Drawing.Point)(resources.GetObject("BtnC.Location")));
			this.BtnC.Name = "BtnC";
			this.BtnC.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("BtnC.RightToLeft")));
			this.BtnC.Size = ((System.Drawing.Size)(resources.GetObject("BtnC.Size")));
			this.BtnC.TabIndex = ((int)(resources.GetObject("BtnC.TabIndex")));
			this.BtnC.Text = resources.GetString("BtnC.Text");
			this.BtnC.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnC.TextAlign")));
			this.BtnC.Visible = ((bool)(resources.GetObject("BtnC.Visible")));
			this.BtnC.Click += new System.EventHandler(this.BtnC_Click);
			// 
			// BtnB
			// 
			this.BtnB.AccessibleDescription = resources.GetString("BtnB.AccessibleDescription");
			this.BtnB.AccessibleName = resources.GetString("BtnB.AccessibleName");
			this.BtnB.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("BtnB.Anchor")));
			this.BtnB.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnB.BackgroundImage")));
			this.BtnB.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("BtnB.Dock")));
			this.BtnB.Enabled = ((bool)(resources.GetObject("BtnB.Enabled")));
			this.BtnB.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("BtnB.FlatStyle")));
			this.BtnB.Font = ((System.Drawing.Font)(resources.GetObject("BtnB.Font")));
			this.BtnB.Image = ((System.Drawing.Image)(resources.GetObject("BtnB.Image")));
			this.BtnB.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnB.ImageAlign")));
			this.BtnB.ImageIndex = ((int)(resources.GetObject("BtnB.ImageIndex")));
			this.BtnB.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("BtnB.ImeMode")));
			this.BtnB.Location = ((System.Drawing.Point)(resources.GetObject("BtnB.Location")));
			this.BtnB.Name = "BtnB";
			this.BtnB.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("BtnB.RightToLeft")));
			this.BtnB.Size = ((System.Drawing.Size)(resources.GetObject("BtnB.Size")));
			this.BtnB.TabIndex = ((int)(resources.GetObject("BtnB.TabIndex")));
			this.BtnB.Text = resources.GetString("BtnB.Text");
			this.BtnB.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnB.TextAlign")));
			this.BtnB.Visible = ((bool)(resources.GetObject("BtnB.Visible")));
			this.BtnB.Click += new System.EventHandler(this.BtnB_Click);
			// 
			// BtnA
			// 
			this.BtnA.AccessibleDescription = resources.GetString("BtnA.AccessibleDescription");
			this.BtnA.AccessibleName = resources.GetString("BtnA.AccessibleName");
			this.BtnA.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("BtnA.Anchor")));
			this.BtnA.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnA.BackgroundImage")));
			this.BtnA.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("BtnA.Dock")));
			this.BtnA.Enabled = ((bool)(resources.GetObject("BtnA.Enabled")));
			this.BtnA.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("BtnA.FlatStyle")));
			this.BtnA.Font = ((System.Drawing.Font)(resources.GetObject("BtnA.Font")));
			this.BtnA.Image = ((System.Drawing.Image)(resources.GetObject("BtnA.Image")));
			this.BtnA.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnA.ImageAlign")));
			this.BtnA.ImageIndex = ((int)(resources.GetObject("BtnA.ImageIndex")));
			this.BtnA.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("BtnA.ImeMode")));
			this.BtnA.Location = ((System.Drawing.Point)(resources.GetObject("BtnA.Location")));
			this.BtnA.Name = "BtnA";
			this.BtnA.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("BtnA.RightToLeft")));
			this.BtnA.Size = ((System.Drawing.Size)(resources.GetObject("BtnA.Size")));
			this.BtnA.TabIndex = ((int)(resources.GetObject("BtnA.TabIndex")));
			this.BtnA.Text = resources.GetString("BtnA.Text");
			this.BtnA.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnA.TextAlign")));
			this.BtnA.Visible = ((bool)(resources.GetObject("BtnA.Visible")));
			this.BtnA.Click += new System.EventHandler(this.BtnA_Click);
			// 
			// BtnBack
			// 
			this.BtnBack.AccessibleDescription = resources.GetString("BtnBack.AccessibleDescription");
			this.BtnBack.AccessibleName = resources.GetString("BtnBack.AccessibleName");
			this.BtnBack.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("BtnBack.Anchor")));
			this.BtnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnBack.BackgroundImage")));
			this.BtnBack.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("BtnBack.Dock")));
			this.BtnBack.Enabled = ((bool)(resources.GetObject("BtnBack.Enabled")));
			this.BtnBack.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("BtnBack.FlatStyle")));
			this.BtnBack.Font = ((System.Drawing.Font)(resources.GetObject("BtnBack.Font")));
			this.BtnBack.Image = ((System.Drawing.Image)(resources.GetObject("BtnBack.Image")));
			this.BtnBack.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnBack.ImageAlign")));
			this.BtnBack.ImageIndex = ((int)(resources.GetObject("BtnBack.ImageIndex")));
			this.BtnBack.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("BtnBack.ImeMode")));
			this.BtnBack.Location = ((System.Drawing.Point)(resources.GetObject("BtnBack.Location")));
			this.BtnBack.Name = "BtnBack";
			this.BtnBack.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("BtnBack.RightToLeft")));
			this.BtnBack.Size = ((System.Drawing.Size)(resources.GetObject("BtnBack.Size")));
			this.BtnBack.TabIndex = ((int)(resources.GetObject("BtnBack.TabIndex")));
			this.BtnBack.Text = resources.GetString("BtnBack.Text");
			this.BtnBack.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnBack.TextAlign")));
			this.BtnBack.Visible = ((bool)(resources.GetObject("BtnBack.Visible")));
			this.BtnBack.Click += new System.EventHandler(this.BtnBack_Click);
			// 
			// cmbDeviceType
			// 
			this.cmbDeviceType.AccessibleDescription = resources.GetString("cmbDeviceType.AccessibleDescription");
			this.cmbDeviceType.AccessibleName = resources.GetString("cmbDeviceType.AccessibleName");
			this.cmbDeviceType.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cmbDeviceType.Anchor")));
			this.cmbDeviceType.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmbDeviceType.BackgroundImage")));
			this.cmbDeviceType.DisplayMember = "BOOL";
			this.cmbDeviceType.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cmbDeviceType.Dock")));
			this.cmbDeviceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDeviceType.Enabled = ((bool)(resources.GetObject("cmbDeviceType.Enabled")));
			this.cmbDeviceType.Font = ((System.Drawing.Font)(resources.GetObject("cmbDeviceType.Font")));
			this.cmbDeviceType.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cmbDeviceType.ImeMode")));
			this.cmbDeviceType.IntegralHeight = ((bool)(resources.GetObject("cmbDeviceType.IntegralHeight")));
			this.cmbDeviceType.ItemHeight = ((int)(resources.GetObject("cmbDeviceType.ItemHeight")));
			this.cmbDeviceType.Location = ((System.Drawing.Point)(resources.GetObject("cmbDeviceType.Location")));
			this.cmbDeviceType.MaxDropDownItems = ((int)(resources.GetObject("cmbDeviceType.MaxDropDownItems")));
			this.cmbDeviceType.MaxLength = ((int)(resources.GetObject("cmbDeviceType.MaxLength")));
			this.cmbDeviceType.Name = "cmbDeviceType";
			this.cmbDeviceType.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmbDeviceType.RightToLeft")));
			this.cmbDeviceType.Size = ((System.Drawing.Size)(resources.GetObject("cmbDeviceType.Size")));
			this.cmbDeviceType.TabIndex = ((int)(resources.GetObject("cmbDeviceType.TabIndex")));
			this.cmbDeviceType.Text = resources.GetString("cmbDeviceType.Text");
			this.cmbDeviceType.Visible = ((bool)(resources.GetObject("cmbDeviceType.Visible")));
			this.cmbDeviceType.SelectedIndexChanged += new System.EventHandler(this.cmbDeviceType_SelectedIndexChanged);
			// 
			// cmbNode
			// 
			this.cmbNode.AccessibleDescription = resources.GetString("cmbNode.AccessibleDescription");
			this.cmbNode.AccessibleName = resources.GetString("cmbNode.AccessibleName");
			this.cmbNode.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cmbNode.Anchor")));
			this.cmbNode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmbNode.BackgroundImage")));
			this.cmbNode.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cmbNode.Dock")));
			this.cmbNode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbNode.Enabled = ((bool)(resources.GetObject("cmbNode.Enabled")));
			this.cmbNode.Font = ((System.Drawing.Font)(resources.GetObject("cmbNode.Font")));
			this.cmbNode.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cmbNode.ImeMode")));
			this.cmbNode.IntegralHeight = ((bool)(resources.GetObject("cmbNode.IntegralHeight")));
			this.cmbNode.ItemHeight = ((int)(resources.GetObject("cmbNode.ItemHeight")));
			this.cmbNode.Location = ((System.Drawing.Point)(resources.GetObject("cmbNode.Location")));
			this.cmbNode.MaxDropDownItems = ((int)(resources.GetObject("cmbNode.MaxDropDownItems")));
			this.cmbNode.MaxLength = ((int)(resources.GetObject("cmbNode.MaxLength")));
			this.cmbNode.Name = "cmbNode";
			this.cmbNode.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmbNode.RightToLeft")));
			this.cmbNode.Size = ((System.Drawing.Size)(resources.GetObject("cmbNode.Size")));
			this.cmbNode.TabIndex = ((int)(resources.GetObject("cmbNode.TabIndex")));
			this.cmbNode.Text = resources.GetString("cmbNode.Text");
			this.cmbNode.Visible = ((bool)(resources.GetObject("cmbNode.Visible")));
			this.cmbNode.SelectedIndexChanged += new System.EventHandler(this.cmbNode_SelectedIndexChanged);
			// 
			// cmbDevType2
			// 
			this.cmbDevType2.AccessibleDescription = resources.GetString("cmbDevType2.AccessibleDescription");
			this.cmbDevType2.AccessibleName = resources.GetString("cmbDevType2.AccessibleName");
			this.cmbDevType2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cmbDevType2.Anchor")));
			this.cmbDevType2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmbDevType2.BackgroundImage")));
			this.cmbDevType2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cmbDevType2.Dock")));
			this.cmbDevType2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDevType2.Enabled = ((bool)(resources.GetObject("cmbDevType2.Enabled")));
			this.cmbDevType2.Font = ((System.Drawing.Font)(resources.GetObject("cmbDevType2.Font")));
			this.cmbDevType2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cmbDevType2.ImeMode")));
			this.cmbDevType2.IntegralHeight = ((bool)(resources.GetObject("cmbDevType2.IntegralHeight")));
			this.cmbDevType2.ItemHeight = ((int)(resources.GetObject("cmbDevType2.ItemHeight")));
			this.cmbDevType2.Location = ((System.Drawing.Point)(resources.GetObject("cmbDevType2.Location")));
			this.cmbDevType2.MaxDropDownItems = ((int)(resources.GetObject("cmbDevType2.MaxDropDownItems")));
			this.cmbDevType2.MaxLength = ((int)(resources.GetObject("cmbDevType2.MaxLength")));
			this.cmbDevType2.Name = "cmbDevType2";
			this.cmbDevType2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmbDevType2.RightToLeft")));
			this.cmbDevType2.Size = ((System.Drawing.Size)(resources.GetObject("cmbDevType2.Size")));
			this.cmbDevType2.TabIndex = ((int)(resources.GetObject("cmbDevType2.TabIndex")));
			this.cmbDevType2.Text = resources.GetString("cmbDevType2.Text");
			this.cmbDevType2.Visible = ((bool)(resources.GetObject("cmbDevType2.Visible")));
			this.cmbDevType2.SelectedIndexChanged += new System.EventHandler(this.cmbDevType2_SelectedIndexChanged);
			// 
			// lbDot
			// 
			this.lbDot.AccessibleDescription = resources.GetString("lbDot.AccessibleDescription");
			this.lbDot.AccessibleName = resources.GetString("lbDot.AccessibleName");
			this.lbDot.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbDot.Anchor")));
			this.lbDot.AutoSize = ((bool)(resources.GetObject("lbDot.AutoSize")));
			this.lbDot.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbDot.Dock")));
			this.lbDot.Enabled = ((bool)(resources.GetObject("lbDot.Enabled")));
			this.lbDot.Font = ((System.Drawing.Font)(resources.GetObject("lbDot.Font")));
			this.lbDot.Image = ((System.Drawing.Image)(resources.GetObject("lbDot.Image")));
			this.lbDot.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbDot.ImageAlign")));
			this.lbDot.ImageIndex = ((int)(resources.GetObject("lbDot.ImageIndex")));
			this.lbDot.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbDot.ImeMode")));
			this.lbDot.Location = ((System.Drawing.Point)(resources.GetObject("lbDot.Location")));
			this.lbDot.Name = "lbDot";
			this.lbDot.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbDot.RightToLeft")));
			this.lbDot.Size = ((System.Drawing.Size)(resources.GetObject("lbDot.Size")));
			this.lbDot.TabIndex = ((int)(resources.GetObject("lbDot.TabIndex")));
			this.lbDot.Text = resources.GetString("lbDot.Text");
			this.lbDot.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbDot.TextAlign")));
			this.lbDot.Visible = ((bool)(resources.GetObject("lbDot.Visible")));
			// 
			// DeviceControl
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.cmbDevType2);
			this.Controls.Add(this.txtAddress);
			this.Controls.Add(this.BtnEnt);
			this.Controls.Add(this.BtnSep);
			this.Controls.Add(this.Btn0);
			this.Controls.Add(this.Btn3);
			this.Controls.Add(this.Btn2);
			this.Controls.Add(this.Btn1);
			this.Controls.Add(this.Btn6);
			this.Controls.Add(this.Btn5);
			this.Controls.Add(this.Btn4);
			this.Controls.Add(this.Btn9);
			this.Controls.Add(this.Btn8);
			this.Controls.Add(this.Btn7);
			this.Controls.Add(this.BtnClr);
			this.Controls.Add(this.BtnF);
			this.Controls.Add(this.BtnE);
			this.Controls.Add(this.BtnD);
			this.Controls.Add(this.BtnC);
			this.Controls.Add(this.BtnB);
			this.Controls.Add(this.BtnA);
			this.Controls.Add(this.BtnBack);
			this.Controls.Add(this.cmbDeviceType);
			this.Controls.Add(this.cmbNode);
			this.Controls.Add(this.lbDot);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "DeviceControl";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.ResumeLayout(false);

		}
		// グループ属性に対する初期化動作を行います。
		public void ControlInitialize( String strGroup )
		{
			// A group name that matches no case leaves m_Tbl empty, so DoDataExchange returns
			// uint.MaxValue. Items are added without clearing first, so a second call repeats
			// combo entries, while table entries just overwrite equal keys.
			switch( strGroup )
			{
				case "guibitdevice":				// ビットデバイスの場合
					// Bit and word groups show the separator key labelled "."; the system group
					// leaves the button as the resources set it.
					SetSeparator( "." );
					if( usModel == 0 )
					{
						// Each combo entry is followed by its table key. FB gets one combo entry
						// but one key per node 1 to 5, spaced 256 apart, e.g. FB1.X 387 and FB2.X
						// 643. The node and second part are chosen in the extra combos.
						cmbDeviceType.Items.Add( "X" );
						m_Tbl[128] = "X";
						cmbDeviceType.Items.Add( "DO" );
						m_Tbl[130] = "DO";
						cmbDeviceType.Items.Add( "FB" );
						m_Tbl[387] = "FB1.X";
						m_Tbl[643] = "FB2.X";
						m_Tbl[899] = "FB3.X";
						m_Tbl[1155] = "FB4.X";
						m_Tbl[1411] = "FB5.X";
						cmbDeviceType.Items.Add( "T" );
						m_Tbl[224] = "T";
						cmbDeviceType.Items.Add( "C" );
						m_Tbl[225] = "C";
						cmbDeviceType.Items.Add( "Y" );
						m_Tbl[129] = "Y";
						cmbDeviceType.Items.Add( "DI" );
						m_Tbl[135] = "DI";
						// FB entries with the Y second part have no combo entry of their own; they
						// are reached through "FB" plus Y in cmbDevType2. Their low byte is 136,
						// e.g. 392 = 256 + 136.
						m_Tbl[392] = "FB1.Y";
						m_Tbl[648] = "FB2.Y";
						m_Tbl[904] = "FB3.Y";
						m_Tbl[1160] = "FB4.Y";
						m_Tbl[1416] = "FB5.Y";
						cmbDeviceType.Items.Add( "SP" );
						m_Tbl[140] = "SP";
						cmbDeviceType.Items.Add( "R" );
						m_Tbl[141] = "R";
						cmbDeviceType.Items.Add( "K" );
						m_Tbl[142] = "K";
						cmbDeviceType.Items.Add( "SW" );
						m_Tbl[1] = "SW";
						cmbDeviceType.Items.Add( "MW" );
						m_Tbl[0] = "MW";
					}
					else
					{
						cmbDeviceType.Items.Add( "X" );
						m_Tbl[128] = "X";
						cmbDeviceType.Items.Add( "DO" );
						m_Tbl[130] = "DO";
						cmbDeviceType.Items.Add( "FB" );
						m_Tbl[387] = "FB1.X";
						m_Tbl[643] = "FB2.X";
						m_Tbl[899] = "FB3.X";
						m_Tbl[1155] = "FB4.X";
						m_Tbl[1411] = "FB5.X";
						// The FN block adds 64 nodes per second part, from FN1.X at 400 up to
						// FN64.X at 16528 = 64*256 + 144.
						cmbDeviceType.Items.Add( "FN" );				// Hi5-ES用
						m_Tbl[400] = "FN1.X";
						m_Tbl[656] = "FN2.X";
						m_Tbl[912] = "FN3.X";
						m_Tbl[1168] = "FN4.X";
						m_Tbl[1424] = "FN5.X";
						m_Tbl[1680] = "FN6.X";
						m_Tbl[1936] = "FN7.X";
						m_Tbl[2192] = "FN8.X";
						m_Tbl[2448] = "FN9.X";
						m_Tbl[2704] = "FN10.X";
						m_Tbl[2960] = "FN11.X";
						m_Tbl[3216] = "FN12.X";
						m_Tbl[3472] = "FN13.X";
						m_Tbl[3728] = "FN14.X";
						m_Tbl[3984] = "FN15.X";
						m_Tbl[4240] = "FN16.X";
						m_Tbl[4496] = "FN17.X";
						m_Tbl[4752] = "FN18.X";
						m_Tbl[5008] = "FN19.X";
						m_Tbl[5264] = "FN20.X";
						m_Tbl[5520] = "FN21.X";
						m_Tbl[5776] = "FN22.X";
						m_Tbl[6032] = "FN23.X";
						m_Tbl[6288] = "FN24.X";
						m_Tbl[6544] = "FN25.X";
						m_Tbl[6800] = "FN26.X";
						m_Tbl[7056] = "FN27.X";
						m_Tbl[7312] = "FN28.X";
						m_Tbl[7568] = "FN29.X";
						m_Tbl[7824] = "FN30.X";
						m_Tbl[8080] = "FN31.X";
						m_Tbl[8336] = "FN32.X";
						m_Tbl[8592] = "FN33.X";
						m_Tbl[8848] = "FN34.X";
						m_Tbl[9104] = "FN35.X";
						m_Tbl[9360] = "FN36.X";
						m_Tbl[9616] = "FN37.X";
						m_Tbl[9872] = "FN38.X";
						m_Tbl[10128] = "FN39.X";
						m_Tbl[10384] = "FN40.X";
						m_Tbl[10640] = "FN41.X";
						m_Tbl[10896] = "FN42.X";
						m_Tbl[11152] = "FN43.X";
						m_Tbl[11408] = "FN44.X";
						m_Tbl[11664] = "FN45.X";
						m_Tbl[11920] = "FN46.X";
						m_Tbl[12176] = "FN47.X";
						m_Tbl[12432] = "FN48.X";
						m_Tbl[12688] = "FN49.X";
						m_Tbl[12944] = "FN50.X";
						m_Tbl[13200] = "FN51.X";
						m_Tbl[13456] = "FN52.X";
						m_Tbl[13712] = "FN53.X";
						m_Tbl[13968] = "FN54.X";
						m_Tbl[14224] = "FN55.X";
						m_Tbl[14480] = "FN56.X";
						m_Tbl[14736] = "FN57.X";
						m_Tbl[14992] = "FN58.X";
						m_Tbl[15248] = "FN59.X";
						m_Tbl[15504] = "FN60.X";
						m_Tbl[15760] = "FN61.X";
						m_Tbl[16016] = "FN62.X";
						m_Tbl[16272] = "FN63.X";
						m_Tbl[16528] = "FN64.X";
						cmbDeviceType.Items.Add( "T" );
						m_Tbl[224] = "T";
						cmbDeviceType.Items.Add( "C" );
						m_Tbl[225] = "C";
						cmbDeviceType.Items.Add( "Y" );
						m_Tbl[129] = "Y";
						cmbDeviceType.Items.Add( "DI" );
						m_Tbl[135] = "DI";
						m_Tbl[392] = "FB1.Y";
						m_Tbl[648] = "FB2.Y";
						m_Tbl[904] = "FB3.Y";
						m_Tbl[1160] = "FB4.Y";
						m_Tbl[1416] = "FB5.Y";
						// Y-side FN keys use low byte 145, one above the X side, e.g. FN1.Y 401
						// against FN1.X 400. GetCmbDevType2 maps these pairs back to X or Y.
						m_Tbl[401] = "FN1.Y";
						m_Tbl[657] = "FN2.Y";
						m_Tbl[913] = "FN3.Y";
						m_Tbl[1169] = "FN4.Y";
						m_Tbl[1425] = "FN5.Y";
						m_Tbl[1681] = "FN6.Y";
						m_Tbl[1937] = "FN7.Y";
						m_Tbl[2193] = "FN8.Y";
						m_Tbl[2449] = "FN9.Y";
						m_Tbl[2705] = "FN10.Y";
						m_Tbl[2961] = "FN11.Y";
						m_Tbl[3217] = "FN12.Y";
						m_Tbl[3473] = "FN13.Y";
						m_Tbl[3729] = "FN14.Y";
						m_Tbl[3985] = "FN15.Y";
						m_Tbl[4241] = "FN16.Y";
						m_Tbl[4497] = "FN17.Y";
						m_Tbl[4753] = "FN18.Y";
						m_Tbl[5009] = "FN19.Y";
						m_Tbl[5265] = "FN20.Y";
						m_Tbl[5521] = "FN21.Y";
						m_Tbl[5777] = "FN22.Y";
						m_Tbl[6033] = "FN23.Y";
						m_Tbl[6289] = "FN24.Y";
						m_Tbl[6545] = "FN25.Y";
						m_Tbl[6801] = "FN26.Y";
						m_Tbl[7057] = "FN27.Y";
						m_Tbl[7313] = "FN28.Y";
						m_Tbl[7569] = "FN29.Y";
						m_Tbl[7825] = "FN30.Y";
						m_Tbl[8081] = "FN31.Y";
						m_Tbl[8337] = "FN32.Y";
						m_Tbl[8593] = "FN33.Y";
						m_Tbl[8849] = "FN34.Y";
						m_Tbl[9105] = "FN35.Y";
						m_Tbl[9361] = "FN36.Y";
						m_Tbl[9617] = "FN37.Y";
						m_Tbl[9873] = "FN38.Y";
						m_Tbl[10129] = "FN39.Y";
						m_Tbl[10385] = "FN40.Y";
						m_Tbl[10641] = "FN41.Y";
						m_Tbl[10897] = "FN42.Y";
						m_Tbl[11153] = "FN43.Y";
						m_Tbl[11409] = "FN44.Y";
						m_Tbl[11665] = "FN45.Y";
						m_Tbl[11921] = "FN46.Y";
						m_Tbl[12177] = "FN47.Y";
						m_Tbl[12433] = "FN48.Y";
						m_Tbl[12689] = "FN49.Y";
						m_Tbl[12945] = "FN50.Y";
						m_Tbl[13201] = "FN51.Y";
						m_Tbl[13457] = "FN52.Y";
						m_Tbl[13713] = "FN53.Y";
						m_Tbl[13969] = "FN54.Y";
						m_Tbl[14225] = "FN55.Y";
						m_Tbl[14481] = "FN56.Y";
						m_Tbl[14737] = "FN57.Y";
						m_Tbl[14993] = "FN58.Y";
						m_Tbl[15249] = "FN59.Y";
						m_Tbl[15505] = "FN60.Y";
						m_Tbl[15761] = "FN61.Y";
						m_Tbl[16017] = "FN62.Y";
						m_Tbl[16273] = "FN63.Y";
						m_Tbl[16529] = "FN64.Y";
						cmbDeviceType.Items.Add( "SP" );
						m_Tbl[140] = "SP";
						cmbDeviceType.Items.Add( "R" );
						m_Tbl[141] = "R";
						cmbDeviceType.Items.Add( "K" );
						m_Tbl[142] = "K";
						cmbDeviceType.Items.Add( "SW" );
						m_Tbl[1] = "SW";
						cmbDeviceType.Items.Add( "MW" );
						m_Tbl[0] = "MW";
					}
					// Resets the second-part default for the bit lists, so that is what
					// cmbDevType2 shows when FB or FN is first picked.
					strDevType2 = "X";					// Y0001.X０１のように"X"が入る。
					btType = 1;
					BitFlag = true;						// ビットデバイスならtrue
					break;
				case "guiworddevice":				// ワードデバイスの場合
					SetSeparator( "." );
					// Same layout as the bit branch, with word names. usModel 0 omits FN and all
					// L-suffixed types.
					if( usModel == 0 )
					{
						cmbDeviceType.Items.Add( "XW" );
						m_Tbl[128] = "XW";
						cmbDeviceType.Items.Add( "DOW" );
						m_Tbl[130] = "DOW";
						cmbDeviceType.Items.Add( "FB" );
						m_Tbl[387] = "FB1.XW";
						m_Tbl[643] = "FB2.XW";
						m_Tbl[899] = "FB3.XW";
						m_Tbl[1155] = "FB4.XW";
						m_Tbl[1411] = "FB5.XW";
						cmbDeviceType.Items.Add( "AI" );
						m_Tbl[102] = "AI";
						cmbDeviceType.Items.Add( "YW" );
						m_Tbl[129] = "YW";
						cmbDeviceType.Items.Add( "DIW" );
						m_Tbl[135] = "DIW";
						m_Tbl[392] = "FB1.YW";
						m_Tbl[648] = "FB2.YW";
						m_Tbl[904] = "FB3.YW";
						m_Tbl[1160] = "FB4.YW";
						m_Tbl[1416] = "FB5.YW";
						cmbDeviceType.Items.Add( "SPW" );
						m_Tbl[140] = "SPW";
						cmbDeviceType.Items.Add( "RW" );
						m_Tbl[141] = "RW";
						cmbDeviceType.Items.Add( "KW" );
						m_Tbl[142] = "KW";
						cmbDeviceType.Items.Add( "TW" );
						m_Tbl[96] = "TW";
						cmbDeviceType.Items.Add( "CW" );
						m_Tbl[97] = "CW";
						cmbDeviceType.Items.Add( "AO" );
						m_Tbl[103] = "AO";
						cmbDeviceType.Items.Add( "SW" );
						m_Tbl[1] = "SW";
						cmbDeviceType.Items.Add( "MW" );
						m_Tbl[0] = "MW";
						cmbDeviceType.Items.Add( "V%" );
						m_Tbl[98] = "V%";
						cmbDeviceType.Items.Add( "RN" );
						m_Tbl[99] = "RN";
						cmbDeviceType.Items.Add( "V$" );
						m_Tbl[100] = "V$";
						cmbDeviceType.Items.Add( "V!" );
						m_Tbl[101] = "V!";
					}
					else
					{
						cmbDeviceType.Items.Add( "XW" );
						m_Tbl[128] = "XW";
						cmbDeviceType.Items.Add( "DOW" );
						m_Tbl[130] = "DOW";
						cmbDeviceType.Items.Add( "FB" );
						m_Tbl[387] = "FB1.XW";
						m_Tbl[643] = "FB2.XW";
						m_Tbl[899] = "FB3.XW";
						m_Tbl[1155] = "FB4.XW";
						m_Tbl[1411] = "FB5.XW";
						cmbDeviceType.Items.Add( "FN" );				// Hi5-ES用
						m_Tbl[400] = "FN1.XW";
						m_Tbl[656] = "FN2.XW";
						m_Tbl[912] = "FN3.XW";
						m_Tbl[1168] = "FN4.XW";
						m_Tbl[1424] = "FN5.XW";
						m_Tbl[1680] = "FN6.XW";
						m_Tbl[1936] = "FN7.XW";
						m_Tbl[2192] = "FN8.XW";
						m_Tbl[2448] = "FN9.XW";
						m_Tbl[2704] = "FN10.XW";
						m_Tbl[2960] = "FN11.XW";
						m_Tbl[3216] = "FN12.XW";
						m_Tbl[3472] = "FN13.XW";
						m_Tbl[3728] = "FN14.XW";
						m_Tbl[3984] = "FN15.XW";
						m_Tbl[4240] = "FN16.XW";
						m_Tbl[4496] = "FN17.XW";
						m_Tbl[4752] = "FN18.XW";
						m_Tbl[5008] = "FN19.XW";
						m_Tbl[5264] = "FN20.XW";
						m_Tbl[5520] = "FN21.XW";
						m_Tbl[5776] = "FN22.XW";
						m_Tbl[6032] = "FN23.XW";
						m_Tbl[6288] = "FN24.XW";
						m_Tbl[6544] = "FN25.XW";
						m_Tbl[6800] = "FN26.XW";
						m_Tbl[7056] = "FN27.XW";
						m_Tbl[7312] = "FN28.XW";
						m_Tbl[7568] = "FN29.XW";
						m_Tbl[7824] = "FN30.XW";
						m_Tbl[8080] = "FN31.XW";
						m_Tbl[8336] = "FN32.XW";
						m_Tbl[8592] = "FN33.XW";
						m_Tbl[8848] = "FN34.XW";
						m_Tbl[9104] = "FN35.XW";
						m_Tbl[9360] = "FN36.XW";
						m_Tbl[9616] = "FN37.XW";
						m_Tbl[9872] = "FN38.XW";
						m_Tbl[10128] = "FN39.XW";
						m_Tbl[10384] = "FN40.XW";
						m_Tbl[10640] = "FN41.XW";
						m_Tbl[10896] = "FN42.XW";
						m_Tbl[11152] = "FN43.XW";
						m_Tbl[11408] = "FN44.XW";
						m_Tbl[11664] = "FN45.XW";
						m_Tbl[11920] = "FN46.XW";
						m_Tbl[12176] = "FN47.XW";
						m_Tbl[12432] = "FN48.XW";
						m_Tbl[12688] = "FN49.XW";
						m_Tbl[12944] = "FN50.XW";
						m_Tbl[13200] = "FN51.XW";
						m_Tbl[13456] = "FN52.XW";
						m_Tbl[13712] = "FN53.XW";
						m_Tbl[13968] = "FN54.XW";
						m_Tbl[14224] = "FN55.XW";
						m_Tbl[14480] = "FN56.XW";
						m_Tbl[14736] = "FN57.XW";
						m_Tbl[14992] = "FN58.XW";
						m_Tbl[15248] = "FN59.XW";
						m_Tbl[15504] = "FN60.XW";
						m_Tbl[15760] = "FN61.XW";
						m_Tbl[16016] = "FN62.XW";
						m_Tbl[16272] = "FN63.XW";
						m_Tbl[16528] = "FN64.XW";
						cmbDeviceType.Items.Add( "AI" );
						m_Tbl[102] = "AI";
						cmbDeviceType.Items.Add( "YW" );
						m_Tbl[129] = "YW";
						cmbDeviceType.Items.Add( "DIW" );
						m_Tbl[135] = "DIW";
						m_Tbl[392] = "FB1.YW";
						m_Tbl[648] = "FB2.YW";
						m_Tbl[904] = "FB3.YW";
						m_Tbl[1160] = "FB4.YW";
						m_Tbl[1416] = "FB5.YW";
						m_Tbl[401] = "FN1.YW";
						m_Tbl[657] = "FN2.YW";
						m_Tbl[913] = "FN3.YW";
						m_Tbl[1169] = "FN4.YW";
						m_Tbl[1425] = "FN5.YW";
						m_Tbl[1681] = "FN6.YW";
						m_Tbl[1937] = "FN7.YW";
						m_Tbl[2193] = "FN8.YW";
						m_Tbl[2449] = "FN9.YW";
						m_Tbl[2705] = "FN10.YW";
						m_Tbl[2961] = "FN11.YW";
						m_Tbl[3217] = "FN12.YW";
						m_Tbl[3473] = "FN13.YW";
						m_Tbl[3729] = "FN14.YW";
						m_Tbl[3985] = "FN15.YW";
						m_Tbl[4241] = "FN16.YW";
						m_Tbl[4497] = "FN17.YW";
						m_Tbl[4753] = "FN18.YW";
						m_Tbl[5009] = "FN19.YW";
						m_Tbl[5265] = "FN20.YW";
						m_Tbl[5521] = "FN21.YW";
						m_Tbl[5777] = "FN22.YW";
						m_Tbl[6033] = "FN23.YW";
						m_Tbl[6289] = "FN24.YW";
						m_Tbl[6545] = "FN25.YW";
						m_Tbl[6801] = "FN26.YW";
						m_Tbl[7057] = "FN27.YW";
						m_Tbl[7313] = "FN28.YW";
						m_Tbl[7569] = "FN29.YW";
						m_Tbl[7825] = "FN30.YW";
						m_Tbl[8081] = "FN31.YW";
						m_Tbl[8337] = "FN32.YW";
						m_Tbl[8593] = "FN33.YW";
						m_Tbl[8849] = "FN34.YW";
						m_Tbl[9105] = "FN35.YW";
						m_Tbl[9361] = "FN36.YW";
						m_Tbl[9617] = "FN37.YW";
						m_Tbl[9873] = "FN38.YW";
						m_Tbl[10129] = "FN39.YW";
						m_Tbl[10385] = "FN40.YW";
						m_Tbl[10641] = "FN41.YW";
						m_Tbl[10897] = "FN42.YW";
						m_Tbl[11153] = "FN43.YW";
						m_Tbl[11409] = "FN44.YW";
						m_Tbl[11665] = "FN45.YW";
						m_Tbl[11921] = "FN46.YW";
						m_Tbl[12177] = "FN47.YW";
						m_Tbl[12433] = "FN48.YW";
						m_Tbl[12689] = "FN49.YW";
						m_Tbl[12945] = "FN50.YW";
						m_Tbl[13201] = "FN51.YW";
						m_Tbl[13457] = "FN52.YW";
						m_Tbl[13713] = "FN53.YW";
						m_Tbl[13969] = "FN54.YW";
						m_Tbl[14225] = "FN55.YW";
						m_Tbl[14481] = "FN56.YW";
						m_Tbl[14737] = "FN57.YW";
						m_Tbl[14993] = "FN58.YW";
						m_Tbl[15249] = "FN59.YW";
						m_Tbl[15505] = "FN60.YW";
						m_Tbl[15761] = "FN61.YW";
						m_Tbl[16017] = "FN62.YW";
						m_Tbl[16273] = "FN63.YW";
						m_Tbl[16529] = "FN64.YW";
						cmbDeviceType.Items.Add( "SPW" );
						m_Tbl[140] = "SPW";
						cmbDeviceType.Items.Add( "RW" );
						m_Tbl[141] = "RW";
						cmbDeviceType.Items.Add( "KW" );
						m_Tbl[142] = "KW";
						cmbDeviceType.Items.Add( "TW" );
						m_Tbl[96] = "TW";
						cmbDeviceType.Items.Add( "CW" );
						m_Tbl[97] = "CW";
						cmbDeviceType.Items.Add( "AO" );
						m_Tbl[103] = "AO";
						cmbDeviceType.Items.Add( "SW" );
						m_Tbl[1] = "SW";
						cmbDeviceType.Items.Add( "MW" );
						m_Tbl[0] = "MW";
						cmbDeviceType.Items.Add( "V%" );
						m_Tbl[98] = "V%";
						cmbDeviceType.Items.Add( "RN" );
						m_Tbl[99] = "RN";
						cmbDeviceType.Items.Add( "V$" );
						m_Tbl[100] = "V$";
						cmbDeviceType.Items.Add( "V!" );
						m_Tbl[101] = "V!";
						// The L-suffixed types exist only in this branch. Their FB and FN keys use
						// low bytes 108, 109, 112 and 113, e.g. FB1.XL 364 = 256 + 108, which
						// GetCmbDevType2 turns into XL or YL.
						cmbDeviceType.Items.Add( "XL" );
						m_Tbl[106] = "XL";
						cmbDeviceType.Items.Add( "DOL" );
						m_Tbl[107] = "DOL";
						m_Tbl[364] = "FB1.XL";
						m_Tbl[620] = "FB2.XL";
						m_Tbl[876] = "FB3.XL";
						m_Tbl[1132] = "FB4.XL";
						m_Tbl[1388] = "FB5.XL";
						m_Tbl[365] = "FN1.XL";
						m_Tbl[621] = "FN2.XL";
						m_Tbl[877] = "FN3.XL";
						m_Tbl[1133] = "FN4.XL";
						m_Tbl[1389] = "FN5.XL";
						m_Tbl[1645] = "FN6.XL";
						m_Tbl[1901] = "FN7.XL";
						m_Tbl[2157] = "FN8.XL";
						m_Tbl[2413] = "FN9.XL";
						m_Tbl[2669] = "FN10.XL";
						m_Tbl[2925] = "FN11.XL";
						m_Tbl[3181] = "FN12.XL";
						m_Tbl[3437] = "FN13.XL";
						m_Tbl[3693] = "FN14.XL";
						m_Tbl[3949] = "FN15.XL";
						m_Tbl[4205] = "FN16.XL";
						m_Tbl[4461] = "FN17.XL";
						m_Tbl[4717] = "FN18.XL";
						m_Tbl[4973] = "FN19.XL";
						m_Tbl[5229] = "FN20.XL";
						m_Tbl[5485] = "FN21.XL";
						m_Tbl[5741] = "FN22.XL";
						m_Tbl[5997] = "FN23.XL";
						m_Tbl[6253] = "FN24.XL";
						m_Tbl[6509] = "FN25.XL";
						m_Tbl[6765] = "FN26.XL";
						m_Tbl[7021] = "FN27.XL";
						m_Tbl[7277] = "FN28.XL";
						m_Tbl[7533] = "FN29.XL";
						m_Tbl[7789] = "FN30.XL";
						m_Tbl[8045] = "FN31.XL";
						m_Tbl[8301] = "FN32.XL";
						m_Tbl[8557] = "FN33.XL";
						m_Tbl[8813] = "FN34.XL";
						m_Tbl[9069] = "FN35.XL";
						m_Tbl[9325] = "FN36.XL";
						m_Tbl[9581] = "FN37.XL";
						m_Tbl[9837] = "FN38.XL";
						m_Tbl[10093] = "FN39.XL";
						m_Tbl[10349] = "FN40.XL";
						m_Tbl[10605] = "FN41.XL";
						m_Tbl[10861] = "FN42.XL";
						m_Tbl[11117] = "FN43.XL";
						m_Tbl[11373] = "FN44.XL";
						m_Tbl[11629] = "FN45.XL";
						m_Tbl[11885] = "FN46.XL";
						m_Tbl[12141] = "FN47.XL";
						m_Tbl[12397] = "FN48.XL";
						m_Tbl[12653] = "FN49.XL";
						m_Tbl[12909] = "FN50.XL";
						m_Tbl[13165] = "FN51.XL";
						m_Tbl[13421] = "FN52.XL";
						m_Tbl[13677] = "FN53.XL";
						m_Tbl[13933] = "FN54.XL";
						m_Tbl[14189] = "FN55.XL";
						m_Tbl[14445] = "FN56.XL";
						m_Tbl[14701] = "FN57.XL";
						m_Tbl[14957] = "FN58.XL";
						m_Tbl[15213] = "FN59.XL";
						m_Tbl[15469] = "FN60.XL";
						m_Tbl[15725] = "FN61.XL";
						m_Tbl[15981] = "FN62.XL";
						m_Tbl[16237] = "FN63.XL";
						m_Tbl[16493] = "FN64.XL";
						cmbDeviceType.Items.Add( "YL" );
						m_Tbl[110] = "YL";
						cmbDeviceType.Items.Add( "DIL" );
						m_Tbl[111] = "DIL";
						m_Tbl[368] = "FB1.YL";
						m_Tbl[624] = "FB2.YL";
						m_Tbl[880] = "FB3.YL";
						m_Tbl[1136] = "FB4.YL";
						m_Tbl[1392] = "FB5.YL";
						m_Tbl[369] = "FN1.YL";
						m_Tbl[625] = "FN2.YL";
						m_Tbl[881] = "FN3.YL";
						m_Tbl[1137] = "FN4.YL";
						m_Tbl[1393] = "FN5.YL";
						m_Tbl[1649] = "FN6.YL";
						m_Tbl[1905] = "FN7.YL";
						m_Tbl[2161] = "FN8.YL";
						m_Tbl[2417] = "FN9.YL";
						m_Tbl[2673] = "FN10.YL";
						m_Tbl[2929] = "FN11.YL";
						m_Tbl[3185] = "FN12.YL";
						m_Tbl[3441] = "FN13.YL";
						m_Tbl[3697] = "FN14.YL";
						m_Tbl[3953] = "FN15.YL";
						m_Tbl[4209] = "FN16.YL";
						m_Tbl[4465] = "FN17.YL";
						m_Tbl[4721] = "FN18.YL";
						m_Tbl[4977] = "FN19.YL";
						m_Tbl[5233] = "FN20.YL";
						m_Tbl[5489] = "FN21.YL";
						m_Tbl[5745] = "FN22.YL";
						m_Tbl[6001] = "FN23.YL";
						m_Tbl[6257] = "FN24.YL";
						m_Tbl[6513] = "FN25.YL";
						m_Tbl[6769] = "FN26.YL";
						m_Tbl[7025] = "FN27.YL";
						m_Tbl[7281] = "FN28.YL";
						m_Tbl[7537] = "FN29.YL";
						m_Tbl[7793] = "FN30.YL";
						m_Tbl[8049] = "FN31.YL";
						m_Tbl[8305] = "FN32.YL";
						m_Tbl[8561] = "FN33.YL";
						m_Tbl[8817] = "FN34.YL";
						m_Tbl[9073] = "FN35.YL";
						m_Tbl[9329] = "FN36.YL";
						m_Tbl[9585] = "FN37.YL";
						m_Tbl[9841] = "FN38.YL";
						m_Tbl[10097] = "FN39.YL";
						m_Tbl[10353] = "FN40.YL";
						m_Tbl[10609] = "FN41.YL";
						m_Tbl[10865] = "FN42.YL";
						m_Tbl[11121] = "FN43.YL";
						m_Tbl[11377] = "FN44.YL";
						m_Tbl[11633] = "FN45.YL";
						m_Tbl[11889] = "FN46.YL";
						m_Tbl[12145] = "FN47.YL";
						m_Tbl[12401] = "FN48.YL";
						m_Tbl[12657] = "FN49.YL";
						m_Tbl[12913] = "FN50.YL";
						m_Tbl[13169] = "FN51.YL";
						m_Tbl[13425] = "FN52.YL";
						m_Tbl[13681] = "FN53.YL";
						m_Tbl[13937] = "FN54.YL";
						m_Tbl[14193] = "FN55.YL";
						m_Tbl[14449] = "FN56.YL";
						m_Tbl[14705] = "FN57.YL";
						m_Tbl[14961] = "FN58.YL";
						m_Tbl[15217] = "FN59.YL";
						m_Tbl[15473] = "FN60.YL";
						m_Tbl[15729] = "FN61.YL";
						m_Tbl[15985] = "FN62.YL";
						m_Tbl[16241] = "FN63.YL";
						m_Tbl[16497] = "FN64.YL";
						cmbDeviceType.Items.Add( "SPL" );
						m_Tbl[114] = "SPL";
						cmbDeviceType.Items.Add( "RL" );
						m_Tbl[115] = "RL";
						cmbDeviceType.Items.Add( "KL" );
						m_Tbl[116] = "KL";
						cmbDeviceType.Items.Add( "TL" );
						m_Tbl[117] = "TL";
						cmbDeviceType.Items.Add( "CL" );
						m_Tbl[118] = "CL";
						cmbDeviceType.Items.Add( "SL" );
						m_Tbl[119] = "SL";
						cmbDeviceType.Items.Add( "ML" );
						m_Tbl[120] = "ML";
					}
					// Word lists default the second part to XW.
					strDevType2 = "XW";					// Y0001.X０１のようになりえる。
					btType = 2;
					BitFlag = false;					// ワードデバイスならfalse
					break;
				// Offers only MW under key 0. There is no separator call, and btType 0 selects the
				// default address for this group.
				case "guidsystemdevice":
					cmbDeviceType.Items.Add( "MW" );
					m_Tbl[0] = "MW";
					btType = 0;
					BitFlag = false;					// ワードデバイスとして
					break;
			}
		}
		/// <summary>
		/// Returns uint.MaxValue when there is no m_api, otherwise the exchange result. A failed
		/// save on a visible control selects the whole address, focuses it and beeps so the user
		/// can retype it.
		/// </summary>
		public override uint UpdateData( bool bSave )
		{
			if( m_api == null )
				return( uint.MaxValue );

			uint			rt;
			rt	= DoDataExchange( bSave );
			if( rt != 0 )
			{
				if( bSave && base.Visible == true )
				{
					txtAddress.SelectAll();
					txtAddress.Focus();
					MessageBeep( 0 );
				}
			}
			return (rt);
		}
		public override uint DoDataExchange( bool bSave )
		{
			// An empty table means no known group was initialized, so no code could be mapped back
			// to a name.
			if( m_Tbl.Count == 0 )
				return( uint.MaxValue );

			byte[]			btCode = null;
			ushort			uscode;
			ulong			adr;
			byte			bit;
			string			deviceAdr;				// ビット数値
			string			btAddressL;				// 下位8ビット文字列
			string			btAddressH;				// 上位8ビット文字列

			if( bSave == true )
			{
				// FB and FN addresses are built from three boxes: FB, 2, XW and 10 give
				// "FB2.XW10". Other types are the type name followed by the typed text.
				if( cmbDeviceType.Text == "FB" || cmbDeviceType.Text == "FN" )	// FB,FNは直接書かないので１つにまとめる
					this.strAddress	= cmbDeviceType.Text+cmbNode.Text+"."+cmbDevType2.Text+txtAddress.Text;
				else
					this.strAddress	= cmbDeviceType.Text+txtAddress.Text;
				// Parsing into an item and formatting back normalizes the text before it is
				// stored. If either step fails, nothing is stored and execution falls through to
				// uint.MaxValue.
				if( 0 == m_api.StringToDeviceItem(this.usModel, this.strAddress, ref btCode, BitFlag) )
				{
					if( 0 == m_api.DeviceItemToString(this.usModel, btCode, ref this.strAddress, BitFlag) )
					{
						m_api["dev,address"]	= this.strAddress;
					  	return( 0 );
					}
				}
			}
			else
			{
				// Load direction: the stored string is the only source, and the box contents are
				// overwritten from it.
				this.strAddress	= (string)m_api["dev,address"];
				if( 0 == m_api.StringToDeviceItem( this.usModel, this.strAddress, ref btCode, BitFlag ) )
				{
					// The reformatted string replaces strAddress; its result code is not checked.
					m_api.DeviceItemToString( this.usModel, btCode, ref this.strAddress, BitFlag );
					// Bytes 2 and 3 form the little-endian device code, bytes 4 to 7 the word
					// address, and the low five bits of byte 0 the bit number. For example, 0x90
					// and 0x02 in bytes 2 and 3 give 656, the FN2.X key.
					uscode	= btCode[2];
					uscode	|= (ushort)(btCode[3]<<8);
					adr		= btCode[4];
					adr		|= (ulong)btCode[5]<<8;
					adr		|= (ulong)btCode[6]<<16;
					adr		|= (ulong)btCode[7]<<24;
					bit		= (byte)(btCode[0]&0x1F);
					// Only the low byte is switched on, so every node of FB or FN takes the split
					// path. The node itself comes from the upper byte in GetCmbNode.
					switch( btCode[2] )
					{
						case 108:	// FB,FNの場合はノード番号と種別を分けて表示する
						case 109:
						case 112:
						case 113:
						case 131:
						case 136:
						case 144:
						case 145:
							// strDeviceType keeps the full table name such as "FN2.X", while the
							// combo gets only "FN".
							this.strDeviceType	= (string)m_Tbl[(int)uscode];									// マスク
							this.cmbDeviceType.Text	= this.GetCmbDeviceType( uscode ); 					// FB,ないしFN
							this.strNode			= this.GetCmbNode( uscode ); 						// ノード番号
							this.cmbNode.Text		= this.strNode;
							this.strDevType2		= this.GetCmbDevType2( uscode, this.BitFlag );		// 2.1バイト目（X or Y,XW or YW）
							this.cmbDevType2.Text	= this.strDevType2;
							break;
						default:
							this.strDeviceType	= (string)m_Tbl[(int)uscode];									// マスク
							this.cmbDeviceType.Text	= this.strDeviceType;
							break;
					}
					if( BitFlag == true )
					{
						// Codes 0 and 1 (MW and SW in the table) show word and bit separately,
						// both counted from 1. With usModel 1, adr 9 and bit 2 give "0010.03",
						// using the width 4 that GetMaxDigit returns for code 0 in word mode.
						if( uscode == 0 || uscode == 1 )
						{
							adr++;
							bit++;
							deviceAdr				= adr.ToString();
							btAddressL				= bit.ToString();
							this.strAddr		= deviceAdr.PadLeft( this.GetMaxDigit(this.usModel, uscode, false),'0' )+"."+btAddressL.PadLeft(2,'0');
							this.txtAddress.Text	= this.strAddr;
						}
						else
						{
							// Other bit devices show one running number of 16 bits per word,
							// counted from 1. For example, adr 2 and bit 3 give 2*16+4 = 36, shown
							// as "036" for a width of 3.
							bit++;
							this.strAddr	= ( (adr*16)+bit ).ToString();
							this.txtAddress.Text	= this.strAddr.PadLeft( this.GetMaxDigit(this.usModel, uscode, BitFlag),'0' );
						}
					}
					else
					{
						// Code 100 (V$ in the table) is shown as two base-18 parts after adding 1:
						// adr 40 becomes 41, then "02.05". It returns here so the general padding
						// below is skipped.
						if( uscode == 100 )
						{
							adr++;
							btAddressH				= (adr/18).ToString();
							btAddressL				= (adr%18).ToString();
							this.strAddr			= btAddressH.PadLeft( 2,'0')+"."+btAddressL.PadLeft(2,'0');
							this.txtAddress.Text	= this.strAddr;
							return( 0 );
						}
						// Other words are shown counted from 1 and padded to GetMaxDigit; a width
						// of 0 leaves the number unpadded.
						adr++;
						this.strAddr			= adr.ToString();
						this.txtAddress.Text	= this.strAddr.PadLeft( this.GetMaxDigit(this.usModel, uscode, BitFlag),'0');
					}
					return( 0 );
				}
				else
				{
					// When the stored text does not parse, a default address for btType is
					// formatted, written into m_api, and the exchange runs again on that value.
					m_api.GetDefaultAddress( this.usModel, this.btType, ref btCode );		// エラー時はデフォルトアドレスを入れる。
					m_api.DeviceItemToString( this.usModel, btCode, ref this.strAddress, this.BitFlag );
					m_api["dev,address"] = this.strAddress;
					return( this.DoDataExchange( bSave ) );
				}
			}
			// Reached only by a save whose parse or reformat step failed.
			return( uint.MaxValue );
		}
		// デバイスタイプコンボで変更するとき
		private void cmbDeviceType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			byte		i	= 1;
			switch( cmbDeviceType.Text )
			{
				// FB offers nodes 1 to 5 and FN nodes 1 to 64, matching the nodes keyed in m_Tbl.
				// The second-part box offers X and Y for bit groups, or XW, XL, YW and YL for word
				// groups.
				case ("FB"):														// FBの場合は
					cmbNode.Items.Clear();											// クリアして
					cmbDevType2.Items.Clear();
					for( i=1; i<=5; i++ )											// コンボに
					{																// FB1からFB5まで
						cmbNode.Items.Add( i.ToString() );							// FB1からFB5の数字を追加
					}
					if( BitFlag == true )											// Bitの時は
					{																// ビットコンボに
						cmbDevType2.Items.Add( "X" );								// Xか
						cmbDevType2.Items.Add( "Y" );								// Yを追加
					}
					else															// ワードの時は
					{																// ワードコンボに
						cmbDevType2.Items.Add( "XW" );								// XWか
						cmbDevType2.Items.Add( "XL" );								// XLか
						cmbDevType2.Items.Add( "YW" );								// YWか
						cmbDevType2.Items.Add( "YL" );								// YLを追加
					}
					// Clear leaves the box with no selection, so the remembered value is written
					// back and the last node survives a switch between FB and FN. The else branch
					// keeps the field in step if a selection exists.
					if( this.cmbNode.SelectedIndex < 0 )
						cmbNode.Text = this.strNode;
					else
						this.strNode = this.cmbNode.Text;
					if( this.cmbDevType2.SelectedIndex < 0 )
						cmbDevType2.Text = this.strDevType2;
					else
						this.strDevType2 = this.cmbDevType2.Text;
					// Shrinks the type box and shows the node and second-part boxes, limiting the
					// address to 3 characters.
					this.ExpensionSizePos();
					break;
				case ("FN"):														// FNの場合は
					cmbNode.Items.Clear();											// クリアして
					cmbDevType2.Items.Clear();
					for( i=1; i<=64; i++ )											// コンボに
					{																// FN1からFN64まで
						cmbNode.Items.Add( i.ToString() );							// FN1からFN64の数字を追加
					}
					if( BitFlag == true )											// Bitの時は
					{																// ビットコンボに
						cmbDevType2.Items.Add( "X" );								// Xか
						cmbDevType2.Items.Add( "Y" );								// Yを追加
					}
					else															// ワードの時は
					{																// ワードコンボに
						cmbDevType2.Items.Add( "XW" );								// XWか
						cmbDevType2.Items.Add( "XL" );								// XLか
						cmbDevType2.Items.Add( "YW" );								// YWか
						cmbDevType2.Items.Add( "YL" );								// YLを追加
					}
					if( this.cmbNode.SelectedIndex < 0 )
						cmbNode.Text = this.strNode;
					else
						this.strNode = this.cmbNode.Text;
					if( this.cmbDevType2.SelectedIndex < 0 )
						cmbDevType2.Text = this.strDevType2;
					else
						this.strDevType2 = this.cmbDevType2.Text;
					this.ExpensionSizePos();
					break;
				default:															// デフォルトの場合は
					// Any other type uses the single-box layout, hiding the node and second-part
					// boxes that saving ignores for non-FB and non-FN types.
					this.DefaultSizePos();											// デフォルト領域、デフォルト位置にセットする
					break;
			}
		}
		private void cmbNode_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Keeps strNode current so the choice can be restored after the box is refilled.
			this.strNode = cmbNode.Text;
		}
		private void cmbDevType2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Keeps strDevType2 current for the same refill restore.
			this.strDevType2 = cmbDevType2.Text;
		}
		// デフォルト領域、デフォルト位置にセットする
		private void DefaultSizePos()
		{
			cmbDeviceType.SetBounds( 0, 0, 80, 21 );			// デバイスコンボボックスのテキストボックスサイズ
			cmbNode.Hide();										// Node番号ボックスを隠す
			cmbDevType2.Hide();									// アドレス文字ボックスを隠す
			txtAddress.SetBounds( 80, 0, 88, 21 );				// アドレスボックスをデバイスコンボボックスの横（x=80）に配置する
			// AddAddressString checks input against this limit, so the single-box layout accepts
			// at most 7 characters.
			txtAddress.MaxLength = 7;							// 入力できる最大桁数
		}
		// Fn1.Xアドレス変更時のテキストボックスサイズ
		private void ExpensionSizePos()
		{
			cmbDeviceType.SetBounds( 0, 0, 50, 21 );			// デバイスコンボボックスのテキストボックスサイズ
			cmbNode.Show();										// Node番号ボックスを表示
			cmbDevType2.Show();									// アドレス文字ボックスを表示
			txtAddress.SetBounds( 142, 0, 25, 21 );				// アドレスボックスを種別ボックスの横（x=142）に配置する
			// Only 3 characters fit beside the node and second-part boxes; AddAddressString
			// refuses longer input with a beep.
			txtAddress.MaxLength = 3;							// 入力できる最大桁数
		}
		// OKボタンがクリックされたとき
		private void BtnEnt_Click(object sender, System.EventArgs e)
		{
			// Closes only when the save returns 0; on failure UpdateData has already highlighted
			// the text and beeped.
			if( UpdateData(true) == 0 )
			{
				PerformClosed( this, new EventArgs() );
			}
		}
		// 0ボタンがクリックされたとき
		private void Btn0_Click(object sender, System.EventArgs e)
		{
			// Each keypad handler passes one fixed character. Hex letters are accepted here and
			// are checked only when m_api parses the address on save.
			AddAddressString( "0" );
		}
		// 1ボタンがクリックされたとき
		private void Btn1_Click(object sender, System.EventArgs e)
		{
			AddAddressString( "1" );
		}
		// 2ボタンがクリックされたとき
		private void Btn2_Click(object sender, System.EventArgs e)
		{
			AddAddressString( "2" );
		}
		// 3ボタンがクリックされたとき
		private void Btn3_Click(object sender, System.EventArgs e)
		{
			AddAddressString( "3" );
		}
		// 4ボタンがクリックされたとき
		private void Btn4_Click(object sender, System.EventArgs e)
		{
			AddAddressString( "4" );
		}
		// 5ボタンがクリックされたとき
		private void Btn5_Click(object sender, System.EventArgs e)
		{
			AddAddressString( "5" );
		}
		// 6ボタンがクリックされたとき
		private void Btn6_Click(object sender, System.EventArgs e)
		{
			AddAddressString( "6" );
		}
		// 7ボタンがクリックされたとき
		private void Btn7_Click(object sender, System.EventArgs e)
		{
			AddAddressString( "7" );
		}
		// 8ボタンがクリックされたとき
		private void Btn8_Click(object sender, System.EventArgs e)
		{
			AddAddressString( "8" );
		}
		// 9ボタンがクリックされたとき
		private void Btn9_Click(object sender, System.EventArgs e)
		{
			AddAddressString( "9" );
		}
		// Aボタンがクリックされたとき
		private void BtnA_Click(object sender, System.EventArgs e)
		{
			AddAddressString( "A" );
		}
		// Bボタンがクリックされたとき
		private void BtnB_Click(object sender, System.EventArgs e)
		{
			AddAddressString( "B" );
		}
		// Cボタンがクリックされたとき
		private void BtnC_Click(object sender, System.EventArgs e)
		{
			AddAddressString( "C" );
		}
		// Dボタンがクリックされたとき
		private void BtnD_Click(object sender, System.EventArgs e)
		{
			AddAddressString( "D" );
		}
		// Eボタンがクリックされたとき
		private void BtnE_Click(object sender, System.EventArgs e)
		{
			AddAddressString( "E" );
		}
		// Fボタンがクリックされたとき
		private void BtnF_Click(object sender, System.EventArgs e)
		{
			AddAddressString( "F" );
		}
		// Sepボタンがクリックされたとき
		private void BtnSep_Click(object sender, System.EventArgs e)
		{
			// Inserts whatever label SetSeparator gave the button, "." for bit and word groups.
			AddAddressString( BtnSep.Text );
		}
		// backspaceボタンがクリックされたとき(TextStringの一文字消去処理)
		private void BtnBack_Click(object sender, System.EventArgs e)
		{
			int		intSelectionStart	= txtAddress.SelectionStart;				// テキストボックスの選択した文字列の始まりを表現するintの参照を取得
			int		intSelectionLength	= txtAddress.SelectionLength;				// テキストボックスの選択した文字列の長さを表現するintの参照を取得
			string	strTemp				= txtAddress.Text;							// テキストプロパティ値の文字列表示を取得

			// With the caret at the start and nothing selected there is nothing to delete, so only
			// the focus is restored.
			if( ( 0 == intSelectionLength ) && ( 0 == intSelectionStart ) )			// 選択文字列が空で、先頭から選択を開始
			{
				txtAddress.Select( 0, 0 );											// 文字列の操作位置は１文字目へ
				txtAddress.Focus();
				return;
			}

			// Without a selection the character before the caret is removed: text "123" with the
			// caret at 3 becomes "12" with the caret at 2.
			if( 0 >= intSelectionLength )
			{
				intSelectionLength	= 1;											// 選択文字列なし時は１文字分を下げる
				intSelectionStart--;												// 文字列の初めを１文字前へ
			}

			// With a selection, the whole selection is removed and the caret lands where it began.
			strTemp	= strTemp.Remove( intSelectionStart, intSelectionLength );		// 選択文字列分の文字を削除

			txtAddress.Text = strTemp;

			txtAddress.Select( intSelectionStart, 0 );								// 文字列の操作位置を削除位置へ
			txtAddress.Focus();
		}
		// Clrボタンがクリックされたとき(TextStringの全部一文字消去処理)
		private void BtnClr_Click(object sender, System.EventArgs e)
		{
			// Empties the address entirely; saving then sends just the type name, or the FB/FN
			// prefix, to m_api.
			txtAddress.Text = "";
			txtAddress.Focus();
		}
		// 入力された文字列をtxtAddressに書きこむ処理
		private void AddAddressString( string strAdd )
		{
			int		intSelectionStart	= txtAddress.SelectionStart;						// テキストボックスの選択した文字列の始まりを表現するintの参照を取得
			int		intSelectionLength	= txtAddress.SelectionLength;						// テキストボックスの選択した文字列の長さを表現するintの参照を取得
			string	strTemp				= txtAddress.Text;									// テキストプロパティ値の文字列表示を取得

			// A selection is replaced by the new character only when its length is within
			// MaxLength; otherwise the character is inserted before it.
			if( (0<intSelectionLength)&&(intSelectionLength<=txtAddress.MaxLength) )		// 実際に選択されている文字列がありかつ入力した文字以上ならば消去を行う
			{
				strTemp	= strTemp.Remove( intSelectionStart, intSelectionLength );			// 選択されている文字分を削除
			}
			strTemp	= strTemp.Insert( intSelectionStart, strAdd );							// 入力された文字列を取得した文字位置へ挿入

			// Input that would exceed MaxLength is refused with a beep and the box stays
			// unchanged. With MaxLength 3, "12" plus "3" is accepted but "123" plus "4" gives
			// length 4 and is refused.
			if( strTemp.Length > txtAddress.MaxLength )
			{
				MessageBeep( 0 );
				return;
			}

			txtAddress.Text	= strTemp;												// 挿入後の文字列をテキストボックスの文字列として取得

			// Puts the caret just after the inserted text so the next key continues from there.
			txtAddress.Select( intSelectionStart+strAdd.Length, 0 );					// 文字列の操作位置を入力位置へ
			txtAddress.Focus();
		}
		private void SetSeparator( String strSep )
		{
			// A null or empty separator hides the button instead of showing an empty key.
			if( (strSep == null) || (strSep.Length == 0) )								// トークン文字列がnullまたは空文字列の場合は
			{
				BtnSep.Visible = false;													// Sepボタンをの表示を消す
				return;
			}

			BtnSep.Text = strSep;
			BtnSep.Visible = true;
		}
		// Uscodeからデバイスタイプ文字列を返す。
		private string GetCmbDeviceType( ushort uscode )
		{
			// The low byte picks FB or FN for every node. Other codes are looked up in m_Tbl by
			// their full value.
			switch( uscode&0x00ff )
			{
				case 108:
				case 112:
				case 131:
				case 136:
					return( "FB" );
				case 109:
				case 113:
				case 144:
				case 145:
					return( "FN" );
				default:
					return((string)m_Tbl[ (int)uscode ]);
			}
		}
		// Node番号の文字列を返す。
		private string GetCmbNode( ushort uscode )
		{
			// Upper byte as a decimal string: 656 = 0x290 gives "2".
			return( ((uscode>>8)&0x00ff).ToString() );
		}
		// Degive2の文字列を返す。
		private string GetCmbDevType2( ushort uscode, bool BitFlag )
		{
			// Returns null for codes outside the eight FB and FN low bytes; DoDataExchange calls
			// it only for those.
			switch( uscode&0x00ff )
			{
				case 131:
				case 144:
					if( BitFlag == true )
						return( "X" );
					else
						return( "XW" );
				case 108:
				case 109:
					return( "XL" );
				case 112:
				case 113:
					return( "YL" );
				case 136:
				case 145:
					if( BitFlag == true )
						return( "Y" );
					else
						return( "YW" );
				default:
					return( null );
			}
		}
		// 入力最大桁数を返す
		private int GetMaxDigit( ushort usModel, ushort uscode, bool BitFlag )
		{
			int		nRet;
			// Widths depend on model, bit or word mode and the low byte only, so all nodes of an
			// FB or FN type share a width. The default cases return 0, which makes PadLeft add
			// nothing.
			if( usModel == 0 )
			{
				if( BitFlag == true )
				{
					switch( uscode&0x00ff )
					{
						case 140:
							nRet = 2;
							break;
						case 128:
						case 129:
						case 130:
						case 131:
						case 135:
						case 136:
						case 224:
						case 225:
							nRet = 3;
							break;
						case 141:
						case 142:
							nRet = 4;
							break;
						case 1:
							nRet = 6;
							break;
						case 0:
							nRet = 7;
							break;
						default:
							nRet = 0;
							break;
					}
				}
				else
				{
					switch( uscode&0x00ff )
					{
						case 102:
						case 103:
						case 140:
							nRet = 1;
							break;
						case 99:
						case 128:
						case 129:
						case 130:
						case 131:
						case 135:
						case 136:
						case 141:
						case 142:
							nRet = 2;
							break;
						case 1:
						case 96:
						case 97:
						case 98:
						case 101:
							nRet = 3;
							break;
						case 0:
							nRet = 4;
							break;
						default:
							nRet = 0;
							break;
					}
				}
			}
			else
			{
				if( BitFlag == true )
				{
					switch( uscode&0x00ff )
					{
						case 131:
						case 136:
						case 140:
						case 144:
						case 145:
						case 224:
						case 225:
							nRet = 3;
							break;
						case 128:
						case 129:
						case 130:
						case 135:
						case 141:
						case 142:
							nRet = 4;
							break;
						case 1:
							nRet = 6;
							break;
						case 0:
							nRet = 7;
							break;
						default:
							nRet = 0;
							break;
					}
				}
				else
				{
					switch( uscode&0x00ff )
					{
						case 109:
						case 113:
						case 114:
						case 140:
						case 144:
						case 145:
							nRet = 1;
							break;
						case 99:
						case 102:
						case 103:
						case 108:
						case 112:
						case 115:
						case 116:
						case 131:
						case 136:
						case 141:
						case 142:
							// Full codes 1388 and 1392 (FB5.XL and FB5.YL in the table) are the
							// one node-specific check and get width 1 instead of 2.
							if( ( uscode==1388 )||
								( uscode==1392 ) )
								nRet = 1;
							else
								nRet = 2;
							break;
						case 1:
						case 96:
						case 97:
						case 98:
						case 101:
						case 106:
						case 107:
						case 110:
						case 111:
						case 117:
						case 118:
						case 119:
						case 120:
						case 128:
						case 129:
						case 130:
						case 135:
							nRet = 3;
							break;
						case 0:
							nRet = 4;
							break;
						default:
							nRet = 0;
							break;
					}
				}
			}
			return( nRet );
		}

	}
}
