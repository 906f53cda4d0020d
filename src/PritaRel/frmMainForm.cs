/*
 * Checks the product license at startup and, when it is missing, works out and shows the trial
 * state or starts the activation steps. On load, running processes of one name are killed and the
 * DNA library validates a license file kept in a shared folder. A failed check falls to
 * CheckInstallationDate, which reads an encrypted first-run date from the current user's registry
 * or, on a first run, writes it with a marker file. A valid license, a chosen trial or a
 * successful activation opens frmLoadData and hides this form. EncryptRegKey and DecryptRegKey
 * must derive the same Rijndael key and IV so the stored date can be read back.
 */
using Dependencies;
using Microsoft.Win32;
using PritaRel.Class;
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;


namespace PritaRel
{
	public partial class frmMainForm
	{
		/// <summary>
		/// Subkey under the current user's hive whose "CurrentVersion" value holds the encrypted
		/// first-run date.
		/// </summary>
		string strRegistryName = "SOFTWARE\\iRecoveryER241";
		string strPasswordKey = "<REGISTRY_ENCRYPTION_KEY>";
		/// <summary>
		/// Static so other forms can read it; it is set true only when a DNA call returns zero or
		/// less.
		/// </summary>
		public static bool isFullVer = false;
		public string strActivationCode = "";
		/// <summary>
		/// Last DNA result code, where a value above zero means failure and zero or less means
		/// success.
		/// </summary>
		int intErrMessage = 0;
		readonly MixPanelHandler mixPanel = new MixPanelHandler();
		/// <summary>
		/// Replaced with a new frmLoadData each time ShowDataScreen runs.
		/// </summary>
		public static frmLoadData objDataScreen = null;
		public frmMainForm()
		{
			InitializeComponent();
			AddEventHandlers();
		}
		private void AddEventHandlers()
		{
			Load += frmMainForm_Load;
			FormClosed += frmMainForm_FormClosed;
		}
		private void frmMainForm_Load(object sender, EventArgs e)
		{
			Process[] ps = Process.GetProcessesByName("photorec_win");
			for (int i = 0; i <= ps.Length - 1; i++) {
				ps[i].Kill();
			}
			LoadApplication();
		}
		public string GetBaseApplicationFolder()
		{
			string strAppDataFolder = "";
			var OsInfo = Environment.OSVersion;
			var Version = OsInfo.Version;
			// Major version 6 and above use the PUBLIC folder, older systems use ALLUSERSPROFILE;
			// CreateDirectory does nothing if the folder exists, so the returned path always
			// exists.
			if (Version.Major >= 6) {
				strAppDataFolder = Environment.GetEnvironmentVariable("PUBLIC");
			} else {
				//Windows XP or Windows 2000
				strAppDataFolder = Environment.GetEnvironmentVariable("ALLUSERSPROFILE");
			}

			string strAppFolder = Path.Combine(strAppDataFolder, "ER241");
			Directory.CreateDirectory(strAppFolder);
			return strAppFolder;
		}
		private void LoadApplication()
		{
			string strPathName = Path.Combine(GetBaseApplicationFolder(), "License.cdm");
			DNA.DNA_SetCDMPathName(strPathName);
			DNA.DNA_SetLanguage(0);
			intErrMessage = DNA.DNA_Validate(Common.PRODUCT_KEY);
			// A positive code keeps this form visible so the user can pick trial, upgrade or buy;
			// otherwise the data screen opens at once.
			if (intErrMessage > 0) {
				//not activated
				isFullVer = false;
				txtProductStatus.Text = "Not activated";
				CheckInstallationDate();
			} else {
				isFullVer = true;
			}

			if (isFullVer) {
				ShowDataScreen();
			}
		}
		private void CheckInstallationDate()
		{
			// check application registry Key
			try {
				RegistryKey rk = Registry.CurrentUser.OpenSubKey(strRegistryName, true);
				//If exists then read the First Registered date and calculate the trial period
				if (rk != null) {
					if (rk.GetValue("CurrentVersion") != null) {
						//Read the value of installation 
						DateTime dtFirstRunning = DateTime.Parse(DecryptRegKey(rk.GetValue("CurrentVersion").ToString()));
						TimeSpan diffresult = System.DateTime.Today.Subtract(dtFirstRunning);
						double TotalTrialDays = 14;
						// Both dates fall at midnight, so the difference is whole days: a first
						// run 10 days ago gives "4 days remaining", 15 days gives expired, and a
						// future date (negative days) also gives expired.
						if (diffresult.TotalDays <= TotalTrialDays & diffresult.TotalDays >= System.Convert.ToDouble(0)) {
							lblDaysRemaining.Text = (TotalTrialDays - diffresult.TotalDays).ToString() + " days remaining";
						} else {
							lblDaysRemaining.Text = "Trial Period has Expired";
						}
					} else {
						lblDaysRemaining.Text = "Trial Period has Expired";

					}
				} else {
					//only if Application information file doesn't exist in the current User
					if (!File.Exists(Path.Combine(GetBaseApplicationFolder(), "AppInfo.dll"))) {
						lblDaysRemaining.Text = "14 days remaining";
						// The 100-byte array is replaced by the 16 bytes of a new GUID, which is
						// all the marker file holds.
						var getGUIto_save = new byte[100];
						getGUIto_save = Guid.NewGuid().ToByteArray();
						File.WriteAllBytes(Path.Combine(GetBaseApplicationFolder(), "AppInfo.dll"), getGUIto_save);
						// Closed at once: the registry may only be written out when its key is closed.
						using (RegistryKey rkFirstRun = Registry.CurrentUser.CreateSubKey(strRegistryName))
							rkFirstRun.SetValue("CurrentVersion", EncryptRegKey(DateTime.Today.ToString("yyyy-MM-dd")));
					} else {
						lblDaysRemaining.Text = "Trial Period has Expired";
					}
				}
			} catch (Exception) {
			}

		}
		//Event for Show the Recovery Screen
		public void ShowDataScreen()
		{
			// This form is hidden, not closed, because closing it runs frmMainForm_FormClosed,
			// which ends the whole application.
			objDataScreen = new frmLoadData();
			objDataScreen.Show();
			this.Opacity = 0;
			this.ShowInTaskbar = false;
			this.Hide();
		}
		private void frmMainForm_FormClosed(object sender, EventArgs e)
		{
			// Reports the close, then calls Common.KillCurrentApplication, so closing this form
			// ends the program.
			mixPanel.BtnClose(true);
			Common.KillCurrentApplication();
		}
		private void btnUpgrade_Click(object sender, EventArgs e)
		{
			// Shared by btnContinue and btnUpgrade and chosen by Tag; any other tag closes the
			// form.
			Button btnSender = sender as Button;
			if (btnSender.Tag.ToString() == "continue") {
				isFullVer = false;
				ShowDataScreen();
			} else {
				if (btnSender.Tag.ToString() == "upgrade") {
					UpgradeSoftware();
				} else {
					Close();
				}
			}
			// Runs after every branch, including the one that closes the form.
			mixPanel.BackgroundWorkerMixPanel(mixPanel.BtnTrial);
		}
		private void UpgradeSoftware()
		{
			//Enter activation code form
			frmActivationCode frmActcode = new frmActivationCode();
			// On cancel, strActivationCode keeps its earlier value, initially empty, and the query
			// below still runs with it.
			if (frmActcode.ShowDialog() == DialogResult.OK) {
				strActivationCode = frmActcode.txtActivationCode.Text.Trim();
			}
			frmActcode.Dispose();
			//Query side 
			intErrMessage = DNA.DNA_Query(Common.PRODUCT_KEY, strActivationCode);

			//Activation
			if (intErrMessage == (int)DNA.DNA_Constants.ERR_REACT) {
				//Show the re-activation form
				frmReActivationForm frmActiv = new frmReActivationForm(strActivationCode);
				if (frmActiv.ShowDialog() == DialogResult.OK) {
					intErrMessage = DNA.DNA_Reactivate(Common.PRODUCT_KEY, strActivationCode, frmActiv.txtCurrentPwd.Text, frmActiv.txtNewPwd.Text);
				}
				frmActiv.Dispose();

			} else if (intErrMessage == (int)DNA.DNA_Constants.ERR_TOO_MANY_MACHINES) {
				return;
			} else {
				//non fatal error, please prompt for more data
				frmActivationForm frmActiv = new frmActivationForm(strActivationCode);
				if (frmActiv.ShowDialog() == DialogResult.OK) {
					intErrMessage = DNA.DNA_Activate(Common.PRODUCT_KEY, strActivationCode, frmActiv.txtPassword.Text, frmActiv.txtEmail.Text.Trim());
				}
				frmActiv.Dispose();
			}
			if (intErrMessage <= 0) {
				//Activated
				txtProductStatus.Text = "Activated. Please wait your software is upgrading....";
				isFullVer = true;
				ShowDataScreen();
				mixPanel.Activated(true);
			} else {
				txtProductStatus.Text = "Sorry! Not activated";
				//Show cannot be activated message
				MessageBox.Show(this, "Sorry! Not activated. " + "\r\n" + "Reason: " + DNA.DNA_Error(intErrMessage).Trim(), "Alert message:", MessageBoxButtons.OK, MessageBoxIcon.Error);
				mixPanel.Activated(false);
			}

		}
		/// <summary>
		/// Reverses EncryptRegKey: the same PasswordDeriveBytes gives the first 32 bytes as key and
		/// the next 16 as IV, so that order must match in both methods.
		/// </summary>
		public string DecryptRegKey(string TextToBeDecrypted)
		{
			RijndaelManaged RijndaelCipher = new RijndaelManaged();
			string Password = null;
			try {
				//Now convert from base64 to ASCII
				byte[] EncryptedData = System.Convert.FromBase64String(TextToBeDecrypted);
				// The salt bytes must be at least 8 bytes
				byte[] Salt = Encoding.ASCII.GetBytes(strPasswordKey.Length.ToString());
				PasswordDeriveBytes SecretKey = new PasswordDeriveBytes(strPasswordKey, Salt);
				ICryptoTransform Decryptor = RijndaelCipher.CreateDecryptor(SecretKey.GetBytes(32), SecretKey.GetBytes(16));
				MemoryStream memoryStream = new MemoryStream(EncryptedData);
				CryptoStream cryptoStream = new CryptoStream(memoryStream, Decryptor, CryptoStreamMode.Read);
				byte[] PlainText = new byte[EncryptedData.Length];
				int DecryptedCount = cryptoStream.Read(PlainText, 0, PlainText.Length);
				memoryStream.Close();
				cryptoStream.Close();
				// DecryptedCount limits the UTF-16 decode to the bytes actually read, dropping the
				// unused rest of the buffer.
				Password = Encoding.Unicode.GetString(PlainText, 0, DecryptedCount);
			} catch {
				// Any failure, such as text that is not base64, returns the input unchanged.
				Password = TextToBeDecrypted;
			}
			return Password;
		}
		// The following method is used to encrypt Registry Key Value or script keys before saving to the registry
		public string EncryptRegKey(string TextToBeEncrypted)
		{
			RijndaelManaged RijndaelCipher = new RijndaelManaged();
			// A "yyyy-MM-dd" date is 10 characters, so 20 UTF-16 bytes, padded to two 16-byte
			// blocks (32 bytes) and encoded as 44 base64 characters.
			byte[] PlainText = Encoding.Unicode.GetBytes(TextToBeEncrypted);
			// The salt bytes must be at least 8 bytes
			byte[] Salt = Encoding.ASCII.GetBytes(strPasswordKey.Length.ToString());
			PasswordDeriveBytes SecretKey = new PasswordDeriveBytes(strPasswordKey, Salt);
			ICryptoTransform Encryptor = RijndaelCipher.CreateEncryptor(SecretKey.GetBytes(32), SecretKey.GetBytes(16));
			MemoryStream memoryStream = new MemoryStream();
			CryptoStream cryptoStream = new CryptoStream(memoryStream, Encryptor, CryptoStreamMode.Write);
			cryptoStream.Write(PlainText, 0, PlainText.Length);
			// Writes the padded last block; ToArray without it would miss that block.
			cryptoStream.FlushFinalBlock();
			byte[] EncryptedData = memoryStream.ToArray();
			memoryStream.Close();
			cryptoStream.Close();
			string TextToBeReturned = System.Convert.ToBase64String(EncryptedData);
			return TextToBeReturned;
		}

		private void btnBuyNow_Click(object sender, EventArgs e)
		{
			// Opens the purchase page in the default browser and then reports the click.
			Process.Start("https://secure.shareit.com/shareit/checkout.html?productid=<PRODUCT_ID>&js=-1");
			mixPanel.BtnBuy(true);
		}
	}
}
