using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.IO;

namespace PritaRel.Class
{
	/// <summary>
	/// This class contains all usefull methods that can be accessible throught the
	/// application
	/// </summary>
	public class Common
	{
		public Common()
		{
		}

		public const string VERSION_FILENAME = "Version.xml";
        
        public const string SERVER_URL = "http://updates.recovery-vendor.example/updates/ER-241/64bit/";

		public static string strRegistryName = "SOFTWARE\\talroTroER241";
		/// <summary>
		/// This value is both the key-derivation password and, through its length, the salt for
		/// EncryptRegKey and DecryptRegKey. Changing it stops earlier stored ciphertext from
		/// decrypting, and DecryptRegKey then returns the stored text unchanged.
		/// </summary>
		public static string strPasswordKey = "YOUR_PASSWORD_KEY";
		public static string PRODUCT_KEY = "YOUR_PRODUCT_KEY";

		public const string PURCHASEURL = "https://secure.shareit.com/shareit/checkout.html?productid=YOUR_PRODUCT_ID&js=-1";
		//* Window Title.
		public const string MessageWindowTitle = "SD Card Data Recovery PRO ER-241";
		public const string UpdateWindowTitle = "Software update Notification!!";
		public const string UpdatesMsg		= "No updates found!";
		public const string UpdateAvailableMsg	= "There is an update available. Do you want to download the updates?";
		public const string UpdateStatus	= "Update failed. Please try again later!";

		/// <summary>
		/// This method gets the version number of the application
		/// </summary>
		public static string GetVersionName()
		{
			//*Application Version Number.
			string strAppVersion	= Application.ProductVersion;

			//* Remove the unwanted build and revision numbers.
			string[] arrProductVersions	= strAppVersion.Split('.');
			return (arrProductVersions[0] + "." + arrProductVersions[1]);
		}
		
		/// <summary>
		/// This method gets the product name of the application
		/// </summary>
		public static string GetProductName()
		{
			return Application.ProductName;
		}

		/// <summary>
		/// This method returns the directory path where we can store file temporarily.
		/// </summary>
		public static string GetTempDirectory()
		{
			string tempDirectory;
			string basePath = Path.GetTempPath();
            // Keeps drawing random names until one does not exist yet, so an existing directory is
            // never reused.
            do
            {
                tempDirectory = Path.Combine(basePath, Path.GetRandomFileName());
            } while (Directory.Exists(tempDirectory));

            DirectoryInfo tempDir = Directory.CreateDirectory(tempDirectory);
            tempDir.Attributes = FileAttributes.Hidden;

			return tempDirectory;
		}


		/// <summary>
		/// This method deletes the temporarily created update directory
		/// </summary>
		public static void DeleteDirectory()
		{
			// Only top-level files are removed. Directory.Delete is not recursive and throws
			// IOException if a subdirectory remains.
			string strDir = Application.StartupPath + "\\Updates";
			if (Directory.Exists(strDir))
			{
				//Delete files first.
				string[] files = Directory.GetFiles(strDir);
				//Delete all the files.
				foreach (string file in files )
				{
					File.Delete(file);
				}
				Directory.Delete(strDir);
			}
		}

		public static void KillCurrentApplication()
		{
			System.Diagnostics.Process[] instances = System.Diagnostics.Process.GetProcessesByName("RecoverApp");
			for(int i = 0; i < instances.Length; i++)
				instances[i].Kill();
			// The current process must be killed last, because nothing after this call runs.
			System.Diagnostics.Process.GetCurrentProcess().Kill(); //extra safe make sure
		}

        #region UpdateFileExtensionList
        /// <summary>
        /// This method returns the file type of the given file
        /// </summary>
        /// <param name="sExtension">file extension</param>
        /// <returns>filetype</returns>
        public static FileType GetFileType(string sExtension)
        {
            // Lower-casing lets ".JPG" match. The argument must include the leading dot, and
            // anything unlisted maps to Other.
            string ext = sExtension.ToLower();
            FileType type = FileType.Other;

            switch (ext)
            {
                case ".jpg":
                case ".bmp":
                case ".png":
                case ".jpeg":
                case ".gif":
                case ".tif":
                case ".ico":
                    {
                        type = FileType.Photo;
                        break;
                    }
                case ".mp4":
                case ".mov":
                case ".mpg":
                case ".3gp":
                case ".wmv":
                case ".avi":
                case ".mkv":
                case ".m2ts":
                    {
                        type = FileType.Video;
                        break;
                    }
                case ".mp3":
                case ".amr":
                case ".aif":
                case ".ogg":
                case ".ra":
                case ".rm":
                    {
                        type = FileType.Audio;
                        break;
                    }
                case ".txt":
                case ".doc":
                case ".docx":
                case ".rtf":
                case ".pdf":
                case ".xls":
                case ".xlsx":
                case ".odt":
                    {
                        type = FileType.Document;
                        break;
                    }
                case ".zip":
                case ".rar":
                case ".cab":
                case ".7z":
                    {
                        type = FileType.Archive;
                        break;
                    }
                default:
                    {
                        type = FileType.Other;
                        break;
                    }
            }
            return type;
        }
        #endregion

		/// <summary>
		/// This method converts bytes to megabytes
		/// </summary>
		public static double BytesToMegabytes(long Bytes)
		{
			// The division is done in float, so the result carries about seven significant digits.
			// For example, 5,242,880 bytes gives 5.0.
			return ((Bytes / 1024f) / 1024f);
		}

		/// <summary>
		/// This method is used to decrypt the password in the registry
		/// </summary>
		public static string DecryptRegKey(string TextToBeDecrypted)
		{
			RijndaelManaged RijndaelCipher	= new RijndaelManaged();
			string Password	= null;
			
			try
			{
				// First we need to turn the input string into a byte array.
				byte[] encryptedData = Convert.FromBase64String(TextToBeDecrypted);
				
				// Then, we need to turn the password into Key and IV
				// We are using salt to make it harder to guess our key
				// using a dictionary attack.
				byte[] salt = System.Text.Encoding.ASCII.GetBytes(Common.strPasswordKey.Length.ToString());
				
				// PasswordDeriveBytes class of .net provides an easy to
				// use utility that generated the Key and IV based on
				// our strPasswordKey and salt
				PasswordDeriveBytes secretKey = new PasswordDeriveBytes(Common.strPasswordKey,salt);
				
				// Create a decryptor from the existing SecretKey bytes.

				// We are using 32 bytes Key (256 Bits) for
				// AES (Rijndael) algorithm and 16 bytes for IV
				ICryptoTransform decryptor = RijndaelCipher.CreateDecryptor
					(secretKey.GetBytes(32), secretKey.GetBytes(16));
				
				// Create the streams used for decryption.
				MemoryStream memoryStream = new MemoryStream(encryptedData);
				CryptoStream cryptoStream	= new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read);

				// Create the byte array to hold the decrypted data.
				byte[] decryptedData = new byte[encryptedData.Length];

				//Start the actual decryption process
				int decryptedCount = cryptoStream.Read(decryptedData, 0, decryptedData.Length);

				// Close the streams.
				memoryStream.Close();
				cryptoStream.Close();

				// UTF-16 decoding matches the encoding in EncryptRegKey. decryptedCount excludes
				// the removed padding.
				Password = System.Text.Encoding.Unicode.GetString(decryptedData, 0, decryptedCount);
			}
			catch
			{
				// Any failure, such as bad Base64, a wrong key or bad padding, returns the input
				// as is, so plain text values read back as themselves.
				Password = TextToBeDecrypted;
			}

			return Password;
		}

		
		/// <summary>
		/// This method is used to encrypt the password in the registry
		/// </summary>
		public static string EncryptRegKey(string TextToBeEncrypted)
		{
			RijndaelManaged RijndaelCipher	= new RijndaelManaged();
			byte[] plainText	= System.Text.Encoding.Unicode.GetBytes(TextToBeEncrypted);
			byte[] salt			= System.Text.Encoding.ASCII.GetBytes(Common.strPasswordKey.Length.ToString());
			
			
			// SecretKey.GetBytes(32) means that we will use a 256 bit Key
			// for the encryption. Using bigger keys means a better encryption
			// but also more time needed to encrypt/decrypt the data
			PasswordDeriveBytes secretKey	= new PasswordDeriveBytes(Common.strPasswordKey, salt);
			
			// Create a encryptor from the existing SecretKey bytes.
			ICryptoTransform encryptor		= RijndaelCipher.CreateEncryptor(secretKey.GetBytes(32), 
				secretKey.GetBytes(16));

			MemoryStream memoryStream	= new MemoryStream();
			CryptoStream cryptoStream	= new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write);

			// Start the encryption process.
			cryptoStream.Write(plainText, 0, plainText.Length);
			
			// Finish encrypting.
			cryptoStream.FlushFinalBlock();
			
			// Convert encrypted data into a base64-encoded string.
			byte[] cipherBytes = memoryStream.ToArray();
			
			// Close both streams.
			memoryStream.Close();
			cryptoStream.Close();
			
			// Convert encrypted data into a base64-encoded string.
			string cipherText = Convert.ToBase64String(cipherBytes);

			return cipherText;
		}
	}
}
