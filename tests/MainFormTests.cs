/*
 * Exercises the main form's trial licensing and its activation dialogs through xUnit. Each test
 * starts from a fresh temporary PUBLIC and ALLUSERSPROFILE path and an emptied registry key, so
 * the first form shown records today, encrypted, as the CurrentVersion value. Later forms read
 * that value back to count the remaining trial days. Dialog tests queue their answers with
 * Ui.Answer and Ui.AnswerMessageBox before the click that opens each dialog.
 */
using Microsoft.Win32;
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace PritaRel.Tests
{
    public class MainFormTests
    {
        /// <summary>
        /// All tests share this key under the current user's hive; the constructor deletes it so
        /// every test sees a first run.
        /// </summary>
        const string RegistryName = @"SOFTWARE\iRecoveryER241";

        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test. A random temp
        /// path keeps anything resolved through these variables away from the real folders.
        /// </summary>
        public MainFormTests()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Environment.SetEnvironmentVariable("PUBLIC", folder);
            Environment.SetEnvironmentVariable("ALLUSERSPROFILE", folder);
            // Passing false means an absent key is not an error.
            Registry.CurrentUser.DeleteSubKeyTree(RegistryName, false);
            // isFullVer is static, so it is reset here or one test's activation state would leak
            // into the next.
            frmMainForm.isFullVer = false;
        }

        /// <summary>
        /// DoEvents lets the form's load handling and pending messages run, so the labels are set
        /// before any assertion reads them.
        /// </summary>
        static frmMainForm ShowMainForm()
        {
            frmMainForm form = new frmMainForm();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Backdates the stored first-run date by daysBack days and opens a second form to read it.
        /// With daysBack 3 and a 14-day trial, the label reads "11 days remaining". The first form
        /// serves only for its EncryptRegKey.
        /// </summary>
        static string DaysRemainingAfterFirstRun(frmMainForm form, int daysBack)
        {
            Registry.CurrentUser.CreateSubKey(RegistryName).SetValue("CurrentVersion", form.EncryptRegKey(DateTime.Today.AddDays(-daysBack).ToString("yyyy-MM-dd")));
            using (frmMainForm later = ShowMainForm())
                return Ui.Find<Label>(later, "lblDaysRemaining").Text;
        }

        [Fact]
        public void TrialDaysCountFromTheRecordedFirstRun()
        {
            using (frmMainForm form = ShowMainForm())
            {
                Assert.Equal("Not activated", Ui.Find<TextBox>(form, "txtProductStatus").Text);
                Assert.Equal("14 days remaining", Ui.Find<Label>(form, "lblDaysRemaining").Text);
                string recorded = (string)Registry.CurrentUser.OpenSubKey(RegistryName).GetValue("CurrentVersion");
                Assert.Equal(DateTime.Today, DateTime.Parse(form.DecryptRegKey(recorded)));

                Assert.Equal("11 days remaining", DaysRemainingAfterFirstRun(form, 3));
                // Twenty days exceeds the fourteen shown at first run, so the expired text appears
                // instead of a count.
                Assert.Equal("Trial Period has Expired", DaysRemainingAfterFirstRun(form, 20));
            }
        }

        [Fact]
        public void RegistryValueEncryptionRoundTrips()
        {
            using (frmMainForm form = new frmMainForm())
            {
                string encrypted = form.EncryptRegKey("2026-12-01");
                Assert.NotEqual("2026-12-01", encrypted);
                Assert.Equal("2026-12-01", form.DecryptRegKey(encrypted));
                // A value that is not ciphertext comes back as it is.
                Assert.Equal("2026-12-01", form.DecryptRegKey("2026-12-01"));
            }
        }

        [Fact]
        public void ContinueWithTrialOpensTheDataScreen()
        {
            using (frmMainForm form = ShowMainForm())
            {
                Ui.Click(form, "Continue with Trial");
                // objDataScreen is static and not owned by the main form's using block, so the
                // test hides and disposes it itself.
                Assert.True(frmMainForm.objDataScreen.Visible);
                Assert.False(form.Visible);
                Assert.False(frmMainForm.isFullVer);
                frmMainForm.objDataScreen.Hide();
                frmMainForm.objDataScreen.Dispose();
            }
        }

        [Fact]
        public void UpgradeIsRefusedWithTheLicenceReason()
        {
            using (frmMainForm form = ShowMainForm())
            {
                Func<string> message = null;
                // The answers nest. The code dialog's handler registers the activation form's
                // answer before clicking OK, which opens that form. Message is assigned inside, so
                // it is read only after the outer click returns.
                Ui.Answer<frmActivationCode>(code =>
                {
                    // The padding checks that the code is trimmed before the activation form shows
                    // it.
                    code.txtActivationCode.Text = " CODE-1 ";
                    Ui.Answer<frmActivationForm>(activation =>
                    {
                        Assert.Equal("CODE-1", activation.lblActivationCode.Text);
                        activation.txtPassword.Text = "secret";
                        activation.txtEmail.Text = "user@example.org";
                        message = Ui.AnswerMessageBox();
                        Ui.Click(activation, "Activate");
                    });
                    Ui.Click(code, "OK");
                });
                Ui.Click(form, "Upgrade to full version");

                // The regex requires only some reason text after the fixed prefix.
                Assert.Matches(@"^Sorry! Not activated. \r\nReason: \S", message());
                Assert.Equal("Sorry! Not activated", Ui.Find<TextBox>(form, "txtProductStatus").Text);
                Assert.False(frmMainForm.isFullVer);
            }
        }

        [Fact]
        public void ReactivationChecksItsFields()
        {
            // DialogResult stays None while validation fails. It becomes OK once all three fields
            // are filled and the new password matches its confirmation.
            using (frmReActivationForm dialog = new frmReActivationForm("CODE-1"))
            {
                dialog.Show();
                Func<string> message = Ui.AnswerMessageBox();
                Ui.Click(dialog, "Re-Activate");
                Assert.Equal("Please verify all the fields", message());
                Assert.Equal(DialogResult.None, dialog.DialogResult);

                dialog.txtCurrentPwd.Text = "old";
                dialog.txtNewPwd.Text = "new";
                dialog.txtConfirmNewPwd.Text = "other";
                message = Ui.AnswerMessageBox();
                Ui.Click(dialog, "Re-Activate");
                Assert.Equal("Password and confirm password doesn't matches", message());
                Assert.Equal(DialogResult.None, dialog.DialogResult);

                dialog.txtConfirmNewPwd.Text = "new";
                Ui.Click(dialog, "Re-Activate");
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            }
        }
    }
}
