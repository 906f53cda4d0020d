/*
 * Runs a recovery pass for one device and feeds the results to a loading form. The constructor
 * binds delegate fields to the form's update methods and starts a one-second timer that keeps
 * calling the form's progress handler. RecoverDeletedFiles clears the views and, only when no list
 * was passed in, watches the output folder, runs an external recovery tool as a hidden child
 * process and blocks its calling thread until the tool exits. While the tool runs, each file it
 * creates is classified, appended to the shared list and handed to the matching view through the
 * form's Invoke. After the tool exits, the watcher is stopped, results are reloaded, the form is
 * told recovery ended and the timer stops.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Diagnostics;
using System.IO;

namespace PritaRel.Class
{
    public partial class SDRecoverThread
    {
        #region Update UI

        /// <summary>
        /// Each delegate type matches the signature of a form method, so Control.Invoke can run
        /// that method on the form's UI thread; this one carries the list, one count per category
        /// and a last flag.
        /// </summary>
        public delegate void UpdateRecoverfileCount(List<FileDetails> objFileNames, int iPhotos, int iVideos, int iAudios, int iDocuments, int iArchives, int iOther, bool last);
        public delegate void UpdateProgress(int iValue);
        public delegate void UpdatePagingDetails(List<FileDetails> objlstFileNames, bool isNext, bool isPrevious);
        public delegate void UpdateCurrentPage(int iSelectedPage);

        public delegate void UpdatePhotosView(FileDetails objlstFileName);
        public delegate void UpdateVideosView(FileDetails objlstFileName);
        public delegate void UpdateAudiosView(FileDetails objlstFileName);
        public delegate void UpdateDocumentsView(FileDetails objlstFileName);
        public delegate void UpdateArchivesView(FileDetails objlstFileName);
        public delegate void UpdateOthersView(FileDetails objlstFileName);
        public delegate void StopRecoveryView();
        public delegate void ClearViews();

        /// <summary>
        /// Declared as Form but assigned the frmLoadData passed to the constructor; every Invoke in
        /// this class marshals through it.
        /// </summary>
        public Form frmMain;
        /// <summary>
        /// Public and filled in by the constructor; assigning a different delegate redirects where
        /// that category's updates go.
        /// </summary>
        public UpdatePhotosView UpdatePhotosViewList;
        public UpdateVideosView UpdateVideosViewList;
        public UpdateDocumentsView UpdateDocumentsViewList;
        public UpdateArchivesView UpdateArchivesViewList;
        public UpdateOthersView UpdateOthersViewList;
        public UpdateAudiosView UpdateAudiosViewList;
        public ClearViews ClearViewsList;
        public StopRecoveryView StopRecoveryViewList;
        public UpdateProgress UpdateProgressBarStatus;
        public UpdatePagingDetails UpdatePagingControls;
        public UpdateRecoverfileCount UpdatefileCounts;
        public UpdateCurrentPage UpdateCurrentPageForDetails;

        #endregion

        /// <summary>
        /// A Windows Forms timer, so Tick runs on the thread that pumps the message loop, not on a
        /// pool thread.
        /// </summary>
        internal Timer recTimer = new Timer();

        //MixPanelHandler
        Dependencies.MixPanelHandler mixPanel = new Dependencies.MixPanelHandler();
        
        //Values for Icon Changing
        private const uint SHGFI_ICON = 0x000000100;
        /// <summary>
        /// Flags for SHGetFileInfo; the large-icon value is zero, meaning the small-icon bit is
        /// simply absent.
        /// </summary>
        private const uint SHGFI_SMALLICON = 0x000000001;// get small icon
        private const uint SHGFI_LARGEICON = 0x000000000;// get large icon

        //Recovered Files
        private List<FileDetails> objLstFileDetails = null;
        private List<string> objlstFileNames = new List<string>();

        //Watchers
        private FileSystemWatcher watcher = null;

        //File Paths
        public string sRecoverOptions = "";
        public string sDriverName = "";
        public string sFilePath = "";

        /// <summary>
        /// Stuct for file information
        /// </summary>
        private struct SHFILEINFO
        {
            /// <summary>
            /// The layout mirrors the native shell SHFILEINFO, with fixed 260- and 80-character
            /// buffers, so its marshalled size is what goes in cbSizeFileInfo.
            /// </summary>
            public IntPtr hIcon;
            public int iIcon;
            public int dwAttributes;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string szDisplayName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
            public string szTypeName;
        }

        /// <summary>
        /// For geting file details
        /// </summary>
        /// <param name="pszPath"></param>
        /// <param name="dwFileAttributes"></param>
        /// <param name="psfi"></param>
        /// <param name="cbSizeFileInfo"></param>
        /// <param name="uFlags"></param>
        /// <returns></returns>
        [DllImport("shell32.dll")]
        static extern IntPtr SHGetFileInfo(string pszPath, uint dwFileAttributes, ref SHFILEINFO psfi, uint cbSizeFileInfo, uint uFlags);

        /// <summary>
        /// COnstructor
        /// </summary>
        /// <param name="objItemFileDetails"></param>
        /// <param name="sRecoverLocation"></param>
        /// <param name="sOptions"></param>
        public SDRecoverThread(frmLoadData objProcess, List<FileDetails> objItemFileDetails, string sRecoverLocation, string sOptions, string sDriver)
        {
            frmMain = objProcess;
            objLstFileDetails = objItemFileDetails;
            this.sFilePath = sRecoverLocation;
            this.sRecoverOptions = sOptions;
            this.sDriverName = sDriver;
            // The timer starts in the constructor, so ticks begin one second after construction,
            // before recovery has started, and continue until RecoverDeletedFiles stops it.
            recTimer.Interval = 1000;
            recTimer.Enabled = true;
            recTimer.Start();
            // Attaching the handler after Start loses no tick, because the first one fires only
            // after the full interval.
            recTimer.Tick += new EventHandler(recTimer_Tick);
            // The -1 sent on each tick carries no count; it only signals that work is still going
            // on.
            UpdateProgressBarStatus = new UpdateProgress(objProcess.UpdateProgressStatus);
            UpdatePagingControls = new UpdatePagingDetails(objProcess.CreatePagingControls);
            UpdatefileCounts = new UpdateRecoverfileCount(objProcess.UpdateRecoverCounts);
            UpdatePhotosViewList = new UpdatePhotosView(objProcess.UpdatePhotosView);
            UpdateVideosViewList = new UpdateVideosView(objProcess.UpdateVideosView);
            UpdateAudiosViewList = new UpdateAudiosView(objProcess.UpdateAudioView);
            UpdateDocumentsViewList = new UpdateDocumentsView(objProcess.UpdateDocumentsView);
            UpdateArchivesViewList = new UpdateArchivesView(objProcess.UpdateArchiveView);
            UpdateOthersViewList = new UpdateOthersView(objProcess.UpdateOthersView);
            ClearViewsList = new ClearViews(objProcess.ClearViews);
            StopRecoveryViewList = new StopRecoveryView(objProcess.StopRecoveryView);
        }

        /// <summary>
        /// Inform that progress is not over yet
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void recTimer_Tick(object sender, EventArgs e)
        {
            //Inform that progress is not over yet
            frmMain.Invoke(UpdateProgressBarStatus, -1);
        }

        /// <summary>
        /// Recover deleted files
        /// </summary>
        public void RecoverDeletedFiles()
        {
            //Clear Viewes
            frmMain.Invoke(ClearViewsList);
            //Check Previous Recovered Files
            if (objLstFileDetails == null)
            {
                // The list must exist before the watcher starts, because file_created appends to
                // it from the first event.
                objLstFileDetails = new List<FileDetails>();
                // The tool is told to write into a recagent subfolder of sFilePath, which is why
                // the watcher starts first and includes subdirectories. With sFilePath "C:\Out",
                // sDriverName "b" and sRecoverOptions "jpg", the arguments become /d
                // "C:\Out\recagent" /cmd /dev/sdb fileopt,everything,jpg,search.
                StartFilesWatcher();
                //Start To Recover Files                
                string arguments = "/d \""+sFilePath+"\\recagent\" " +
                                  "/cmd " +
                                  "/dev/sd"+sDriverName+" " +
                                   "fileopt,everything," + sRecoverOptions + ",search";

                Process process = new Process();
                process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                // FileName is taken whole, so spaces in the startup path need no quotes.
                process.StartInfo.FileName = Application.StartupPath + "\\RecoverResources\\photorec_win.exe";
                process.StartInfo.Arguments = arguments;
                process.Start();
                // Waits with no timeout; meanwhile new files reach the views only through
                // file_created on watcher threads.
                process.WaitForExit(); 
                process.Dispose();
                // Stopping the watcher before reloading ensures no late callback appends to the
                // list while it is rebuilt.
                StopFilesWatcher();
                // The list filled during the run is replaced by an empty one, so
                // LoadRecoveredFiles starts from nothing rather than from the watcher's entries.
                objLstFileDetails = new List<FileDetails>();
                LoadRecoveredFiles(true);
                //Update Complete Signal
                frmMain.Invoke(StopRecoveryViewList);
            }
            // Runs on both paths, so a caller that passed in a list gets its views cleared and the
            // timer stopped without the tool running.
            recTimer.Stop();
        }

        /// <summary>
        /// Stop File Watchers
        /// </summary>
        private void StopFilesWatcher()
        {
            // Events are disabled first, and file_created takes the same lock, so a callback still
            // on its way finds the watcher dropped and adds nothing.
            lock (this)
            {
                // Assumes StartFilesWatcher has run; a null watcher here would throw.
                watcher.EnableRaisingEvents = false;
                watcher = null;
            }
        }

        /// <summary>
        /// Start File watcher
        /// </summary>
        private void StartFilesWatcher()
        {
            // Watches only file-name changes, which is enough for Created events, and recursively,
            // because the output lands in a subfolder.
            watcher = new FileSystemWatcher();
            watcher.Path = sFilePath;
            watcher.NotifyFilter = NotifyFilters.FileName;
            watcher.Created += new FileSystemEventHandler(file_created);
            watcher.Changed += new FileSystemEventHandler(file_changed);
            watcher.Renamed += new RenamedEventHandler(file_renamed);
            watcher.IncludeSubdirectories = true;
            watcher.EnableRaisingEvents = true;
        }

        /// <summary>
        /// Log changed file
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void file_changed(object sender, FileSystemEventArgs e)
        {
            // Only logs to the debug output; it affects neither the list nor the views.
            Debug.WriteLine("{0} changed.", e.FullPath);
        }

        /// <summary>
        /// For Renaming Files
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void file_renamed(object sender, FileSystemEventArgs e)
        {
            // Logging only, like file_changed.
            Debug.WriteLine("{0} renamed.", e.FullPath);
        }

        /// <summary>
        /// Add newly created file in Listview
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void file_created(object sender, FileSystemEventArgs e)
        {
            // Runs on a watcher thread, not the UI thread. Only the running watcher's events count.
            lock (this)
            if (e.ChangeType == WatcherChangeTypes.Created && sender == watcher)
            {
                // The file is checked again because it may have been removed or renamed before
                // this callback runs; report.xml is excluded from the results.
                Debug.WriteLine("{0} created.", e.FullPath);
                FileInfo dFileInfo = new FileInfo(e.FullPath);
                if (dFileInfo.Exists && !dFileInfo.Name.Equals("report.xml"))
                {
                    // A type outside the six cases below is still added to the list but sent to no
                    // view.
                    FileType fType = Common.GetFileType(dFileInfo.Extension);
                    FileDetails objTemp = new FileDetails();
                    objTemp.SFileName = dFileInfo.FullName;
                    objTemp.ObjFileType = fType;
                    // Added while holding the lock that StopFilesWatcher also takes, so appends
                    // cannot overlap the watcher being dropped.
                    objLstFileDetails.Add(objTemp);
                    switch (fType)
                    {
                        case PritaRel.FileType.Photo:
                            // Invoke waits for the form's handler to finish, so the lock stays
                            // held until the view has been updated; StopFilesWatcher waits for
                            // that too.
                            frmMain.Invoke(UpdatePhotosViewList, objTemp);
                            break;
                        case PritaRel.FileType.Video:
                            frmMain.Invoke(UpdateVideosViewList, objTemp);
                            break;
                        case PritaRel.FileType.Audio:
                            frmMain.Invoke(UpdateAudiosViewList, objTemp);
                            break;
                        case PritaRel.FileType.Document:
                            frmMain.Invoke(UpdateDocumentsViewList, objTemp);
                            break;
                        case PritaRel.FileType.Archive:
                            frmMain.Invoke(UpdateArchivesViewList, objTemp);
                            break;
                        case PritaRel.FileType.Other:
                            frmMain.Invoke(UpdateOthersViewList, objTemp);
                            break;
                    }
                }
            }
        }
    }
}
