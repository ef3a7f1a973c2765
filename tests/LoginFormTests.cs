using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

// The window tests share the user settings, the registry and the clipboard: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RaldaTec.Tests
{
    /// <summary>
    /// Each login job through the real LoginForm and ExecuteManualLogin, typing and clicking as a user would.
    /// </summary>
    public class LoginFormTests : IDisposable
    {
        private const string App = "SnapCola", Version = "0.9-test";
        private readonly List<string> messages = new List<string>();

        public LoginFormTests()
        {
            ClearState();
        }

        public void Dispose()
        {
            ClearState();
        }

        private static void ClearState()
        {
            var settings = (ApplicationSettingsBase)typeof(LoginForm).Assembly.GetType("RaldaTec.Properties.Settings")
                .GetProperty("Default", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            settings.Reset();
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\SymeLia\" + App + @"\" + Version, false);
        }

        /// <summary>
        /// Runs ExecuteManualLogin, doing the steps once the dialog shows; the message boxes it shows are
        /// closed and their texts kept (Mono's message box holds its text in msgbox_text); the dialog is
        /// closed if the steps leave it open.
        /// </summary>
        private bool Login(Action<Form> steps)
        {
            Exception failure = null;
            var form = new LoginForm(App, Version);
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                    {
                        messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
                        box.Close();
                    }
                };
                form.Shown += (s, e) =>
                {
                    timer.Start();
                    try { steps(form); }
                    catch (Exception ex) { failure = ex; }
                    if (form.DialogResult == DialogResult.None) form.Close();
                };
                bool result = form.ExecuteManualLogin();
                if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw();
                return result;
            }
        }

        private static Control Find(Form form, string name)
        {
            return form.Controls.Find(name, true).Single();
        }

        private static void Type(Form form, string name, string text)
        {
            Find(form, name).Text = text;
        }

        /// <summary>Clicks the button, or the first button of a ButtonEdit, after clicking the tab it is on.</summary>
        private static void Press(Form form, string name)
        {
            Control control = Find(form, name);
            for (Control c = control; c != null; c = c.Parent)
                if (c is TabPage) ((TabControl)c.Parent).SelectedTab = (TabPage)c;
            Button button = control as Button ?? control.Controls.OfType<Button>().First();
            button.Focus();
            button.PerformClick();
        }

        /// <summary>The tabs shown, then the selected one if its page shows: "License,Register/License".</summary>
        private static string Tabs(Form form)
        {
            var tabs = (TabControl)Find(form, "LoginTab");
            return string.Join(",", tabs.TabPages.Cast<TabPage>().Select(p => p.Text)) + "/" + (tabs.SelectedTab?.Visible == true ? tabs.SelectedTab.Text : "");
        }

        private static void RegisterTrial(Form form, string password)
        {
            Type(form, "editCompany1", "Acme");
            Type(form, "editUsername1", "alice");
            Type(form, "editPassword2", password);
            Type(form, "editConfirmation2", password);
            Press(form, "btnRegister");
        }

        [Fact]
        public void FirstRunOffersTheTrialAndMakesTheProductKey()
        {
            Assert.False(Login(form =>
            {
                Assert.Equal("License,Register/License", Tabs(form));
                Assert.Equal("Trial license. Register your company and name!", Find(form, "textLicenseStatus1").Text);
                Type(form, "editCompany1", "Acme");
                Type(form, "editUsername1", "alice");
                string key = Find(form, "editProductKey1").Text;
                ProductInfo info = new LicenseChecker().ExtractProductKey(key);
                Assert.Equal(new[] { App, Version, "Acme", "alice" }, new[] { info.Application, info.Version, info.Company, info.Username });
                Assert.Equal(DateTime.Today, info.InstallDate);
                Press(form, "editProductKey1");
                Assert.Equal(key, Clipboard.GetText());
            }));
        }

        [Fact]
        public void RegisteringAMatchingPasswordOpensTheLoginTab()
        {
            Login(form =>
            {
                Type(form, "editPassword2", "pw1");
                Type(form, "editConfirmation2", "pw2");
                Press(form, "btnRegister");
                Assert.Equal("The new password didn't match! Please try again.", messages.Single());
                Assert.Equal("License,Register/Register", Tabs(form));

                RegisterTrial(form, "pw1");
                Assert.Equal("License,Login/Login", Tabs(form));
            });
        }

        [Fact]
        public void LoginNeedsTheRightPasswordWhileTheTrialRuns()
        {
            Assert.True(Login(form =>
            {
                RegisterTrial(form, "pw1");
                Press(form, "btnLogin");
                Assert.Equal("Password can't be null or empty!", messages.Last());
                Type(form, "editPassword3", "bad");
                Press(form, "btnLogin");
                Assert.Equal("The password you entered is wrong!", messages.Last());
                Assert.Equal("License,Login,Change/Change", Tabs(form));
                Type(form, "editPassword3", "pw1");
                Press(form, "btnLogin");
            }));
        }

        [Fact]
        public void ChangingThePasswordNeedsTheOldOne()
        {
            Assert.True(Login(form =>
            {
                RegisterTrial(form, "pw1");
                Type(form, "editPassword3", "bad");
                Press(form, "btnLogin");
                Type(form, "editOldPassword4", "pw1");
                Type(form, "editNewPassword4", "pw2");
                Type(form, "editConfirmation4", "pw2");
                Press(form, "btnChange");
                Assert.Equal("License,Login/Login", Tabs(form));
                Type(form, "editPassword3", "pw2");
                Press(form, "btnLogin");
            }));
        }

        [Fact]
        public void AWrongOldPasswordOffersResetWhichReopensRegister()
        {
            Login(form =>
            {
                RegisterTrial(form, "pw1");
                Type(form, "editPassword3", "bad");
                Press(form, "btnLogin");
                Assert.False(Find(form, "btnReset").Visible);
                Type(form, "editOldPassword4", "bad");
                Press(form, "btnChange");
                Assert.Equal("The old password is wrong!", messages.Last());
                Press(form, "btnReset");
                Assert.Equal("License,Register,Login/Register", Tabs(form));
                Type(form, "editPassword3", "pw1");
                Press(form, "btnLogin");
                Assert.Equal("The password you entered is wrong!", messages.Last());
            });
        }

        [Fact]
        public void APastedKeyThatIsNoLicenceKeyLeavesUnlockDisabled()
        {
            Login(form =>
            {
                Type(form, "editCompany1", "Acme");
                Type(form, "editUsername1", "alice");
                Clipboard.SetText("\"00410042004300440045\"");
                Press(form, "editLicenseKey1");
                Assert.Equal("00410042004300440045", Find(form, "editLicenseKey1").Text);
                Assert.Equal("Invalid or Expired License", Find(form, "textLicenseStatus1").Text);
                Assert.False(Find(form, "btnUnlock").Enabled);
            });
        }

        [Fact]
        public void AnExpiredTrialKeepsTheLoginTabHidden()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\SymeLia\" + App + @"\" + Version))
            {
                key.SetValue("Company", "Acme");
                key.SetValue("Username", "alice");
                key.SetValue("ProductKey", new LicenseChecker().GenerateProductKey(App, Version, "Acme", "alice", "", DateTime.Today.AddDays(-8)));
            }
            Login(form =>
            {
                Assert.Equal("Trial has expired. Please activate the license!", Find(form, "textLicenseStatus1").Text);
                Assert.Equal("License,Register/License", Tabs(form));
            });
        }

        [Fact]
        public void ASecondDialogStartsOnTheLoginTab()
        {
            Login(form => RegisterTrial(form, "pw1"));
            Login(form =>
            {
                Assert.Equal("License,Login/Login", Tabs(form));
                Assert.Equal("alice", Find(form, "editUsername3").Text);
                Assert.Equal("Trial license. Please activate before trial expired!", Find(form, "textLicenseStatus1").Text);
            });
        }
    }
}
