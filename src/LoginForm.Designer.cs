namespace RaldaTec
{
    partial class LoginForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginForm));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.LoginTab = new DevExpress.XtraTab.XtraTabControl();
            this.tabLogin = new DevExpress.XtraTab.XtraTabPage();
            this.checkAutoLogin3 = new DevExpress.XtraEditors.CheckEdit();
            this.btnLogin = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.editPassword3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.editUsername3 = new DevExpress.XtraEditors.TextEdit();
            this.tabLicense = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.editVersion1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.editApplication1 = new DevExpress.XtraEditors.TextEdit();
            this.textLicenseStatus1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnActivate = new DevExpress.XtraEditors.SimpleButton();
            this.btnUnlock = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.editUsername1 = new DevExpress.XtraEditors.TextEdit();
            this.editCompany1 = new DevExpress.XtraEditors.TextEdit();
            this.editLicenseKey1 = new DevExpress.XtraEditors.ButtonEdit();
            this.editProductKey1 = new DevExpress.XtraEditors.ButtonEdit();
            this.tabRegister = new DevExpress.XtraTab.XtraTabPage();
            this.btnRegister = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.editConfirmation2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.editPassword2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.editUsername2 = new DevExpress.XtraEditors.TextEdit();
            this.tabChange = new DevExpress.XtraTab.XtraTabPage();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.editOldPassword4 = new DevExpress.XtraEditors.TextEdit();
            this.btnChange = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.editConfirmation4 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.editNewPassword4 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.editUsername4 = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoginTab)).BeginInit();
            this.LoginTab.SuspendLayout();
            this.tabLogin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkAutoLogin3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editPassword3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editUsername3.Properties)).BeginInit();
            this.tabLicense.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editVersion1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editApplication1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editUsername1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editCompany1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editLicenseKey1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editProductKey1.Properties)).BeginInit();
            this.tabRegister.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editConfirmation2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editPassword2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editUsername2.Properties)).BeginInit();
            this.tabChange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editOldPassword4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editConfirmation4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editNewPassword4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editUsername4.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(675, 323);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // LoginTab
            // 
            this.LoginTab.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.LoginTab.Location = new System.Drawing.Point(0, 323);
            this.LoginTab.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.LoginTab.Name = "LoginTab";
            this.LoginTab.SelectedTabPage = this.tabLogin;
            this.LoginTab.Size = new System.Drawing.Size(675, 324);
            this.LoginTab.TabIndex = 1;
            this.LoginTab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabLicense,
            this.tabRegister,
            this.tabLogin,
            this.tabChange});
            this.LoginTab.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LoginForm_KeyDown);
            // 
            // tabLogin
            // 
            this.tabLogin.Controls.Add(this.checkAutoLogin3);
            this.tabLogin.Controls.Add(this.btnLogin);
            this.tabLogin.Controls.Add(this.labelControl7);
            this.tabLogin.Controls.Add(this.editPassword3);
            this.tabLogin.Controls.Add(this.labelControl8);
            this.tabLogin.Controls.Add(this.editUsername3);
            this.tabLogin.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabLogin.Name = "tabLogin";
            this.tabLogin.PageVisible = false;
            this.tabLogin.Size = new System.Drawing.Size(668, 290);
            this.tabLogin.Text = "Login";
            // 
            // checkAutoLogin3
            // 
            this.checkAutoLogin3.Location = new System.Drawing.Point(33, 146);
            this.checkAutoLogin3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkAutoLogin3.Name = "checkAutoLogin3";
            this.checkAutoLogin3.Properties.Caption = "Auto Login";
            this.checkAutoLogin3.Size = new System.Drawing.Size(176, 20);
            this.checkAutoLogin3.TabIndex = 14;
            this.checkAutoLogin3.CheckedChanged += new System.EventHandler(this.checkAutoLogin3_CheckedChanged);
            // 
            // btnLogin
            // 
            this.btnLogin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLogin.Location = new System.Drawing.Point(525, 222);
            this.btnLogin.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(119, 46);
            this.btnLogin.TabIndex = 13;
            this.btnLogin.Text = "Login";
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(33, 78);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 16);
            this.labelControl7.TabIndex = 9;
            this.labelControl7.Text = "Password:";
            // 
            // editPassword3
            // 
            this.editPassword3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.editPassword3.Location = new System.Drawing.Point(148, 75);
            this.editPassword3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editPassword3.Name = "editPassword3";
            this.editPassword3.Properties.PasswordChar = '*';
            this.editPassword3.Size = new System.Drawing.Size(496, 22);
            this.editPassword3.TabIndex = 8;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(33, 42);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(63, 16);
            this.labelControl8.TabIndex = 7;
            this.labelControl8.Text = "Username:";
            // 
            // editUsername3
            // 
            this.editUsername3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.editUsername3.Location = new System.Drawing.Point(148, 39);
            this.editUsername3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editUsername3.Name = "editUsername3";
            this.editUsername3.Properties.ReadOnly = true;
            this.editUsername3.Size = new System.Drawing.Size(496, 22);
            this.editUsername3.TabIndex = 6;
            // 
            // tabLicense
            // 
            this.tabLicense.Controls.Add(this.labelControl16);
            this.tabLicense.Controls.Add(this.editVersion1);
            this.tabLicense.Controls.Add(this.labelControl5);
            this.tabLicense.Controls.Add(this.editApplication1);
            this.tabLicense.Controls.Add(this.textLicenseStatus1);
            this.tabLicense.Controls.Add(this.labelControl1);
            this.tabLicense.Controls.Add(this.btnActivate);
            this.tabLicense.Controls.Add(this.btnUnlock);
            this.tabLicense.Controls.Add(this.labelControl9);
            this.tabLicense.Controls.Add(this.labelControl10);
            this.tabLicense.Controls.Add(this.labelControl11);
            this.tabLicense.Controls.Add(this.labelControl12);
            this.tabLicense.Controls.Add(this.editUsername1);
            this.tabLicense.Controls.Add(this.editCompany1);
            this.tabLicense.Controls.Add(this.editLicenseKey1);
            this.tabLicense.Controls.Add(this.editProductKey1);
            this.tabLicense.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabLicense.Name = "tabLicense";
            this.tabLicense.PageVisible = false;
            this.tabLicense.Size = new System.Drawing.Size(668, 290);
            this.tabLicense.Text = "License";
            // 
            // labelControl16
            // 
            this.labelControl16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl16.Location = new System.Drawing.Point(487, 28);
            this.labelControl16.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(48, 16);
            this.labelControl16.TabIndex = 27;
            this.labelControl16.Text = "Version:";
            // 
            // editVersion1
            // 
            this.editVersion1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.editVersion1.Location = new System.Drawing.Point(553, 26);
            this.editVersion1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editVersion1.Name = "editVersion1";
            this.editVersion1.Properties.ReadOnly = true;
            this.editVersion1.Size = new System.Drawing.Size(84, 22);
            this.editVersion1.TabIndex = 26;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(36, 28);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(67, 16);
            this.labelControl5.TabIndex = 25;
            this.labelControl5.Text = "Application:";
            // 
            // editApplication1
            // 
            this.editApplication1.Location = new System.Drawing.Point(151, 26);
            this.editApplication1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editApplication1.Name = "editApplication1";
            this.editApplication1.Properties.ReadOnly = true;
            this.editApplication1.Size = new System.Drawing.Size(228, 22);
            this.editApplication1.TabIndex = 24;
            // 
            // textLicenseStatus1
            // 
            this.textLicenseStatus1.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.textLicenseStatus1.Appearance.Options.UseForeColor = true;
            this.textLicenseStatus1.Location = new System.Drawing.Point(149, 177);
            this.textLicenseStatus1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textLicenseStatus1.Name = "textLicenseStatus1";
            this.textLicenseStatus1.Size = new System.Drawing.Size(242, 16);
            this.textLicenseStatus1.TabIndex = 23;
            this.textLicenseStatus1.Text = "License is valid. Thank you for purchasing!";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(35, 177);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(87, 16);
            this.labelControl1.TabIndex = 22;
            this.labelControl1.Text = "License Status:";
            // 
            // btnActivate
            // 
            this.btnActivate.Location = new System.Drawing.Point(35, 226);
            this.btnActivate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnActivate.Name = "btnActivate";
            this.btnActivate.Size = new System.Drawing.Size(119, 46);
            this.btnActivate.TabIndex = 21;
            this.btnActivate.Text = "Activate";
            this.btnActivate.Click += new System.EventHandler(this.btnPurchase_Click);
            // 
            // btnUnlock
            // 
            this.btnUnlock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUnlock.Enabled = false;
            this.btnUnlock.Location = new System.Drawing.Point(517, 226);
            this.btnUnlock.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnUnlock.Name = "btnUnlock";
            this.btnUnlock.Size = new System.Drawing.Size(119, 46);
            this.btnUnlock.TabIndex = 20;
            this.btnUnlock.Text = "Unlock";
            this.btnUnlock.Click += new System.EventHandler(this.tabUnlock_Click);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(36, 149);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(71, 16);
            this.labelControl9.TabIndex = 19;
            this.labelControl9.Text = "License Key:";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(35, 118);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(72, 16);
            this.labelControl10.TabIndex = 17;
            this.labelControl10.Text = "Product Key:";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(35, 89);
            this.labelControl11.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(63, 16);
            this.labelControl11.TabIndex = 15;
            this.labelControl11.Text = "Username:";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(35, 58);
            this.labelControl12.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(58, 16);
            this.labelControl12.TabIndex = 14;
            this.labelControl12.Text = "Company:";
            // 
            // editUsername1
            // 
            this.editUsername1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.editUsername1.Location = new System.Drawing.Point(149, 85);
            this.editUsername1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editUsername1.Name = "editUsername1";
            this.editUsername1.Size = new System.Drawing.Size(485, 22);
            this.editUsername1.TabIndex = 13;
            this.editUsername1.EditValueChanged += new System.EventHandler(this.editUsername1_EditValueChanged);
            // 
            // editCompany1
            // 
            this.editCompany1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.editCompany1.Location = new System.Drawing.Point(149, 55);
            this.editCompany1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editCompany1.Name = "editCompany1";
            this.editCompany1.Size = new System.Drawing.Size(485, 22);
            this.editCompany1.TabIndex = 12;
            this.editCompany1.EditValueChanged += new System.EventHandler(this.editCompany1_EditValueChanged);
            // 
            // editLicenseKey1
            // 
            this.editLicenseKey1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.editLicenseKey1.Location = new System.Drawing.Point(151, 146);
            this.editLicenseKey1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editLicenseKey1.Name = "editLicenseKey1";
            toolTipTitleItem1.Text = "Paste from Clipboard";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.editLicenseKey1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("editLicenseKey1.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, superToolTip1, true)});
            this.editLicenseKey1.Size = new System.Drawing.Size(485, 24);
            this.editLicenseKey1.TabIndex = 18;
            this.editLicenseKey1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.editLicenseKey1_ButtonClick);
            this.editLicenseKey1.EditValueChanged += new System.EventHandler(this.editLicenseKey1_EditValueChanged);
            // 
            // editProductKey1
            // 
            this.editProductKey1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.editProductKey1.Location = new System.Drawing.Point(149, 114);
            this.editProductKey1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editProductKey1.Name = "editProductKey1";
            toolTipTitleItem2.Text = "Copy To Clipboard";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.editProductKey1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("editProductKey1.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, superToolTip2, true)});
            this.editProductKey1.Properties.ReadOnly = true;
            this.editProductKey1.Size = new System.Drawing.Size(485, 24);
            this.editProductKey1.TabIndex = 16;
            this.editProductKey1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.editProductKey1_ButtonClick);
            // 
            // tabRegister
            // 
            this.tabRegister.Controls.Add(this.btnRegister);
            this.tabRegister.Controls.Add(this.labelControl4);
            this.tabRegister.Controls.Add(this.editConfirmation2);
            this.tabRegister.Controls.Add(this.labelControl3);
            this.tabRegister.Controls.Add(this.editPassword2);
            this.tabRegister.Controls.Add(this.labelControl2);
            this.tabRegister.Controls.Add(this.editUsername2);
            this.tabRegister.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabRegister.Name = "tabRegister";
            this.tabRegister.PageVisible = false;
            this.tabRegister.Size = new System.Drawing.Size(668, 290);
            this.tabRegister.Text = "Register";
            // 
            // btnRegister
            // 
            this.btnRegister.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRegister.Location = new System.Drawing.Point(519, 220);
            this.btnRegister.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new System.Drawing.Size(119, 46);
            this.btnRegister.TabIndex = 12;
            this.btnRegister.Text = "Register";
            this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(27, 116);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(78, 16);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "Confirmation:";
            // 
            // editConfirmation2
            // 
            this.editConfirmation2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.editConfirmation2.Location = new System.Drawing.Point(141, 113);
            this.editConfirmation2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editConfirmation2.Name = "editConfirmation2";
            this.editConfirmation2.Properties.PasswordChar = '*';
            this.editConfirmation2.Size = new System.Drawing.Size(496, 22);
            this.editConfirmation2.TabIndex = 6;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(27, 79);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 16);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "Password:";
            // 
            // editPassword2
            // 
            this.editPassword2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.editPassword2.Location = new System.Drawing.Point(141, 76);
            this.editPassword2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editPassword2.Name = "editPassword2";
            this.editPassword2.Properties.PasswordChar = '*';
            this.editPassword2.Size = new System.Drawing.Size(496, 22);
            this.editPassword2.TabIndex = 4;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(27, 41);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(63, 16);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Username:";
            // 
            // editUsername2
            // 
            this.editUsername2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.editUsername2.Location = new System.Drawing.Point(141, 38);
            this.editUsername2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editUsername2.Name = "editUsername2";
            this.editUsername2.Properties.ReadOnly = true;
            this.editUsername2.Size = new System.Drawing.Size(496, 22);
            this.editUsername2.TabIndex = 1;
            // 
            // tabChange
            // 
            this.tabChange.Controls.Add(this.btnReset);
            this.tabChange.Controls.Add(this.labelControl15);
            this.tabChange.Controls.Add(this.editOldPassword4);
            this.tabChange.Controls.Add(this.btnChange);
            this.tabChange.Controls.Add(this.labelControl6);
            this.tabChange.Controls.Add(this.editConfirmation4);
            this.tabChange.Controls.Add(this.labelControl13);
            this.tabChange.Controls.Add(this.editNewPassword4);
            this.tabChange.Controls.Add(this.labelControl14);
            this.tabChange.Controls.Add(this.editUsername4);
            this.tabChange.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabChange.Name = "tabChange";
            this.tabChange.PageVisible = false;
            this.tabChange.Size = new System.Drawing.Size(668, 290);
            this.tabChange.Text = "Change";
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReset.Location = new System.Drawing.Point(35, 222);
            this.btnReset.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(119, 46);
            this.btnReset.TabIndex = 22;
            this.btnReset.Text = "Reset";
            this.btnReset.Visible = false;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(35, 74);
            this.labelControl15.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(83, 16);
            this.labelControl15.TabIndex = 21;
            this.labelControl15.Text = "Old Password:";
            // 
            // editOldPassword4
            // 
            this.editOldPassword4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.editOldPassword4.Location = new System.Drawing.Point(149, 71);
            this.editOldPassword4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editOldPassword4.Name = "editOldPassword4";
            this.editOldPassword4.Size = new System.Drawing.Size(496, 22);
            this.editOldPassword4.TabIndex = 20;
            // 
            // btnChange
            // 
            this.btnChange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnChange.Location = new System.Drawing.Point(527, 222);
            this.btnChange.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnChange.Name = "btnChange";
            this.btnChange.Size = new System.Drawing.Size(119, 46);
            this.btnChange.TabIndex = 19;
            this.btnChange.Text = "Change";
            this.btnChange.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(35, 148);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(78, 16);
            this.labelControl6.TabIndex = 18;
            this.labelControl6.Text = "Confirmation:";
            // 
            // editConfirmation4
            // 
            this.editConfirmation4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.editConfirmation4.Location = new System.Drawing.Point(149, 145);
            this.editConfirmation4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editConfirmation4.Name = "editConfirmation4";
            this.editConfirmation4.Size = new System.Drawing.Size(496, 22);
            this.editConfirmation4.TabIndex = 17;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(35, 110);
            this.labelControl13.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(89, 16);
            this.labelControl13.TabIndex = 16;
            this.labelControl13.Text = "New Password:";
            // 
            // editNewPassword4
            // 
            this.editNewPassword4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.editNewPassword4.Location = new System.Drawing.Point(149, 107);
            this.editNewPassword4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editNewPassword4.Name = "editNewPassword4";
            this.editNewPassword4.Size = new System.Drawing.Size(496, 22);
            this.editNewPassword4.TabIndex = 15;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(35, 37);
            this.labelControl14.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(63, 16);
            this.labelControl14.TabIndex = 14;
            this.labelControl14.Text = "Username:";
            // 
            // editUsername4
            // 
            this.editUsername4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.editUsername4.Location = new System.Drawing.Point(149, 34);
            this.editUsername4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editUsername4.Name = "editUsername4";
            this.editUsername4.Properties.ReadOnly = true;
            this.editUsername4.Size = new System.Drawing.Size(496, 22);
            this.editUsername4.TabIndex = 13;
            // 
            // LoginForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(675, 647);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.LoginTab);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "LoginForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LoginForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LoginForm_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LoginForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoginTab)).EndInit();
            this.LoginTab.ResumeLayout(false);
            this.tabLogin.ResumeLayout(false);
            this.tabLogin.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkAutoLogin3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editPassword3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editUsername3.Properties)).EndInit();
            this.tabLicense.ResumeLayout(false);
            this.tabLicense.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editVersion1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editApplication1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editUsername1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editCompany1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editLicenseKey1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editProductKey1.Properties)).EndInit();
            this.tabRegister.ResumeLayout(false);
            this.tabRegister.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editConfirmation2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editPassword2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editUsername2.Properties)).EndInit();
            this.tabChange.ResumeLayout(false);
            this.tabChange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editOldPassword4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editConfirmation4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editNewPassword4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editUsername4.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraTab.XtraTabControl LoginTab;
        private DevExpress.XtraTab.XtraTabPage tabRegister;
        private DevExpress.XtraTab.XtraTabPage tabLogin;
        private DevExpress.XtraEditors.TextEdit editUsername2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit editPassword2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit editConfirmation2;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit editPassword3;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit editUsername3;
        private DevExpress.XtraEditors.SimpleButton btnRegister;
        private DevExpress.XtraTab.XtraTabPage tabLicense;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit editUsername1;
        private DevExpress.XtraEditors.TextEdit editCompany1;
        private DevExpress.XtraEditors.SimpleButton btnUnlock;
        private DevExpress.XtraEditors.SimpleButton btnActivate;
        private DevExpress.XtraEditors.CheckEdit checkAutoLogin3;
        private DevExpress.XtraEditors.SimpleButton btnLogin;
        private DevExpress.XtraEditors.LabelControl textLicenseStatus1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraTab.XtraTabPage tabChange;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit editOldPassword4;
        private DevExpress.XtraEditors.SimpleButton btnChange;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit editConfirmation4;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit editNewPassword4;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit editUsername4;
        private DevExpress.XtraEditors.ButtonEdit editLicenseKey1;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit editVersion1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit editApplication1;
        private DevExpress.XtraEditors.ButtonEdit editProductKey1;
    }
}
