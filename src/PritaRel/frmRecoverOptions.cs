/*
 * Lets the user pick a removable disk and the file categories to scan for. On load, WMI lists the
 * disk drives, and the combo box gets the caption of each drive whose media type is removable. The
 * Scan click checks that a drive and at least one category are chosen. It then builds a
 * comma-separated option string and passes it, with a short drive token, to any subscribers. The
 * Select All box and the six category boxes keep each other in step through iSelectionCount and
 * the isAutoSelect guard.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Management;
using PritaRel.Class;

namespace PritaRel
{
    public partial class frmRecoverOptions : Form
    {
        /// <summary>
        /// sDrive is the lowercased first word of the selected combo entry, and sOptions is the
        /// string built in btnRecover_Click.
        /// </summary>
        public delegate void UpdateRecoverOptions(string sDrive, string sOptions);
        private UpdateRecoverOptions updateRecoverOptionsHandlers;

        /// <summary>
        /// Handlers are kept in updateRecoverOptionsHandlers. The Scan click calls them only when at least one is attached,
        /// and otherwise does nothing.
        /// </summary>
        public event UpdateRecoverOptions evtUpdateRecoverOptions
        {
            add { this.updateRecoverOptionsHandlers += value; }
            remove { this.updateRecoverOptionsHandlers -= value; }
        }


        public frmRecoverOptions()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it attaches handlers to controls that must
            // already exist; the checkbox handlers are attached in the designer code.
            AddEventHandlers();
        }

        #region Event Handlers
        private void AddEventHandlers()
        {
            this.Load += new EventHandler(RecoverOptions_Load);
            this.btnRecover.Click += new EventHandler(btnRecover_Click);
        }

        private void btnRecover_Click(object sender, EventArgs e)
        {
            // An index of -1 means nothing is selected, which also happens when loading found no
            // removable drives.
            if (cmbRecoverDrives.SelectedIndex == -1)
            {
                MessageBox.Show("Please select your device");
            }
            else if (!chkPhotos.Checked && !chkVideos.Checked && !chkAudios.Checked && !chkDocuments.Checked && !chkArchives.Checked && !chkOthers.Checked)
            {
                MessageBox.Show("Please select atleast one option");
            }
            else
            {
                #region UpdateFileExtensionScan
                // Format: Others' flag first, then extension,flag pairs for photos, videos,
                // audios, documents and archives, in that order. With only Photos and Audios
                // checked, this gives
                // "disable,jpg,enable,...,ico,enable,mov,disable,...,m2ts,disable,mp3,enable,...,rm,enable,txt,disable,...,rar,disable".
                string sFileOptions = "";
                // Photos always write the first block, and each later category appends its pairs
                // after a comma. Unchecked categories still appear, marked disable, so every
                // extension is listed on every scan.
                if (chkPhotos.Checked)
                     sFileOptions = "jpg,enable,png,enable,bmp,enable,gif,enable,tif,enable,ico,enable";
                else
                    sFileOptions = "jpg,disable,png,disable,bmp,disable,gif,disable,tif,disable,ico,disable";
                if (chkVideos.Checked)
                {
                    if (sFileOptions == "") sFileOptions = "mov,enable,mpg,enable,asf,enable,mkv,enable,riff,enable,m2ts,enable";
                    else sFileOptions = sFileOptions + ",mov,enable,mpg,enable,asf,enable,mkv,enable,riff,enable,m2ts,enable";
                }
                else
                {
                    if (sFileOptions == "") sFileOptions = "mov,disable,mpg,disable,asf,disable,mkv,disable,riff,disable,m2ts,disable";
                    else sFileOptions = sFileOptions + ",mov,disable,mpg,disable,asf,disable,mkv,disable,riff,disable,m2ts,disable";
                }
                if (chkAudios.Checked)
                {
                    if (sFileOptions == "") sFileOptions = "mp3,enable,amr,enable,aif,enable,ogg,enable,ra,enable,rm,enable";
                    else sFileOptions = sFileOptions + ",mp3,enable,amr,enable,aif,enable,ogg,enable,ra,enable,rm,enable";
                }
                else
                {
                    if (sFileOptions == "") sFileOptions = "mp3,disable,amr,disable,aif,disable,ogg,disable,ra,disable,rm,disable";
                    else sFileOptions = sFileOptions + ",mp3,disable,amr,disable,aif,disable,ogg,disable,ra,disable,rm,disable";
                }
                if (chkDocuments.Checked)
                {
                    if (sFileOptions == "") sFileOptions = "txt,enable,doc,enable,pdf,enable";
                    else sFileOptions = sFileOptions + ",txt,enable,doc,enable,pdf,enable";
                }
                else
                {
                    if (sFileOptions == "") sFileOptions = "txt,disable,doc,disable,pdf,disable";
                    else sFileOptions = sFileOptions + ",txt,disable,doc,disable,pdf,disable";
                }
                if (chkArchives.Checked)
                {
                    if (sFileOptions == "") sFileOptions = "zip,enable,rar,enable";
                    else sFileOptions = sFileOptions + ",zip,enable,rar,enable";
                }
                else
                {
                    if (sFileOptions == "") sFileOptions = "zip,disable,rar,disable";
                    else sFileOptions = sFileOptions + ",zip,disable,rar,disable";
                }
                // Others has no extension list of its own, so its single flag goes in front of all
                // the pairs.
                if(chkOthers.Checked)
                    sFileOptions = "enable," + sFileOptions;
                else
                    sFileOptions = "disable," + sFileOptions;

                #endregion
                if (updateRecoverOptionsHandlers != null)
                {
                    if (cmbRecoverDrives.SelectedItem != null)
                    {
                        // Keeps only the text before the first space, lowercased; a caption such
                        // as "SD Card Reader USB Device" gives "sd".
                        string sSelDrive = cmbRecoverDrives.SelectedItem.ToString().ToLower().Split(' ')[0];
                        updateRecoverOptionsHandlers(sSelDrive, sFileOptions);
                    }
                    else
                    {
                        MessageBox.Show("Please select your device");
                    }
                }
            }
        }
        #endregion
        #region RecoverOptions_Load
        private void RecoverOptions_Load(object sender, EventArgs e)
        {
            try
            {
                // Queries all disk drives through WMI and keeps those whose MediaType, lowercased,
                // equals "removable media".
                ManagementClass driveList = new ManagementClass("Win32_DiskDrive");
                ManagementObjectCollection driveInfo = driveList.GetInstances();
                foreach (ManagementObject drive in driveInfo)
                {
                    string strMediaType = Convert.ToString(drive.GetPropertyValue("MediaType")).ToLower();
                    if (strMediaType == "removable media")
                    {
                        DriverDetail drdInfo = new DriverDetail();
                        // Only the caption is shown to the user, and that caption is what
                        // btnRecover_Click later splits.
                        drdInfo.sDriveName = drive.GetPropertyValue("Caption").ToString();
                        this.cmbRecoverDrives.Items.Add(drdInfo.sDriveName);
                    }
                }
            }
            catch (Exception)
            {
            }
            //Load all the list of drives avaiable in device
        }

        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            // Clearing isAutoSelect while the six boxes are set makes chkPhotos_CheckedChanged
            // ignore those changes. The count is then set directly to 6 or 0 rather than stepped
            // one at a time.
            if (isAutoSelect)
            {
                this.isAutoSelect = false;
                this.chkPhotos.Checked = this.chkSelectAll.Checked;
                this.chkVideos.Checked = this.chkSelectAll.Checked;
                this.chkAudios.Checked = this.chkSelectAll.Checked;
                this.chkDocuments.Checked = this.chkSelectAll.Checked;
                this.chkArchives.Checked = this.chkSelectAll.Checked;
                this.chkOthers.Checked = this.chkSelectAll.Checked;
                if (this.chkSelectAll.Checked)
                    this.iSelectionCount = 6;
                else
                    this.iSelectionCount = 0;
                this.isAutoSelect = true;
            }
        }

        /// <summary>
        /// All six category boxes share this handler, and iSelectionCount follows user clicks. For
        /// example, with five boxes checked, checking the sixth makes it 6 and ticks Select All.
        /// Unchecking one makes it 5 and clears Select All.
        /// </summary>
        private void chkPhotos_CheckedChanged(object sender, EventArgs e)
        {
            if (isAutoSelect)
            {
                // The cast relies on this handler being attached only to CheckBox controls.
                CheckBox clickedItem = sender as CheckBox;
                if (clickedItem.Checked)
                    this.iSelectionCount = this.iSelectionCount + 1;
                else
                    this.iSelectionCount = this.iSelectionCount - 1;

                if (this.iSelectionCount == 6)
                {
                    this.isAutoSelect = false;
                    this.chkSelectAll.Checked = true;
                }
                else
                {
                    // The guard is off while Select All is unchecked, so its own handler does not
                    // clear the other category boxes.
                    this.isAutoSelect = false;
                    this.chkSelectAll.Checked = false;
                }
                this.isAutoSelect = true;
            }
        }
        #endregion
	}
}
