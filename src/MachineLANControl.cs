/*
 * Edits a machine's network settings by binding each on-screen field to a "[node],..." key in
 * m_api through the base class's DDX helpers. The constructor pairs each key with its label's text
 * in m_TitleTbl. DoDataExchange loads the fields when bSave is false and stores them when it is
 * true. It hands the password to SetPassword, which stores it space-padded to 16 characters beside
 * a separate length key. The default button asks the base class to restore default values.
 */
namespace BradeVel.Drivers.EPS_RMTE
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Resources;
	using BradeVel.BaseClasses.EditDriver;

	public class MachineLANControl : DriverControl
	{
		#region Component Designer variables and init
		private Label lbIPAddress;
		private IPControl ipControl;
		private Label lbDestPortNo;
		private NumericUpDown udDestPortNo;
		private Button bnDefault;
		private CheckBox chAutoLogin;
		private TextBox tLoginPass;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.RadioButton rbTermCRLF;
		private System.Windows.Forms.RadioButton rbTermCR;
		private System.Windows.Forms.RadioButton rbTermLF;
		private System.Windows.Forms.Label lbTerminator;
		private System.Windows.Forms.Label lbLoginPassword;
		private System.Windows.Forms.CheckBox chPasswordCopy;

		#endregion
		/// <summary>
		/// Count of meaningful password characters, kept apart from the text because the stored
		/// password carries trailing pad spaces.
		/// </summary>
		private int iLoginPassStrLen;
		/// <summary>
		/// Text last shown or saved in the password box; shown again on load when the stored length
		/// is over 16.
		/// </summary>
		private string strOldPassword=" ";

		#region Constructor/Descructor
		public MachineLANControl()
		{
			InitializeComponent();
			Group = "guimachinelan";
			m_TitleTbl[String.Format("[node],{0}","ipaddress")] = lbIPAddress.Text;
			m_TitleTbl[String.Format("[node],{0}","portno")] = lbDestPortNo.Text;
			m_TitleTbl[String.Format("[node],{0}","terminator")] = lbTerminator.Text;
			m_TitleTbl[String.Format("[node],{0}","autologin")] = chAutoLogin.Text;
			m_TitleTbl[String.Format("[node],{0}","passwordcopy")] = chPasswordCopy.Text;
			m_TitleTbl[String.Format("[node],{0}","password")] = lbLoginPassword.Text;
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MachineLANControl));
			this.lbIPAddress = new System.Windows.Forms.Label();
			this.ipControl = new BradeVel.BaseClasses.EditDriver.IPControl();
			this.lbDestPortNo = new System.Windows.Forms.Label();
			this.udDestPortNo = new System.Windows.Forms.NumericUpDown();
			this.bnDefault = new System.Windows.Forms.Button();
			this.chAutoLogin = new System.Windows.Forms.CheckBox();
			this.lbLoginPassword = new System.Windows.Forms.Label();
			this.tLoginPass = new System.Windows.Forms.TextBox();
			this.rbTermCRLF = new System.Windows.Forms.RadioButton();
			this.panel1 = new System.Windows.Forms.Panel();
			this.rbTermLF = new System.Windows.Forms.RadioButton();
			this.rbTermCR = new System.Windows.Forms.RadioButton();
			this.lbTerminator = new System.Windows.Forms.Label();
			this.chPasswordCopy = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.udDestPortNo)).BeginInit();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// lbIPAddress
			// 
			this.lbIPAddress.AccessibleDescription = resources.GetString("lbIPAddress.AccessibleDescription");
			this.lbIPAddress.AccessibleName = resources.GetString("lbIPAddress.AccessibleName");
			this.lbIPAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbIPAddress.Anchor")));
			this.lbIPAddress.AutoSize = ((bool)(resources.GetObject("lbIPAddress.AutoSize")));
			this.lbIPAddress.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbIPAddress.Dock")));
			this.lbIPAddress.Enabled = ((bool)(resources.GetObject("lbIPAddress.Enabled")));
			this.lbIPAddress.Font = ((System.Drawing.Font)(resources.GetObject("lbIPAddress.Font")));
			this.lbIPAddress.Image = ((System.Drawing.Image)(resources.GetObject("lbIPAddress.Image")));
			this.lbIPAddress.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbIPAddress.ImageAlign")));
			this.lbIPAddress.ImageIndex = ((int)(resources.GetObject("lbIPAddress.ImageIndex")));
			this.lbIPAddress.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbIPAddress.ImeMode")));
			this.lbIPAddress.Location = ((System.Drawing.Point)(resources.GetObject("lbIPAddress.Location")));
			this.lbIPAddress.Name = "lbIPAddress";
			this.lbIPAddress.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbIPAddress.RightToLeft")));
			this.lbIPAddress.Size = ((System.Drawing.Size)(resources.GetObject("lbIPAddress.Size")));
			this.lbIPAddress.TabIndex = ((int)(resources.GetObject("lbIPAddress.TabIndex")));
			this.lbIPAddress.Text = resources.GetString("lbIPAddress.Text");
			this.lbIPAddress.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbIPAddress.TextAlign")));
			this.lbIPAddress.Visible = ((bool)(resources.GetObject("lbIPAddress.Visible")));
			// 
			// ipControl
			// 
			this.ipControl.AccessibleDescription = resources.GetString("ipControl.AccessibleDescription");
			this.ipControl.AccessibleName = resources.GetString("ipControl.AccessibleName");
			this.ipControl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ipControl.Anchor")));
			this.ipControl.AutoScroll = ((bool)(resources.GetObject("ipControl.AutoScroll")));
			this.ipControl.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ipControl.AutoScrollMargin")));
			this.ipControl.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ipControl.AutoScrollMinSize")));
			this.ipControl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ipControl.BackgroundImage")));
			this.ipControl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ipControl.Dock")));
			this.ipControl.Enabled = ((bool)(resources.GetObject("ipControl.Enabled")));
			this.ipControl.Font = ((System.Drawing.Font)(resources.GetObject("ipControl.Font")));
			this.ipControl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ipControl.ImeMode")));
			this.ipControl.Location = ((System.Drawing.Point)(resources.GetObject("ipControl.Location")));
			this.ipControl.Name = "ipControl";
			this.ipControl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ipControl.RightToLeft")));
			this.ipControl.Size = ((System.Drawing.Size)(resources.GetObject("ipControl.Size")));
			this.ipControl.TabIndex = ((int)(resources.GetObject("ipControl.TabIndex")));
			this.ipControl.Visible = ((bool)(resources.GetObject("ipControl.Visible")));
			// 
			// lbDestPortNo
			// 
			this.lbDestPortNo.AccessibleDescription = resources.GetString("lbDestPortNo.AccessibleDescription");
			this.lbDestPortNo.AccessibleName = resources.GetString("lbDestPortNo.AccessibleName");
			this.lbDestPortNo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbDestPortNo.Anchor")));
			this.lbDestPortNo.AutoSize = ((bool)(resources.GetObject("lbDestPortNo.AutoSize")));
			this.lbDestPortNo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbDestPortNo.Dock")));
			this.lbDestPortNo.Enabled = ((bool)(resources.GetObject("lbDestPortNo.Enabled")));
			this.lbDestPortNo.Font = ((System.Drawing.Font)(resources.GetObject("lbDestPortNo.Font")));
			this.lbDestPortNo.Image = ((System.Drawing.Image)(resources.GetObject("lbDestPortNo.Image")));
			this.lbDestPortNo.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbDestPortNo.ImageAlign")));
			this.lbDestPortNo.ImageIndex = ((int)(resources.GetObject("lbDestPortNo.ImageIndex")));
			this.lbDestPortNo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbDestPortNo.ImeMode")));
			this.lbDestPortNo.Location = ((System.Drawing.Point)(resources.GetObject("lbDestPortNo.Location")));
			this.lbDestPortNo.Name = "lbDestPortNo";
			this.lbDestPortNo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbDestPortNo.RightToLeft")));
			this.lbDestPortNo.Size = ((System.Drawing.Size)(resources.GetObject("lbDestPortNo.Size")));
			this.lbDestPortNo.TabIndex = ((int)(resources.GetObject("lbDestPortNo.TabIndex")));
			this.lbDestPortNo.Text = resources.GetString("lbDestPortNo.Text");
			this.lbDestPortNo.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbDestPortNo.TextAlign")));
			this.lbDestPortNo.Visible = ((bool)(resources.GetObject("lbDestPortNo.Visible")));
			// 
			// udDestPortNo
			// 
			this.udDestPortNo.AccessibleDescription = resources.GetString("udDestPortNo.AccessibleDescription");
			this.udDestPortNo.AccessibleName = resources.GetString("udDestPortNo.AccessibleName");
			this.udDestPortNo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("udDestPortNo.Anchor")));
			this.udDestPortNo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("udDestPortNo.Dock")));
			this.udDestPortNo.Enabled = ((bool)(resources.GetObject("udDestPortNo.Enabled")));
			this.udDestPortNo.Font = ((System.Drawing.Font)(resources.GetObject("udDestPortNo.Font")));
			this.udDestPortNo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("udDestPortNo.ImeMode")));
			this.udDestPortNo.Location = ((System.Drawing.Point)(resources.GetObject("udDestPortNo.Location")));
			this.udDestPortNo.Maximum = new System.Decimal(new int[] {
																		 65535,
																		 0,
																		 0,
																		 0});
			this.udDestPortNo.Name = "udDestPortNo";
			this.udDestPortNo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("udDestPortNo.RightToLeft")));
			this.udDestPortNo.Size = ((System.Drawing.Size)(resources.GetObject("udDestPortNo.Size")));
			this.udDestPortNo.TabIndex = ((int)(resources.GetObject("udDestPortNo.TabIndex")));
			this.udDestPortNo.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("udDestPortNo.TextAlign")));
			this.udDestPortNo.ThousandsSeparator = ((bool)(resources.GetObject("udDestPortNo.ThousandsSeparator")));
			this.udDestPortNo.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("udDestPortNo.UpDownAlign")));
			this.udDestPortNo.Value = new System.Decimal(new int[] {
																	   5000,
																	   0,
																	   0,
																	   0});
			this.udDestPortNo.Visible = ((bool)(resources.GetObject("udDestPortNo.Visible")));
			// 
			// bnDefault
			// 
			this.bnDefault.AccessibleDescription = resources.GetString("bnDefault.AccessibleDescription");
			this.bnDefault.AccessibleName = resources.GetString("bnDefault.AccessibleName");
			this.bnDefault.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bnDefault.Anchor")));
			this.bnDefault.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bnDefault.BackgroundImage")));
			this.bnDefault.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bnDefault.Dock")));
			this.bnDefault.Enabled = ((bool)(resources.GetObject("bnDefault.Enabled")));
			this.bnDefault.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("bnDefault.FlatStyle")));
			this.bnDefault.Font = ((System.Drawing.Font)(resources.GetObject("bnDefault.Font")));
			this.bnDefault.Image = ((System.Drawing.Image)(resources.GetObject("bnDefault.Image")));
			this.bnDefault.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bnDefault.ImageAlign")));
			this.bnDefault.ImageIndex = ((int)(resources.GetObject("bnDefault.ImageIndex")));
			this.bnDefault.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bnDefault.ImeMode")));
			this.bnDefault.Location = ((System.Drawing.Point)(resources.GetObject("bnDefault.Location")));
			this.bnDefault.Name = "bnDefault";
			this.bnDefault.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bnDefault.RightToLeft")));
			this.bnDefault.Size = ((System.Drawing.Size)(resources.GetObject("bnDefault.Size")));
			this.bnDefault.TabIndex = ((int)(resources.GetObject("bnDefault.TabIndex")));
			this.bnDefault.Text = resources.GetString("bnDefault.Text");
			this.bnDefault.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bnDefault.TextAlign")));
			this.bnDefault.Visible = ((bool)(resources.GetObject("bnDefault.Visible")));
			this.bnDefault.Click += new System.EventHandler(this.bnDefault_Click);
			// 
			// chAutoLogin
			// 
			this.chAutoLogin.AccessibleDescription = resources.GetString("chAutoLogin.AccessibleDescription");
			this.chAutoLogin.AccessibleName = resources.GetString("chAutoLogin.AccessibleName");
			this.chAutoLogin.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chAutoLogin.Anchor")));
			this.chAutoLogin.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("chAutoLogin.Appearance")));
			this.chAutoLogin.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chAutoLogin.BackgroundImage")));
			this.chAutoLogin.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chAutoLogin.CheckAlign")));
			this.chAutoLogin.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chAutoLogin.Dock")));
			this.chAutoLogin.Enabled = ((bool)(resources.GetObject("chAutoLogin.Enabled")));
			this.chAutoLogin.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("chAutoLogin.FlatStyle")));
			this.chAutoLogin.Font = ((System.Drawing.Font)(resources.GetObject("chAutoLogin.Font")));
			this.chAutoLogin.Image = ((System.Drawing.Image)(resources.GetObject("chAutoLogin.Image")));
			this.chAutoLogin.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chAutoLogin.ImageAlign")));
			this.chAutoLogin.ImageIndex = ((int)(resources.GetObject("chAutoLogin.ImageIndex")));
			this.chAutoLogin.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chAutoLogin.ImeMode")));
			this.chAutoLogin.Location = ((System.Drawing.Point)(resources.GetObject("chAutoLogin.Location")));
			this.chAutoLogin.Name = "chAutoLogin";
			this.chAutoLogin.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chAutoLogin.RightToLeft")));
			this.chAutoLogin.Size = ((System.Drawing.Size)(resources.GetObject("chAutoLogin.Size")));
			this.chAutoLogin.TabIndex = ((int)(resources.GetObject("chAutoLogin.TabIndex")));
			this.chAutoLogin.Text = resources.GetString("chAutoLogin.Text");
			this.chAutoLogin.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chAutoLogin.TextAlign")));
			this.chAutoLogin.Visible = ((bool)(resources.GetObject("chAutoLogin.Visible")));
			// 
			// lbLoginPassword
			// 
			this.lbLoginPassword.AccessibleDescription = resources.GetString("lbLoginPassword.AccessibleDescription");
			this.lbLoginPassword.AccessibleName = resources.GetString("lbLoginPassword.AccessibleName");
			this.lbLoginPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbLoginPassword.Anchor")));
			this.lbLoginPassword.AutoSize = ((bool)(resources.GetObject("lbLoginPassword.AutoSize")));
			this.lbLoginPassword.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbLoginPassword.Dock")));
			this.lbLoginPassword.Enabled = ((bool)(resources.GetObject("lbLoginPassword.Enabled")));
			this.lbLoginPassword.Font = ((System.Drawing.Font)(resources.GetObject("lbLoginPassword.Font")));
			this.lbLoginPassword.Image = ((System.Drawing.Image)(resources.GetObject("lbLoginPassword.Image")));
			this.lbLoginPassword.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbLoginPassword.ImageAlign")));
			this.lbLoginPassword.ImageIndex = ((int)(resources.GetObject("lbLoginPassword.ImageIndex")));
			this.lbLoginPassword.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbLoginPassword.ImeMode")));
			this.lbLoginPassword.Location = ((System.Drawing.Point)(resources.GetObject("lbLoginPassword.Location")));
			this.lbLoginPassword.Name = "lbLoginPassword";
			this.lbLoginPassword.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbLoginPassword.RightToLeft")));
			this.lbLoginPassword.Size = ((System.Drawing.Size)(resources.GetObject("lbLoginPassword.Size")));
			this.lbLoginPassword.TabIndex = ((int)(resources.GetObject("lbLoginPassword.TabIndex")));
			this.lbLoginPassword.Text = resources.GetString("lbLoginPassword.Text");
			this.lbLoginPassword.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbLoginPassword.TextAlign")));
			this.lbLoginPassword.Visible = ((bool)(resources.GetObject("lbLoginPassword.Visible")));
			// 
			// tLoginPass
			// 
			this.tLoginPass.AccessibleDescription = resources.GetString("tLoginPass.AccessibleDescription");
			this.tLoginPass.AccessibleName = resources.GetString("tLoginPass.AccessibleName");
			this.tLoginPass.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tLoginPass.Anchor")));
			this.tLoginPass.AutoSize = ((bool)(resources.GetObject("tLoginPass.AutoSize")));
			this.tLoginPass.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tLoginPass.BackgroundImage")));
			this.tLoginPass.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tLoginPass.Dock")));
			this.tLoginPass.Enabled = ((bool)(resources.GetObject("tLoginPass.Enabled")));
			this.tLoginPass.Font = ((System.Drawing.Font)(resources.GetObject("tLoginPass.Font")));
			this.tLoginPass.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tLoginPass.ImeMode")));
			this.tLoginPass.Location = ((System.Drawing.Point)(resources.GetObject("tLoginPass.Location")));
			this.tLoginPass.MaxLength = ((int)(resources.GetObject("tLoginPass.MaxLength")));
			this.tLoginPass.Multiline = ((bool)(resources.GetObject("tLoginPass.Multiline")));
			this.tLoginPass.Name = "tLoginPass";
			this.tLoginPass.PasswordChar = ((char)(resources.GetObject("tLoginPass.PasswordChar")));
			this.tLoginPass.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tLoginPass.RightToLeft")));
			this.tLoginPass.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tLoginPass.ScrollBars")));
			this.tLoginPass.Size = ((System.Drawing.Size)(resources.GetObject("tLoginPass.Size")));
			this.tLoginPass.TabIndex = ((int)(resources.GetObject("tLoginPass.TabIndex")));
			this.tLoginPass.Text = resources.GetString("tLoginPass.Text");
			this.tLoginPass.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("tLoginPass.TextAlign")));
			this.tLoginPass.Visible = ((bool)(resources.GetObject("tLoginPass.Visible")));
			this.tLoginPass.WordWrap = ((bool)(resources.GetObject("tLoginPass.WordWrap")));
			// 
			// rbTermCRLF
			// 
			this.rbTermCRLF.AccessibleDescription = resources.GetString("rbTermCRLF.AccessibleDescription");
			this.rbTermCRLF.AccessibleName = resources.GetString("rbTermCRLF.AccessibleName");
			this.rbTermCRLF.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rbTermCRLF.Anchor")));
			this.rbTermCRLF.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rbTermCRLF.Appearance")));
			this.rbTermCRLF.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rbTermCRLF.BackgroundImage")));
			this.rbTermCRLF.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbTermCRLF.CheckAlign")));
			this.rbTermCRLF.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rbTermCRLF.Dock")));
			this.rbTermCRLF.Enabled = ((bool)(resources.GetObject("rbTermCRLF.Enabled")));
			this.rbTermCRLF.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rbTermCRLF.FlatStyle")));
			this.rbTermCRLF.Font = ((System.Drawing.Font)(resources.GetObject("rbTermCRLF.Font")));
			this.rbTermCRLF.Image = ((System.Drawing.Image)(resources.GetObject("rbTermCRLF.Image")));
			this.rbTermCRLF.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbTermCRLF.ImageAlign")));
			this.rbTermCRLF.ImageIndex = ((int)(resources.GetObject("rbTermCRLF.ImageIndex")));
			this.rbTermCRLF.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rbTermCRLF.ImeMode")));
			this.rbTermCRLF.Location = ((System.Drawing.Point)(resources.GetObject("rbTermCRLF.Location")));
			this.rbTermCRLF.Name = "rbTermCRLF";
			this.rbTermCRLF.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rbTermCRLF.RightToLeft")));
			this.rbTermCRLF.Size = ((System.Drawing.Size)(resources.GetObject("rbTermCRLF.Size")));
			this.rbTermCRLF.TabIndex = ((int)(resources.GetObject("rbTermCRLF.TabIndex")));
			this.rbTermCRLF.Text = resources.GetString("rbTermCRLF.Text");
			this.rbTermCRLF.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbTermCRLF.TextAlign")));
			this.rbTermCRLF.Visible = ((bool)(resources.GetObject("rbTermCRLF.Visible")));
			// 
			// panel1
			// 
			this.panel1.AccessibleDescription = resources.GetString("panel1.AccessibleDescription");
			this.panel1.AccessibleName = resources.GetString("panel1.AccessibleName");
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel1.Anchor")));
			this.panel1.AutoScroll = ((bool)(resources.GetObject("panel1.AutoScroll")));
			this.panel1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel1.AutoScrollMargin")));
			this.panel1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel1.AutoScrollMinSize")));
			this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
			this.panel1.Controls.Add(this.rbTermLF);
			this.panel1.Controls.Add(this.rbTermCR);
			this.panel1.Controls.Add(this.lbTerminator);
			this.panel1.Controls.Add(this.rbTermCRLF);
			this.panel1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel1.Dock")));
			this.panel1.Enabled = ((bool)(resources.GetObject("panel1.Enabled")));
			this.panel1.Font = ((System.Drawing.Font)(resources.GetObject("panel1.Font")));
			this.panel1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel1.ImeMode")));
			this.panel1.Location = ((System.Drawing.Point)(resources.GetObject("panel1.Location")));
			this.panel1.Name = "panel1";
			this.panel1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel1.RightToLeft")));
			this.panel1.Size = ((System.Drawing.Size)(resources.GetObject("panel1.Size")));
			this.panel1.TabIndex = ((int)(resources.GetObject("panel1.TabIndex")));
			this.panel1.Text = resources.GetString("panel1.Text");
			this.panel1.Visible = ((bool)(resources.GetObject("panel1.Visible")));
			// 
			// rbTermLF
			// 
			this.rbTermLF.AccessibleDescription = resources.GetString("rbTermLF.AccessibleDescription");
			this.rbTermLF.AccessibleName = resources.GetString("rbTermLF.AccessibleName");
			this.rbTermLF.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rbTermLF.Anchor")));
			this.rbTermLF.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rbTermLF.Appearance")));
			this.rbTermLF.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rbTermLF.BackgroundImage")));
			this.rbTermLF.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbTermLF.CheckAlign")));
			this.rbTermLF.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rbTermLF.Dock")));
			this.rbTermLF.Enabled = ((bool)(resources.GetObject("rbTermLF.Enabled")));
			this.rbTermLF.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rbTermLF.FlatStyle")));
			this.rbTermLF.Font = ((System.Drawing.Font)(resources.GetObject("rbTermLF.Font")));
			this.rbTermLF.Image = ((System.Drawing.Image)(resources.GetObject("rbTermLF.Image")));
			this.rbTermLF.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbTermLF.ImageAlign")));
			this.rbTermLF.ImageIndex = ((int)(resources.GetObject("rbTermLF.ImageIndex")));
			this.rbTermLF.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rbTermLF.ImeMode")));
			this.rbTermLF.Location = ((System.Drawing.Point)(resources.GetObject("rbTermLF.Location")));
			this.rbTermLF.Name = "rbTermLF";
			this.rbTermLF.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rbTermLF.RightToLeft")));
			this.rbTermLF.Size = ((System.Drawing.Size)(resources.GetObject("rbTermLF.Size")));
			this.rbTermLF.TabIndex = ((int)(resources.GetObject("rbTermLF.TabIndex")));
			this.rbTermLF.Text = resources.GetString("rbTermLF.Text");
			this.rbTermLF.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbTermLF.TextAlign")));
			this.rbTermLF.Visible = ((bool)(resources.GetObject("rbTermLF.Visible")));
			// 
			// rbTermCR
			// 
			this.rbTermCR.AccessibleDescription = resources.GetString("rbTermCR.AccessibleDescription");
			this.rbTermCR.AccessibleName = resources.GetString("rbTermCR.AccessibleName");
			this.rbTermCR.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rbTermCR.Anchor")));
			this.rbTermCR.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rbTermCR.Appearance")));
			this.rbTermCR.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rbTermCR.BackgroundImage")));
			this.rbTermCR.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbTermCR.CheckAlign")));
			this.rbTermCR.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rbTermCR.Dock")));
			this.rbTermCR.Enabled = ((bool)(resources.GetObject("rbTermCR.Enabled")));
			this.rbTermCR.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rbTermCR.FlatStyle")));
			this.rbTermCR.Font = ((System.Drawing.Font)(resources.GetObject("rbTermCR.Font")));
			this.rbTermCR.Image = ((System.Drawing.Image)(resources.GetObject("rbTermCR.Image")));
			this.rbTermCR.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbTermCR.ImageAlign")));
			this.rbTermCR.ImageIndex = ((int)(resources.GetObject("rbTermCR.ImageIndex")));
			this.rbTermCR.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rbTermCR.ImeMode")));
			this.rbTermCR.Location = ((System.Drawing.Point)(resources.GetObject("rbTermCR.Location")));
			this.rbTermCR.Name = "rbTermCR";
			this.rbTermCR.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rbTermCR.RightToLeft")));
			this.rbTermCR.Size = ((System.Drawing.Size)(resources.GetObject("rbTermCR.Size")));
			this.rbTermCR.TabIndex = ((int)(resources.GetObject("rbTermCR.TabIndex")));
			this.rbTermCR.Text = resources.GetString("rbTermCR.Text");
			this.rbTermCR.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbTermCR.TextAlign")));
			this.rbTermCR.Visible = ((bool)(resources.GetObject("rbTermCR.Visible")));
			// 
			// lbTerminator
			// 
			this.lbTerminator.AccessibleDescription = resources.GetString("lbTerminator.AccessibleDescription");
			this.lbTerminator.AccessibleName = resources.GetString("lbTerminator.AccessibleName");
			this.lbTerminator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbTerminator.Anchor")));
			this.lbTerminator.AutoSize = ((bool)(resources.GetObject("lbTerminator.AutoSize")));
			this.lbTerminator.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbTerminator.Dock")));
			this.lbTerminator.Enabled = ((bool)(resources.GetObject("lbTerminator.Enabled")));
			this.lbTerminator.Font = ((System.Drawing.Font)(resources.GetObject("lbTerminator.Font")));
			this.lbTerminator.Image = ((System.Drawing.Image)(resources.GetObject("lbTerminator.Image")));
			this.lbTerminator.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbTerminator.ImageAlign")));
			this.lbTerminator.ImageIndex = ((int)(resources.GetObject("lbTerminator.ImageIndex")));
			this.lbTerminator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbTerminator.ImeMode")));
			this.lbTerminator.Location = ((System.Drawing.Point)(resources.GetObject("lbTerminator.Location")));
			this.lbTerminator.Name = "lbTerminator";
			this.lbTerminator.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbTerminator.RightToLeft")));
			this.lbTerminator.Size = ((System.Drawing.Size)(resources.GetObject("lbTerminator.Size")));
			this.lbTerminator.TabIndex = ((int)(resources.GetObject("lbTerminator.TabIndex")));
			this.lbTerminator.Text = resources.GetString("lbTerminator.Text");
			this.lbTerminator.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbTerminator.TextAlign")));
			this.lbTerminator.Visible = ((bool)(resources.GetObject("lbTerminator.Visible")));
			// 
			// chPasswordCopy
			// 
			this.chPasswordCopy.AccessibleDescription = resources.GetString("chPasswordCopy.AccessibleDescription");
			this.chPasswordCopy.AccessibleName = resources.GetString("chPasswordCopy.AccessibleName");
			this.chPasswordCopy.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chPasswordCopy.Anchor")));
			this.chPasswordCopy.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("chPasswordCopy.Appearance")));
			this.chPasswordCopy.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chPasswordCopy.BackgroundImage")));
			this.chPasswordCopy.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chPasswordCopy.CheckAlign")));
			this.chPasswordCopy.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chPasswordCopy.Dock")));
			this.chPasswordCopy.Enabled = ((bool)(resources.GetObject("chPasswordCopy.Enabled")));
			this.chPasswordCopy.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("chPasswordCopy.FlatStyle")));
			this.chPasswordCopy.Font = ((System.Drawing.Font)(resources.GetObject("chPasswordCopy.Font")));
			this.chPasswordCopy.Image = ((System.Drawing.Image)(resources.GetObject("chPasswordCopy.Image")));
			this.chPasswordCopy.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chPasswordCopy.ImageAlign")));
			this.chPasswordCopy.ImageIndex = ((int)(resources.GetObject("chPasswordCopy.ImageIndex")));
			this.chPasswordCopy.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chPasswordCopy.ImeMode")));
			this.chPasswordCopy.Location = ((System.Drawing.Point)(resources.GetObject("chPasswordCopy.Location")));
			this.chPasswordCopy.Name = "chPasswordCopy";
			this.chPasswordCopy.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chPasswordCopy.RightToLeft")));
			this.chPasswordCopy.Size = ((System.Drawing.Size)(resources.GetObject("chPasswordCopy.Size")));
			this.chPasswordCopy.TabIndex = ((int)(resources.GetObject("chPasswordCopy.TabIndex")));
			this.chPasswordCopy.Text = resources.GetString("chPasswordCopy.Text");
			this.chPasswordCopy.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chPasswordCopy.TextAlign")));
			this.chPasswordCopy.Visible = ((bool)(resources.GetObject("chPasswordCopy.Visible")));
			// 
			// MachineLANControl
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.chPasswordCopy);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.tLoginPass);
			this.Controls.Add(this.lbLoginPassword);
			this.Controls.Add(this.chAutoLogin);
			this.Controls.Add(this.bnDefault);
			this.Controls.Add(this.udDestPortNo);
			this.Controls.Add(this.lbDestPortNo);
			this.Controls.Add(this.ipControl);
			this.Controls.Add(this.lbIPAddress);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "MachineLANControl";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			((System.ComponentModel.ISupportInitialize)(this.udDestPortNo)).EndInit();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		public override UInt32 DoDataExchange(Boolean bSave)
		{
			DDX_Text(bSave, ipControl, String.Format("[node],{0}","ipaddress"));
			DDX_Text(bSave, udDestPortNo, String.Format("[node],{0}","portno"));
			// All three radio buttons share the terminator key, each bound to its own value "0",
			// "1" or "2".
			DDX_Radio(bSave, rbTermCRLF, String.Format("[node],{0}","terminator"), "0");
			DDX_Radio(bSave, rbTermCR, String.Format("[node],{0}","terminator"), "1");
			DDX_Radio(bSave, rbTermLF, String.Format("[node],{0}","terminator"), "2");
			DDX_Check(bSave, chAutoLogin, String.Format("[node],{0}","autologin"));
			DDX_Check(bSave, chPasswordCopy, String.Format("[node],{0}","passwordcopy"));
			SetPassword(bSave);

			return 0;
		}
		void SetPassword(Boolean bSave)
		{
			if(!bSave)
			{
				string strTemp=null;
				if(m_api[String.Format("[node],{0}","password")]!=null)
				{
					strTemp=m_api[String.Format("[node],{0}","password")].ToString();
					iLoginPassStrLen = Convert.ToInt16(m_api[String.Format("[node],{0}","PasswordStrLen")].ToString());
				}
				else
				{
					strTemp="";
					iLoginPassStrLen=strTemp.Length;
				}
				// A stored length above 16 keeps the previous text in the box rather than cutting
				// the stored string.
				if(iLoginPassStrLen > 16)
				{
					tLoginPass.Text = strOldPassword;
					iLoginPassStrLen=strTemp.Length;
				}		
				else
				{
					// Strips the pad: a stored "abc" plus 13 spaces with length 3 displays as
					// "abc".
					tLoginPass.Text = strTemp.Substring(0,iLoginPassStrLen);
				}
			}
			else
			{
				iLoginPassStrLen=tLoginPass.TextLength;
				// Appends spaces up to 16 characters; 3 typed characters gain 13 spaces, and text
				// of 16 or more is left unchanged.
				for(int iStrLen=iLoginPassStrLen;iStrLen<16;iStrLen++)
				{
					tLoginPass.Text+=" ";
				}
				m_api[String.Format("[node],{0}","password")] = tLoginPass.Text;
				m_api[String.Format("[node],{0}","PasswordStrLen")] = iLoginPassStrLen.ToString();
				// Trims the pad back off after storing, so the box again shows only the typed
				// characters.
				tLoginPass.Text = tLoginPass.Text.Substring(0,iLoginPassStrLen);
			}
			strOldPassword=tLoginPass.Text;
		}



		private void bnDefault_Click(object sender, System.EventArgs e)
		{
			SetDefaultValue(true);		
		}
	}
}
