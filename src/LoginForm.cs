/*
 * Runs a modal login and licensing dialog for one application and version. The constructor loads
 * the stored credentials and keys. ExecuteAutoLogin or ExecuteManualLogin then chooses which tabs
 * to show, and the tab handlers register, check or change a password and accept a license key. All
 * state lives in this form's fields: it is read first from application settings and then from a
 * per-user registry key, and it is written back to both on unlock, register, change, reset and
 * every close. LicenseChecker judges the keys, and LicenseEncryption turns a password into the
 * stored PasswordKey.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using System.Net.NetworkInformation;
using System.Security.Cryptography;
using Microsoft.Win32;

namespace RaldaTec
{
    public partial class LoginForm : Form
    {
        /// <summary>
        /// Shared checker used by the key-validation calls; GenerateProducKey builds its own
        /// separate instance.
        /// </summary>
        private LicenseChecker licChecker;
        /// <summary>
        /// Application name; it must be one of the keys in LogoDict, or the constructor throws
        /// KeyNotFoundException when it picks the logo.
        /// </summary>
        private string Application;
        private string Version;
        
        public string Company;
        public string Username;
        private string Machine;

        private string ProductKey;
        private string LicenseKey;
        /// <summary>
        /// Holds the output of LicenseEncryption.EncryptKey for the registered password, never the
        /// plain text; an empty value means no password is registered yet.
        /// </summary>
        private string PasswordKey;

        /// <summary>
        /// Taken from the decoded product key when one exists, otherwise today; GenerateProducKey
        /// feeds it back into each new product key, so regenerating a key keeps the same install
        /// date.
        /// </summary>
        private DateTime InstallDate;
        private Boolean AutoLogin;
        private ProductInfo ProductInfo;

        /// <summary>
        /// Both dictionaries are keyed by application name; LogoDict picks the banner image and
        /// LinkDict the purchase page opened by the Activate button.
        /// </summary>
        private Dictionary<string, Image> LogoDict = new Dictionary<string, Image>(); 
        private Dictionary<string, string> LinkDict = new Dictionary<string, string>();

        public LoginForm(string application, string version)
        {
            // Controls must exist before the loaders run, because later Show* calls write into
            // them.
            InitializeComponent();            
            InitializeDictionary();
            
            licChecker = new LicenseChecker();
            
            this.Application = application;
            this.Version = version;
            // Settings load first and the registry second, so any value the registry supplies
            // overwrites the one read from settings.
            LoadSetting();
            LoadRegistry();

            // Throws for an unknown application name; this happens outside any try block, so the
            // exception reaches whoever constructs the form.
            pictureBox1.Image = LogoDict[Application];
        }

        private void InitializeDictionary()
        {
            // Clearing first lets Add run without a duplicate-key exception if this method is ever
            // called a second time.
            LogoDict.Clear();
            LogoDict.Add("WriterCola", RaldaTec.Properties.Resources.WallWriter);
            LogoDict.Add("SheetCola", RaldaTec.Properties.Resources.WallSheet);
            LogoDict.Add("DashboardCola", RaldaTec.Properties.Resources.WallDashboard);
            LogoDict.Add("ReportCola", RaldaTec.Properties.Resources.WallReport);            
            LogoDict.Add("SnapCola", RaldaTec.Properties.Resources.WallSnap);
            LogoDict.Add("DiagramCola", RaldaTec.Properties.Resources.WallDiagram);
            LogoDict.Add("TimelineCola", RaldaTec.Properties.Resources.WallTimeline);            
            LogoDict.Add("ViewerCola", RaldaTec.Properties.Resources.WallViewer);
            
            LinkDict.Clear();
            LinkDict.Add("WriterCola", "https://shop.example/index.php?route=product/product&product_id=50");
            LinkDict.Add("SheetCola", "https://shop.example/index.php?route=product/product&product_id=51");
            LinkDict.Add("DashboardCola", "https://shop.example/index.php?route=product/product&product_id=52");
            LinkDict.Add("ReportCola", "https://shop.example/index.php?route=product/product&product_id=53");
            LinkDict.Add("ViewerCola", "https://shop.example/index.php?route=product/product&product_id=54");
            LinkDict.Add("SnapCola", "https://shop.example/index.php?route=product/product&product_id=55");
            LinkDict.Add("TimelineCola", "https://shop.example/index.php?route=product/product&product_id=56");
            LinkDict.Add("DiagramCola", "https://shop.example/index.php?route=product/product&product_id=57");
        }

        private void LoadSetting()
        {
            try
            {                
                // Reload discards in-memory setting changes, so the values read below are the last
                // saved ones.
                Properties.Settings.Default.Reload();
                Company = Properties.Settings.Default.Company;
                Username = Properties.Settings.Default.Username;
                // The machine id is computed here, but LoadRegistry later replaces it with the
                // stored one whenever the registry key exists.
                Machine = GetMACddress();
                ProductKey = Properties.Settings.Default.ProductKey;
                LicenseKey = Properties.Settings.Default.LicenseKey;
                PasswordKey = Properties.Settings.Default.PasswordKey;
                AutoLogin = Properties.Settings.Default.AutoLogin;

                if (!String.IsNullOrEmpty(ProductKey))
                {
                    ProductInfo = licChecker.ExtractProductKey(ProductKey);
                    // InstallDate is not read from settings; it is recovered from the product key
                    // so that the two always agree.
                    InstallDate = this.ProductInfo.InstallDate;
                }
                else
                {
                    InstallDate = DateTime.Today;
                }
            }
            catch
            {
                
            }
        }

        private void SaveSetting()
        {
            try
            {               
                Properties.Settings.Default.Application = Application;
                Properties.Settings.Default.Version = Version;
                Properties.Settings.Default.Company = Company;
                Properties.Settings.Default.Username = Username;
                Properties.Settings.Default.Machine = Machine;
                Properties.Settings.Default.ProductKey = ProductKey;
                Properties.Settings.Default.LicenseKey = LicenseKey;
                Properties.Settings.Default.PasswordKey = PasswordKey;
                Properties.Settings.Default.InstallDate = InstallDate;                
                Properties.Settings.Default.AutoLogin = AutoLogin;                
                Properties.Settings.Default.Save();
            }
            catch
            {
                
            }
        }

        private void LoadRegistry()
        {
            try
            {
                RegistryKey reg;
                // OpenSubKey returns null for a missing subkey, so on first run the chained call
                // throws NullReferenceException and the catch keeps the values already loaded from
                // settings.
                reg = Registry.CurrentUser.OpenSubKey("Software", true).OpenSubKey("SymeLia", true).OpenSubKey(Application, true).OpenSubKey(Version, true);

                // A missing value makes GetValue return null; Convert.ToString turns it into an
                // empty string and Convert.ToBoolean into false.
                Company = Convert.ToString(reg.GetValue("Company"));
                Username = Convert.ToString(reg.GetValue("Username"));
                Machine = Convert.ToString(reg.GetValue("Machine"));
                ProductKey = Convert.ToString(reg.GetValue("ProductKey"));
                LicenseKey = Convert.ToString(reg.GetValue("LicenseKey"));
                PasswordKey = Convert.ToString(reg.GetValue("PasswordKey"));                                
                // SaveRegistry stores the bool as the text "True" or "False", which
                // Convert.ToBoolean parses back.
                AutoLogin = Convert.ToBoolean(reg.GetValue("AutoLogin"));

                if (!String.IsNullOrEmpty(ProductKey))
                {
                    ProductInfo = licChecker.ExtractProductKey(ProductKey);
                    InstallDate = this.ProductInfo.InstallDate;
                }
                else
                {
                    InstallDate = DateTime.Today;
                }
            }
            catch
            {
                
            }
        }

        private void SaveRegistry()
        {
            try
            {                
                RegistryKey reg;
                // CreateSubKey opens a subkey or creates it if missing, so saving works on first
                // run, unlike the OpenSubKey chain in LoadRegistry.
                reg = Registry.CurrentUser.OpenSubKey("Software", true).CreateSubKey("SymeLia").CreateSubKey(Application).CreateSubKey(Version);
                reg.SetValue("Company", Company);
                reg.SetValue("Username", Username);
                reg.SetValue("Machine", Machine);
                reg.SetValue("ProductKey", ProductKey);
                reg.SetValue("LicenseKey", LicenseKey);
                reg.SetValue("PasswordKey", PasswordKey);                                
                // Non-string, non-integer objects are written as their ToString text; LoadRegistry
                // never reads this value back and rebuilds the date from the product key instead.
                reg.SetValue("InstallDate", InstallDate);
                reg.SetValue("AutoLogin", AutoLogin);
            }
            catch
            {
                
            }
        }
      
        public bool ExecuteAutoLogin()
        {
            // The non-short-circuit & evaluates all three checks. The dialog is skipped only when
            // auto-login is on and the license is both valid and active; a trial never auto-logs
            // in.
            if (AutoLogin & licChecker.IsLicenseValid(ProductKey, LicenseKey) & licChecker.IsLicenseActive(LicenseKey))
            {
                return true;
            }
            else
            {
                return ExecuteManualLogin();
            }
        }

        /// <summary>
        /// Each Show* call makes its tab visible and selects it, so the last call wins. For
        /// example, with no password and an active, valid license, the register tab appears first
        /// and then the login tab becomes selected, while register stays visible beside it.
        /// </summary>
        public bool ExecuteManualLogin()
        {
            try
            {
                //Check for Password
                if (String.IsNullOrEmpty(PasswordKey)) //First Register
                {
                    ShowRegisterTab();
                }

                //Check for License
                if (String.IsNullOrEmpty(LicenseKey)) //Trial or Expired
                {                    
                    if (String.IsNullOrEmpty(ProductKey))
                    {
                        // No product key yet means company and username were never entered; the
                        // license tab collects them, and typing them generates the product key.
                        ShowLicenseTab("Trial license. Register your company and name!");
                    }
                    else if (licChecker.IsTrialRemain(ProductKey))
                    {
                        ShowLicenseTab("Trial license. Please activate before trial expired!");
                        ShowLoginTab();
                    }
                    else
                    {
                        ShowLicenseTab("Trial has expired. Please activate the license!");
                        // ShowLicenseTab leaves an earlier tab visible, so login is explicitly
                        // hidden here to block logging in once the trial is over.
                        tabLogin.PageVisible = false;
                    }
                }
                else if (licChecker.IsLicenseActive(LicenseKey) & licChecker.IsLicenseValid(ProductKey, LicenseKey))
                {
                    ShowLoginTab();
                }
                else 
                {
                    // Both checks run independently; when the key is expired and also invalid, the
                    // second message overwrites the first.
                    if (!licChecker.IsLicenseActive(LicenseKey))
                    {
                        ShowLicenseTab("License has expired. Please renew the license!");
                        tabLogin.PageVisible = false;
                    }
                    if (!licChecker.IsLicenseValid(ProductKey, LicenseKey))                    
                    {
                        ShowLicenseTab("License is invalid. Please activate the license!");
                        tabLogin.PageVisible = false;
                    }                    
                }
                // Only btnLogin_Click sets DialogResult to OK; closing with Escape or failing the
                // license check yields false.
                if (ShowDialog() == DialogResult.OK) return true; else return false;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return false;
            }
        }

        public void ShowLicenseTab(string status)
        {
            // Assigning these texts can raise the EditValueChanged handlers, so setting company
            // and username may regenerate ProductKey before it is copied into its field.
            editApplication1.Text = this.Application;
            editVersion1.Text = this.Version;
            editCompany1.Text = this.Company;
            editUsername1.Text = this.Username;
            editProductKey1.Text = this. ProductKey;
            editLicenseKey1.Text = this.LicenseKey;
            textLicenseStatus1.Text = status;
            tabLicense.PageVisible = true;
            LoginTab.SelectedTabPage = tabLicense;
        }

        public void ShowRegisterTab()
        {
            editUsername2.Text = Username;                                
            tabRegister.PageVisible= true;
            LoginTab.SelectedTabPage = tabRegister;
        }

        private void ShowLoginTab()
        {
            editUsername3.Text = Username;
            checkAutoLogin3.Checked = AutoLogin;
            tabLogin.PageVisible = true;
            LoginTab.SelectedTabPage = tabLogin;
        }

        private void ShowChangeTab()
        {
            editUsername4.Text = Username;            
            // Selects the login tab before showing the change tab; the final assignment decides
            // which tab is selected.
            LoginTab.SelectedTabPage = tabLogin;
            tabChange.PageVisible = true;
            LoginTab.SelectedTabPage = tabChange;
        }
       
        /// <summary>
        /// Returns the first non-empty physical address in hex digits without separators. Adapters
        /// with an empty address leave the result empty, so the loop moves on to the next one, and
        /// it returns an empty string when none has an address.
        /// </summary>
        private string GetMACddress()
        {

            NetworkInterface[] nics = NetworkInterface.GetAllNetworkInterfaces();
            String MACaddress = String.Empty;
            foreach (NetworkInterface adapter in nics)
            {
                if (MACaddress == String.Empty) // only return MAC Address from first card  
                {                    
                    MACaddress = adapter.GetPhysicalAddress().ToString();                                        
                }
            }
            return MACaddress;
        }

        private void GenerateProducKey()
        {
            LicenseChecker keygen = new LicenseChecker();
            // With either field empty, ProductKey keeps its previous value, which can be a key
            // built from older text.
            if (!String.IsNullOrEmpty(Company) & !String.IsNullOrEmpty(Username))
            {
                ProductKey = keygen.GenerateProductKey(Application, Version, Company, Username, Machine, InstallDate);
            }
        }

        private void LoginForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every close persists the current fields, including a close by Escape or after a
            // failed login.
            SaveRegistry();
            SaveSetting();
        }
               
        private void editProductKey1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Quotes and surrounding spaces are stripped so the copied key can be pasted back
            // unchanged.
            Clipboard.SetText(editProductKey1.Text.Replace("\"", "").Trim());
        }

        private void editLicenseKey1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            editLicenseKey1.Text = Clipboard.GetText().Replace("\"", "").Trim();
        }

        /// <summary>
        /// Typing in the company field rebuilds the product key at once, so the product key shown
        /// always reflects the current company, username, machine and install date.
        /// </summary>
        private void editCompany1_EditValueChanged(object sender, EventArgs e)
        {                        
            Company = editCompany1.Text;            
            GenerateProducKey();                        
            this.editProductKey1.Text = ProductKey;
        }

        private void editUsername1_EditValueChanged(object sender, EventArgs e)
        {                        
            Username = editUsername1.Text;
            // Mirrors the username into the register, login and change tabs, whose username fields
            // are read-only.
            editUsername2.Text = Username;
            editUsername3.Text = Username;
            editUsername4.Text = Username;
            GenerateProducKey();                        
            this.editProductKey1.Text = ProductKey;
        }

        private void editLicenseKey1_EditValueChanged(object sender, EventArgs e)
        {                        
            // The product key is re-read from its field because it may have been regenerated since
            // the form loaded.
            ProductKey = this.editProductKey1.Text.Replace("\"", "").Trim();
            LicenseKey = this.editLicenseKey1.Text.Replace("\"", "").Trim();
            // Nothing changes until both keys are non-empty, so clearing the license field keeps
            // the previous icon and status text.
            if (!String.IsNullOrEmpty(ProductKey) & !String.IsNullOrEmpty(LicenseKey))
            {
                if (licChecker.IsLicenseValid(ProductKey, LicenseKey) & licChecker.IsLicenseActive(LicenseKey))
                {
                    editLicenseKey1.Properties.Buttons[0].Image = RaldaTec.Properties.Resources.yes;
                    btnUnlock.Enabled = true;
                    // A license accepted for these values locks company, username and key, since
                    // editing either name would regenerate the product key and break the match.
                    editCompany1.ReadOnly = true;
                    editUsername1.ReadOnly = true;
                    editLicenseKey1.ReadOnly = true;
                    textLicenseStatus1.Text = "Valid and Active License";
                }
                else
                {
                    editLicenseKey1.Properties.Buttons[0].Image = RaldaTec.Properties.Resources.no;
                    btnUnlock.Enabled = false;
                    editCompany1.ReadOnly = false;
                    editUsername1.ReadOnly = false;
                    editLicenseKey1.ReadOnly = false;
                    textLicenseStatus1.Text = "Invalid or Expired License";
                }
            }
        }

        /// <summary>
        /// Unlock is enabled only after the license key field has passed the check, but the re-test
        /// here also admits a running trial.
        /// </summary>
        private void tabUnlock_Click(object sender, EventArgs e)
        {
            SaveRegistry();
            SaveSetting();        
            tabLicense.PageVisible = false;           
            // & binds tighter than |, so this reads as trial remaining, or license active and
            // valid.
            if (licChecker.IsTrialRemain(ProductKey)  | licChecker.IsLicenseActive(LicenseKey) & licChecker.IsLicenseValid(ProductKey, LicenseKey))
            {
                ShowLoginTab();     
            }                        
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {            
            // A match is the only check here, so an empty password and empty confirmation are
            // accepted.
            if (editPassword2.Text == editConfirmation2.Text)
            {
                // Only the encrypted form is stored; btnLogin_Click and btnChange_Click encrypt
                // the typed text with the same second argument and compare the results as strings.
                PasswordKey = LicenseEncryption.EncryptKey(editPassword2.Text, "Pswd_Key");
                SaveRegistry();
                SaveSetting();                        
                tabRegister.PageVisible= false;
                MessageBox.Show("The new password has been registered sucessfully!");
                tabRegister.PageVisible = false;
                if (licChecker.IsTrialRemain(ProductKey) | licChecker.IsLicenseActive(LicenseKey) & licChecker.IsLicenseValid(ProductKey, LicenseKey))
                {
                    ShowLoginTab();     
                }
            }
            else
            {
                MessageBox.Show("The new password didn't match! Please try again.");
            }
        }

        private void checkAutoLogin3_CheckedChanged(object sender, EventArgs e)
        {
            AutoLogin = checkAutoLogin3.Checked;
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(editPassword3.Text))
            {
                string password = LicenseEncryption.EncryptKey(editPassword3.Text, "Pswd_Key");
                // A typed password passes only if it encrypts to exactly the stored PasswordKey
                // string.
                if (PasswordKey == password)
                {
                    // The three checks are grouped as valid and active, or trial remaining, and
                    // all three are evaluated.
                    if ((licChecker.IsLicenseValid(ProductKey, LicenseKey) & licChecker.IsLicenseActive(LicenseKey)) | licChecker.IsTrialRemain(ProductKey))
                    {
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        MessageBox.Show("The license is either invalid or expired! Please purchase the license.");
                        tabLicense.PageVisible = true;
                        LoginTab.SelectedTabPage = tabLicense;
                        // Setting DialogResult to No makes ShowDialog return No, so
                        // ExecuteManualLogin reports failure even though the license tab was just
                        // selected.
                        this.DialogResult = System.Windows.Forms.DialogResult.No;
                        Close();
                    }
                }
                else
                {
                    MessageBox.Show("The password you entered is wrong!");
                    // A wrong password opens the change tab, where a further wrong old password
                    // reveals Reset.
                    ShowChangeTab();                    
                }
            }
            else
            {
                MessageBox.Show("Password can't be null or empty!");
            }            
        }

        private void btnChange_Click(object sender, EventArgs e)
        {            
            string key = LicenseEncryption.EncryptKey(editOldPassword4.Text, "Pswd_Key");
            if (this.PasswordKey == key)
            {
                if (editNewPassword4.Text == editConfirmation4.Text)
                {
                    PasswordKey = LicenseEncryption.EncryptKey(editNewPassword4.Text, "Pswd_Key");
                    SaveRegistry();
                    SaveSetting();
                    MessageBox.Show("The old password has been changed to a new one!");
                    tabChange.PageVisible = false;
                    if (licChecker.IsTrialRemain(ProductKey) | licChecker.IsLicenseActive(LicenseKey) & licChecker.IsLicenseValid(ProductKey, LicenseKey))
                    {
                        ShowLoginTab();                        
                    }
                }
                else
                {
                    MessageBox.Show("The new password didn't match!");
                }
            }
            else
            {
                MessageBox.Show("The old password is wrong!");                
                // Reset is offered only after an old password has been entered wrongly.
                this.btnReset.Visible = true;                
            }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {            
            // Clearing the key and persisting it makes the next ExecuteManualLogin treat the user
            // as unregistered and show the register tab.
            PasswordKey = "";
            SaveRegistry();
            SaveSetting();
            MessageBox.Show("The password has been reset successfully! Please register new password.");            
            btnReset.Visible = false;
            tabChange.PageVisible = false;            
            ShowRegisterTab();
        }

        /// <summary>
        /// Wired to both the form and the tab control so Escape closes the dialog from either; a
        /// close without DialogResult set makes ShowDialog return Cancel.
        /// </summary>
        private void LoginForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void btnPurchase_Click(object sender, EventArgs e)
        {            
            // Uses the same application key as LogoDict, and opens the purchase page through the
            // shell's default handler for the link.
            System.Diagnostics.Process.Start(LinkDict[Application]);
        }
    }
}
