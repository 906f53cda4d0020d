/*
 * Lets the user choose between exporting the current page and exporting chosen file types. On
 * Export it sends the radio state and the six checkbox states through evtUpdateExportOptions, then
 * closes. The checkbox group is enabled only while rbSelectOption is checked.
 */
using System;
using System.Windows.Forms;

namespace PritaRel
{
    public partial class frmExportOptions : Form
    {
        public delegate void UpdateExportOptions(bool isCurrentPage, bool isPhotos, bool isVideo, bool isAudio, bool isDocument, bool isArchive, bool isOthers); 
        public event UpdateExportOptions evtUpdateExportOptions;
        public frmExportOptions()
        {
            InitializeComponent();
            AddEventHandlers();
        }

        private void AddEventHandlers()
        {
            btnExport.Click += new EventHandler(btnExport_Click);
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // With no subscriber, Export does nothing and the form stays open.
            if (evtUpdateExportOptions != null)
            {
                evtUpdateExportOptions(rbCurrentPage.Checked, chkPhotos.Checked, chkVideos.Checked, chkAudios.Checked, chkDocuments.Checked, chkArchives.Checked, chkOthers.Checked);
                this.Close();
            }
        }

        private void rbSelectOption_CheckedChanged(object sender, EventArgs e)
        {
            grpExportOption.Enabled = rbSelectOption.Checked;
        }
    }
}
