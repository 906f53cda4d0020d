/*
 * Gathers the files from numbered recagent.N subfolders of sFilePath into objLstFileDetails, tags
 * each with a file type from its extension, and hands the result to the form. report.xml is
 * skipped on both paths. Names starting with 't' are deleted in the full version and skipped
 * otherwise. The full version also records each path in objlstFileNames and calls
 * UpdatePagingControls. The other path counts files per type and passes those counts with lastStep
 * to UpdatefileCounts.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO;

namespace PritaRel.Class
{
    public partial class SDRecoverThread
    {
        private void LoadRecoveredFiles(bool lastStep)
        {
            // Only the name list is reset here; objLstFileDetails is appended to, so repeated
            // calls add to what it already holds.
            objlstFileNames = new List<string>();
            // Every recagent.* subfolder counts, and folders recagent.1 to recagent.N are then read.
            // With three such subfolders, recagent.1, .2 and .3 are read.
            int iTotalFolders = Directory.GetDirectories(sFilePath + "\\", "recagent.*").Length;
            int iPhotosCount = 0, iVideosCount = 0, iAudiosCount = 0, iDocumentsCount = 0 , iArchivesCount = 0, iOthersCount = 0;
            for (int i = 1; i <= iTotalFolders; i++)
            {
                String[] oFileNames = Directory.GetFiles(sFilePath + "\\recagent." + i);
                foreach (string item in oFileNames)
                {
                    string sFileName = Path.GetFileName(item);
                    // ToLower makes this compare case-insensitive, so REPORT.XML is skipped too.
                    if (sFileName.ToLower() != "report.xml")
                    {
                        if (frmMainForm.isFullVer)
                        {
                            // Only the first character is tested and case matters, so a name
                            // starting with 'T' is kept.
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
                                // A failed delete is ignored, and the file is still left out of
                                // the list.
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
                                FileType oFileType = Common.GetFileType(Path.GetExtension(item));
                                objfileDetails.ObjFileType = oFileType;
                                objLstFileDetails.Add(objfileDetails);
                                // A type that matches none of these cases is still listed but
                                // counted nowhere.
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
            
            // Invoke runs the update on the form's thread and waits for it to finish before this
            // method returns.
            if (frmMainForm.isFullVer)
            {
                frmMain.Invoke(UpdatePagingControls, objLstFileDetails, false, false);
            }
            else
            {
                // lastStep is passed on only here; the full-version path does not use it.
                frmMain.Invoke(UpdatefileCounts, objLstFileDetails, iPhotosCount, iVideosCount, iAudiosCount,
                               iDocumentsCount, iArchivesCount, iOthersCount, lastStep);
            }
        }
    }
}
