/*
 * Copies each listed file into one destination folder, keeping only its file name, and reports
 * each target path and the end of the run back to the owning form. The constructor takes two of
 * that form's update methods as delegates. TransferFiles then calls them through the form's Invoke
 * so they run on the form's UI thread, which lets the copy loop itself run on another thread.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace PritaRel.Class
{
    public class FileTransfers
    {
        public delegate void UpdateProgress(int iValue, string sStatusMsg);
        public UpdateProgress UpdateProgressBarStatus;
        public delegate void UpdateStatus();
        public UpdateStatus UpdateExportStatus;
        public Form frmMain = null;
        public List<FileDetails> objLstAllFiles;
        public string sDestLocation = "";
        public FileTransfers(frmLoadData objParentForm, string sToLocation, List<FileDetails> objLstFileDetails)
        {
            frmMain = objParentForm;
            objLstAllFiles = objLstFileDetails;
            sDestLocation = sToLocation;
            UpdateProgressBarStatus = objParentForm.UpdateProgressStatusWithStatus;
            UpdateExportStatus = objParentForm.UpdateExportStatus;
        }

        public void TransferFiles()
        {
            string sFileName;
            foreach (FileDetails objItem in objLstAllFiles)
            {
                // Keeps the name after the last folder separator, so "C:\a\f1.jpg" gives "f1.jpg".
                sFileName = Path.GetFileName(objItem.SFileName);
                frmMain.Invoke(UpdateProgressBarStatus, -1, Path.Combine(sDestLocation, sFileName));
                // A file already present at the target is left untouched, so two sources with the
                // same name in different folders copy only the first.
                if (!File.Exists(Path.Combine(sDestLocation, sFileName)))
                {
                    File.Copy(objItem.SFileName, Path.Combine(sDestLocation, sFileName)); 
                }
            }
            frmMain.Invoke(UpdateExportStatus);
        }
    }
}
