using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO;

namespace PritaRel.Class
{
    /// <summary>
    /// Runs the bundled recovery tool, loads its output folders, then sends the results to
    /// frmLoadData through Invoke.
    /// </summary>
    public class SDRecoverThread
    {
        public Form frmMain = null;
        public delegate void UpdateProgress(int iValue);
        public UpdateProgress UpdateProgressBarStatus;
        public delegate void UpdatePagingDetails(List<FileDetails> objlstFileNames, bool isNext, bool isPrevious);
        public UpdatePagingDetails UpdatePagingControls;
        public delegate void UpdateRecoverfileCount(List<FileDetails> objFileNames, int iPhotos, int iVideos, int iAudios,
                                                    int iDocuments, int iArchives, int iOther);
        public UpdateRecoverfileCount UpdatefileCounts;
        public delegate void UpdateCurrentPage(int iSelectedPage);
        public UpdateCurrentPage UpdateCurrentPageForDetails;
        [DllImport("shell32.dll", CharSet = CharSet.Ansi)]
        private static extern IntPtr SHGetFileInfo(string pszPath, uint dwFileAttributes, ref SHFILEINFO psfi, uint cbSizeFileInfo, uint uFlags);
        private List<FileDetails> objLstFileDetails = null; 
        internal Timer recTimer = new Timer();
        private List<string> objlstFileNames = new List<string>();
        private const uint SHGFI_ICON = 0x000000100;     // get icon

        private const uint SHGFI_SMALLICON = 0x000000001; // get small icon
        private const uint SHGFI_LARGEICON = 0x000000000; // get large icon
        public string sRecoverOptions = "";
        public string sDriverName = "";
        public string sFilePath = "";

        /// <summary>
        /// Field order and buffer sizes must match the shell's SHFILEINFO layout. ByValTStr
        /// marshals as ANSI here, matching the Ansi SHGetFileInfo declaration.
        /// </summary>
        private struct SHFILEINFO
        {
            public IntPtr hIcon;
            public int iIcon; 
            public int dwAttributes; 
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)] 
            public string szDisplayName; 
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)] 
            public string szTypeName;
        };

        public SDRecoverThread(frmLoadData objProcess, List<FileDetails> objItemFileDetails, string sRecoverLocaion,string sOptions, string sDriver)
        {
            frmMain = objProcess;
            objLstFileDetails = objItemFileDetails;
            sFilePath = sRecoverLocaion;
            sRecoverOptions = sOptions;
            sDriverName = sDriver;
            // Interval is in milliseconds, so this is one tick per second. A Forms Timer ticks
            // only through the message loop of the thread that created it.
            recTimer.Interval = 1000;
            recTimer.Enabled = true;
            recTimer.Start();

            recTimer.Tick += new EventHandler(recTimer_Tick);
            UpdateProgressBarStatus = objProcess.UpdateProgressStatus;
            UpdatePagingControls = objProcess.CreatePagingControls;
            UpdatefileCounts = objProcess.UpdateRecoverCounts;
        }

        void recTimer_Tick(object sender, EventArgs e)
        {
            // Invoke runs the callback on frmMain's thread and waits for it. -1 is sent, not a
            // count.
            frmMain.Invoke(UpdateProgressBarStatus,-1);
        }

        public void RecoverDeletedFiles()
        {
            // Recovery runs only when no list was passed in. Otherwise this method just stops the
            // timer.
            if (objLstFileDetails == null)
            {
                ProcessStartInfo startInfo = new ProcessStartInfo(Application.StartupPath + "\\RecoverResources\\RecoverApp.exe");
                // With sFilePath "C:\Out", this yields /d "C:\Out\recagent" /cmd followed by the
                // drive, the fixed options and sRecoverOptions between "everything," and
                // ",freespace,search".
                startInfo.Arguments = "/d \"" + sFilePath + "\\recagent\" /cmd " + sDriverName + " options,mode_ext2,fileopt,everything,"
                                       + sRecoverOptions + ",freespace,search";
                try
                {
                    Process proc = new Process();
                    startInfo.UseShellExecute = true;
                    startInfo.CreateNoWindow = true;
                    startInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    proc = Process.Start(startInfo);
                    // Blocks this thread until the tool exits. A launch failure is swallowed, and
                    // loading then reads whatever is already on disk.
                    proc.WaitForExit();
                }
                catch { }

                objLstFileDetails = new List<FileDetails>();
                LoadRecoveredFiles();
            }
            recTimer.Stop();
        }

        private void LoadRecoveredFiles()
        {
            objlstFileNames = new List<string>();
            // Every subfolder counts, and folders recagent.1 to recagent.N are then read. With
            // three subfolders, recagent.1, .2 and .3 are read.
            int iTotalFolders = Directory.GetDirectories(sFilePath + "\\").Length;
            int iTotal = 0, iPhotosCount = 0, iVideosCount = 0, iAudiosCount = 0, iDocumentsCount = 0 , iArchivesCount = 0, iOthersCount = 0;
            for (int i = 1; i <= iTotalFolders; i++)
            {
                String[] oFileNames = Directory.GetFiles(sFilePath + "\\recagent." + i);
                iTotal = iTotal + oFileNames.Length;
                foreach (string item in oFileNames)
                {
                    string sFileName = item.Substring(item.LastIndexOf("\\") + 1, item.Length - (item.LastIndexOf("\\") + 1));
                    // report.xml is skipped in any letter case.
                    if (sFileName.ToLower() != "report.xml")
                    {
                        if (frmMainForm.isFullVer)
                        {
                            // In the full version, files whose names start with lowercase 't' are
                            // deleted from disk, and delete failures are ignored. Otherwise they
                            // are only left out.
                            if (sFileName[0] != 't')
                            {
                                objlstFileNames.Add(item);
                                FileDetails objfileDetails = new FileDetails();
                                objfileDetails.SFileName = item;
                                string sExtension = Path.GetExtension(item);
                                objfileDetails.ObjFileType = Common.GetFileType(sExtension);
                                objLstFileDetails.Add(objfileDetails);
                            }
                            else
                            {
                                try
                                {
                                    File.Delete(item);
                                }
                                catch { } 
                            }
                        }
                        else
                        {
                            if (sFileName[0] != 't')
                            {
                                FileDetails objfileDetails = new FileDetails();
                                objfileDetails.SFileName = item;
                                string sExtension = Path.GetExtension(item);
                                FileType oFileType = Common.GetFileType(Path.GetExtension(item));
                                objfileDetails.ObjFileType = oFileType;
                                objLstFileDetails.Add(objfileDetails);
                                switch (oFileType)
                                {
                                    case FileType.Photo:
                                        iPhotosCount += 1;
                                        break;
                                    case FileType.Video:
                                        iVideosCount += 1;
                                        break;
                                    case FileType.Audio:
                                        iAudiosCount += 1;
                                        break;
                                    case FileType.Document:
                                        iDocumentsCount += 1;
                                        break;
                                    case FileType.Archive:
                                        iArchivesCount += 1;
                                        break;
                                    case FileType.Other:
                                        iOthersCount += 1;
                                        break;

                                }
                            }
                        }
                    }
                }
            }
            
            // The full version hands over the list for paging. Otherwise only the per-type counts
            // and the list are sent.
            if (frmMainForm.isFullVer)
            {
                frmMain.Invoke(UpdatePagingControls, objLstFileDetails, false, false);
            }
            else
            {
                frmMain.Invoke(UpdatefileCounts, objLstFileDetails, iPhotosCount, iVideosCount, iAudiosCount,
                               iDocumentsCount, iArchivesCount, iOthersCount); 
            }
        }
    }
}
