using Dependencies;
using PritaRel.Class;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace PritaRel
{
    /// <summary>
    /// The data screen. It scans a card through SDRecoverThread, shows the recovered files by type
    /// and, in the full version, pages them and exports them through FileTransfers. Both send
    /// their results back through Invoke, so every callback runs on this form's thread.
    /// </summary>
    public partial class frmLoadData : Form
    {
        const int PAGE_SIZE = 50;
        readonly MixPanelHandler mixPanel = new MixPanelHandler();
        private List<FileDetails> objLstFileDetails = new List<FileDetails>();
        private ListView[] arrViews;
        private int iCurrentPage = 1;
        private bool isNextPage = false;
        private bool isPreviousPage = false;
        private int iExportCount = 0;
        private SDRecoverThread objRecoverThread = null;
        private frmRecoverOptions objRecoverOptions = null;

        public frmLoadData()
        {
            InitializeComponent();
            // In FileType order, so a file's type is the index of its view.
            arrViews = new ListView[] { lvPhotos, lvVideos, lvAudios, lvDocuments, lvArchives, lvOthers };
            AddEventHandlers();
        }

        private void AddEventHandlers()
        {
            btnScan.Click += new EventHandler(btnScan_Click);
            btnExport.Click += new EventHandler(btnExport_Click);
            tabFiles.SelectedIndexChanged += new EventHandler(tabFiles_SelectedIndexChanged);
            FormClosed += new FormClosedEventHandler(frmLoadData_FormClosed);
        }

        private void tabFiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            mixPanel.TabSelected(tabFiles.SelectedIndex);
        }

        /// <summary>
        /// The trial window is only hidden behind this one, so closing this ends the program.
        /// </summary>
        private void frmLoadData_FormClosed(object sender, FormClosedEventArgs e)
        {
            mixPanel.BtnClose(false);
            Common.KillCurrentApplication();
        }

        #region Scan
        private void btnScan_Click(object sender, EventArgs e)
        {
            objRecoverOptions = new frmRecoverOptions();
            objRecoverOptions.evtUpdateRecoverOptions += new frmRecoverOptions.UpdateRecoverOptions(objRecoverOptions_evtUpdateRecoverOptions);
            objRecoverOptions.ShowDialog(this);
            objRecoverOptions.Dispose();
        }

        private void objRecoverOptions_evtUpdateRecoverOptions(string sDrive, string sOptions)
        {
            objRecoverOptions.Close();
            mixPanel.Scan(sDrive, objRecoverOptions.chkPhotos.Checked, objRecoverOptions.chkVideos.Checked, objRecoverOptions.chkAudios.Checked,
                          objRecoverOptions.chkDocuments.Checked, objRecoverOptions.chkArchives.Checked);
            btnScan.Enabled = false;
            lblStatus.Text = "Scanning " + sDrive + "...";
            // Created on this thread, because its Forms timer ticks through this thread's messages.
            objRecoverThread = new SDRecoverThread(this, null, Common.GetTempDirectory(), sOptions, sDrive);
            // RecoverDeletedFiles blocks until the tool exits, so it runs on a thread of its own.
            new Thread(objRecoverThread.RecoverDeletedFiles) { IsBackground = true }.Start();
        }

        public void ClearViews()
        {
            objLstFileDetails = new List<FileDetails>();
            ShowFiles(objLstFileDetails);
            pnlPaging.Controls.Clear();
        }

        /// <summary>
        /// Shows the file's name and keeps its FileDetails with the item.
        /// </summary>
        private void AddToView(ListView lvView, FileDetails objFile)
        {
            ListViewItem item = lvView.Items.Add(Path.GetFileName(objFile.SFileName));
            item.Tag = objFile;
        }

        public void UpdatePhotosView(FileDetails objFile)
        {
            AddToView(lvPhotos, objFile);
        }

        public void UpdateVideosView(FileDetails objFile)
        {
            AddToView(lvVideos, objFile);
        }

        public void UpdateAudioView(FileDetails objFile)
        {
            AddToView(lvAudios, objFile);
        }

        public void UpdateDocumentsView(FileDetails objFile)
        {
            AddToView(lvDocuments, objFile);
        }

        public void UpdateArchiveView(FileDetails objFile)
        {
            AddToView(lvArchives, objFile);
        }

        public void UpdateOthersView(FileDetails objFile)
        {
            AddToView(lvOthers, objFile);
        }

        /// <summary>
        /// -1 means the work goes on, so the bar moves a step and starts again once full. Any
        /// other value is set as it is.
        /// </summary>
        public void UpdateProgressStatus(int iValue)
        {
            if (iValue == -1)
                pbStatus.Value = pbStatus.Value >= pbStatus.Maximum ? 0 : pbStatus.Value + pbStatus.Step;
            else
                pbStatus.Value = iValue;
        }

        /// <summary>
        /// Shows each file in the view of its type, in place of what the views held.
        /// </summary>
        private void ShowFiles(List<FileDetails> objFiles)
        {
            foreach (ListView lvView in arrViews)
                lvView.Items.Clear();
            foreach (FileDetails objFile in objFiles)
                AddToView(arrViews[(int)objFile.ObjFileType], objFile);
        }

        /// <summary>
        /// Trial version: every file found is shown, and each tab gives its count.
        /// </summary>
        public void UpdateRecoverCounts(List<FileDetails> objFiles, int iPhotos, int iVideos, int iAudios, int iDocuments, int iArchives, int iOthers, bool last)
        {
            objLstFileDetails = objFiles;
            ShowFiles(objFiles);
            tpPhotos.Text = "Photos (" + iPhotos + ")";
            tpVideos.Text = "Videos (" + iVideos + ")";
            tpAudios.Text = "Audios (" + iAudios + ")";
            tpDocuments.Text = "Documents (" + iDocuments + ")";
            tpArchives.Text = "Archives (" + iArchives + ")";
            tpOthers.Text = "Others (" + iOthers + ")";
        }

        /// <summary>
        /// Full version: the files are shown a page at a time, with a link to each page.
        /// </summary>
        public void CreatePagingControls(List<FileDetails> objFiles, bool isNext, bool isPrevious)
        {
            objLstFileDetails = objFiles;
            isNextPage = isNext;
            isPreviousPage = isPrevious;
            ShowPage(1);
        }

        private List<FileDetails> GetCurrentPageFiles()
        {
            return objLstFileDetails.Skip((iCurrentPage - 1) * PAGE_SIZE).Take(PAGE_SIZE).ToList();
        }

        /// <summary>
        /// Shows the page's files in their tabs, and the page links: the current page as a label,
        /// the others, and Previous and Next where asked for, as links.
        /// </summary>
        private void ShowPage(int iPage)
        {
            iCurrentPage = iPage;
            ShowFiles(GetCurrentPageFiles());

            int iPages = (objLstFileDetails.Count + PAGE_SIZE - 1) / PAGE_SIZE;
            List<PagingDetails> lstPages = new List<PagingDetails>();
            if (isPreviousPage && iPage > 1)
                lstPages.Add(new PagingDetails { strValue = "Previous", intDisplayName = iPage - 1, isLinkbuttonVisible = true });
            for (int i = 1; i <= iPages; i++)
                lstPages.Add(new PagingDetails { strValue = i.ToString(), intDisplayName = i, isLinkbuttonVisible = i != iPage, isLabelVisible = i == iPage });
            if (isNextPage && iPage < iPages)
                lstPages.Add(new PagingDetails { strValue = "Next", intDisplayName = iPage + 1, isLinkbuttonVisible = true });

            pnlPaging.Controls.Clear();
            foreach (PagingDetails objPage in lstPages)
            {
                if (objPage.isLinkbuttonVisible)
                {
                    LinkLabel lnkPage = new LinkLabel { Text = objPage.strValue, Tag = objPage.intDisplayName, AutoSize = true };
                    lnkPage.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkPage_LinkClicked);
                    pnlPaging.Controls.Add(lnkPage);
                }
                else if (objPage.isLabelVisible)
                {
                    pnlPaging.Controls.Add(new Label { Text = objPage.strValue, AutoSize = true });
                }
            }
        }

        private void lnkPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ShowPage((int)((LinkLabel)sender).Tag);
        }

        private int CountFiles(FileType fType)
        {
            return objLstFileDetails.Count(objFile => objFile.ObjFileType == fType);
        }

        public void StopRecoveryView()
        {
            objRecoverThread.recTimer.Stop();
            pbStatus.Value = pbStatus.Maximum;
            btnScan.Enabled = true;
            lblStatus.Text = "Scan complete: " + objLstFileDetails.Count + " file(s) found";
            mixPanel.RecoveredItems(CountFiles(FileType.Photo), CountFiles(FileType.Video), CountFiles(FileType.Audio),
                                    CountFiles(FileType.Document), CountFiles(FileType.Archive), CountFiles(FileType.Other));
        }
        #endregion

        #region Export
        private void btnExport_Click(object sender, EventArgs e)
        {
            // The trial version finds and shows the files; only the full version exports them.
            if (!frmMainForm.isFullVer)
            {
                MessageBox.Show(this, "Export needs the full version. Please upgrade to the full version to export the recovered files.", Common.MessageWindowTitle);
                return;
            }
            frmExportOptions objExportOptions = new frmExportOptions();
            objExportOptions.evtUpdateExportOptions += new frmExportOptions.UpdateExportOptions(objExportOptions_evtUpdateExportOptions);
            objExportOptions.ShowDialog(this);
            objExportOptions.Dispose();
        }

        private void objExportOptions_evtUpdateExportOptions(bool isCurrentPage, bool isPhotos, bool isVideo, bool isAudio, bool isDocument, bool isArchive, bool isOthers)
        {
            if (dlgExportFolder.ShowDialog(this) != DialogResult.OK)
                return;
            // In FileType order, like arrViews.
            bool[] arrTypes = { isPhotos, isVideo, isAudio, isDocument, isArchive, isOthers };
            List<FileDetails> objFiles = isCurrentPage ? GetCurrentPageFiles() : objLstFileDetails.FindAll(objFile => arrTypes[(int)objFile.ObjFileType]);
            iExportCount = objFiles.Count;
            mixPanel.BtnExport(isPhotos, isVideo, isAudio, isDocument, isArchive, isOthers, true);
            FileTransfers objTransfer = new FileTransfers(this, dlgExportFolder.SelectedPath, objFiles);
            new Thread(objTransfer.TransferFiles) { IsBackground = true }.Start();
        }

        public void UpdateProgressStatusWithStatus(int iValue, string sStatusMsg)
        {
            UpdateProgressStatus(iValue);
            lblStatus.Text = sStatusMsg;
        }

        public void UpdateExportStatus()
        {
            pbStatus.Value = pbStatus.Maximum;
            lblStatus.Text = "Export complete: " + iExportCount + " file(s) exported to " + dlgExportFolder.SelectedPath;
        }
        #endregion
    }
}
