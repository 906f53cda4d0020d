/*
 * Drives frmLoadData through the Ui helpers to cover scanning, per-tab file lists, paging,
 * tab-change events, tab painting and export. Each test gets its own random temp folder and a
 * shown form. The constructor and Dispose both reset the static full-version flag, so trial and
 * full-version tests cannot affect each other. The scan test runs this assembly again under mono,
 * so that Main, not the test host, performs the scan with SD_CARDS pointing at a generated card
 * image, and then checks what Main prints. Private recovery steps are reached by reflection.
 */
using PritaRel.Class;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace PritaRel.Tests
{
    public class LoadDataTests : IDisposable
    {
        /// <summary>
        /// Unique per test, because xUnit builds a new class instance for every test; written files
        /// and recovery folders live here.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly frmLoadData form = new frmLoadData();

        public LoadDataTests()
        {
            Directory.CreateDirectory(folder);
            // Every test starts in trial mode, and tests that need the full version set the flag
            // themselves.
            frmMainForm.isFullVer = false;
            form.Show();
        }

        public void Dispose()
        {
            // Reset again because isFullVer is static and shared across the whole run.
            frmMainForm.isFullVer = false;
            form.Hide();
            form.Dispose();
        }

        /// <summary>
        /// Item texts of the named list view, in list order.
        /// </summary>
        string[] Names(string view)
        {
            return Ui.Find<ListView>(form, view).Items.Cast<ListViewItem>().Select(item => item.Text).ToArray();
        }

        /// <summary>
        /// Tab captions, which the loader rewrites to carry counts such as "Photos (1)".
        /// </summary>
        string[] Tabs()
        {
            return Ui.Find<TabControl>(form, "tabFiles").TabPages.Cast<TabPage>().Select(page => page.Text).ToArray();
        }

        /// <summary>
        /// Writes a real file so export has something to copy, and types it from its extension just
        /// as the app does. The default text "new" lets the skip test tell a copied file from one
        /// already present.
        /// </summary>
        FileDetails File(string name, string text = "new")
        {
            string path = Path.Combine(folder, name);
            System.IO.File.WriteAllText(path, text);
            return new FileDetails { SFileName = path, ObjFileType = Common.GetFileType(Path.GetExtension(name)) };
        }

        /// <summary>
        /// A card image of zeros with a PNG and a PDF written at 512-byte boundaries.
        /// </summary>
        static void WriteCard(string path)
        {
            // 1 MiB image, that is 2048 sectors of 512 bytes, all zero except for the two files.
            byte[] card = new byte[1024 * 1024];
            // The PNG is given as Base64 so the test needs no binary asset.
            byte[] png = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAgAAAAICAIAAABLbSncAAAAEklEQVR4nGP4z8CAFWEXHbQS" +
                                                  "APs4P8Hh3HhYAAAAAElFTkSuQmCC");
            // A minimal one-page PDF with catalog, pages and page objects and a trailer.
            byte[] pdf = System.Text.Encoding.ASCII.GetBytes("%PDF-1.4\n1 0 obj<</Type/Catalog/Pages 2 0 R>>endobj\n" +
                "2 0 obj<</Type/Pages/Kids[3 0 R]/Count 1>>endobj\n3 0 obj<</Type/Page/Parent 2 0 R/MediaBox[0 0 9 9]>>endobj\n" +
                "trailer<</Root 1 0 R>>\n%%EOF\n");
            // Offset 512 × 8 = 4096, the start of sector 8.
            png.CopyTo(card, 512 * 8);
            // Offset 512 × 64 = 32768, the start of sector 64, leaving 28672 bytes after the PNG's
            // start.
            pdf.CopyTo(card, 512 * 64);
            System.IO.File.WriteAllBytes(path, card);
        }

        /// <summary>
        /// dotnet test runs this assembly in the SDK's test host, but the scan starts the tool
        /// from Application.StartupPath. So the scan runs in a child process of this assembly,
        /// started from the output folder that holds RecoverResources.
        /// </summary>
        public static int Main(string[] args)
        {
            // Runs only as the child process started by ScanShowsEachRecoveredFileInItsTab; it
            // prints results for the parent to match.
            frmLoadData screen = new frmLoadData();
            screen.Show();
            // Registered before the click that opens frmRecoverOptions, so the callback is waiting
            // when that dialog appears.
            Ui.Answer<frmRecoverOptions>(options =>
            {
                // First listed device: the parent points SD_CARDS at a folder holding only
                // card1.img.
                options.cmbRecoverDrives.SelectedIndex = 0;
                // Only photos are enabled, which matches "Images=True Videos=False" in the
                // parent's expected output.
                options.chkPhotos.Checked = true;
                Ui.Click(options, "Scan");
            });
            Ui.Click(screen, "Scan");
            // Pumps messages until Scan is enabled again, which marks the end of the scan.
            Ui.PumpUntil(() => Ui.Find<Button>(screen, "btnScan").Enabled);
            // One line per tab in the form "caption: names"; the parent matches lines like Photos
            // \(1\): f\d+\.png.
            foreach (TabPage page in Ui.Find<TabControl>(screen, "tabFiles").TabPages)
                Console.WriteLine(page.Text + ": " + string.Join(" ", ((ListView)page.Controls[0]).Items.Cast<ListViewItem>().Select(item => item.Text)));
            Console.WriteLine(Ui.Find<Label>(screen, "lblStatus").Text);
            return 0;
        }

        [Fact]
        public void ScanShowsEachRecoveredFileInItsTab()
        {
            Directory.CreateDirectory(Path.Combine(folder, "cards"));
            WriteCard(Path.Combine(folder, "cards", "card1.img"));
            // Runs this test assembly as a program under mono. CodeBase is a file URI, so it is
            // turned into a local path and then quoted.
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + new Uri(typeof(LoadDataTests).Assembly.CodeBase).LocalPath + "\"")
            {
                // Shell execute must be off for standard output to be redirected.
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            // Set only in the child's environment, so its scan sees just the generated card
            // folder.
            start.EnvironmentVariables["SD_CARDS"] = Path.Combine(folder, "cards");
            using (Process scan = Process.Start(start))
            {
                // All output is read before WaitForExit, so a full pipe buffer cannot stall the
                // child.
                string output = scan.StandardOutput.ReadToEnd();
                scan.WaitForExit();
                // The drive appears by its image file name, and the analytics line records which
                // types were enabled.
                Assert.Contains("Mixpanel Scan Selected Drive=card1.img Images=True Videos=False", output);
                Assert.Matches(@"\nPhotos \(1\): f\d+\.png\r?\n", output);
                // Carriage returns are stripped so this holds for both line endings. The card
                // holds a PDF, but only photos were enabled, so none is listed.
                Assert.Contains("\nDocuments (0): \n", output.Replace("\r", ""));
                Assert.Contains("Scan complete: 1 file(s) found", output);
                // The closing analytics line counts the one recovered image.
                Assert.Contains("Mixpanel Recovered Items Images=1 Videos=0 Music=0 Documents=0", output);
            }
        }

        [Fact]
        public void RecoverOptionsCheckTheirFieldsAndBuildTheToolOptions()
        {
            Directory.CreateDirectory(Path.Combine(folder, "cards"));
            // An empty image file is enough to appear in the device list.
            System.IO.File.WriteAllText(Path.Combine(folder, "cards", "Card One.img"), "");
            // Set on this process because the dialog runs in-process here; the variable is
            // process-wide.
            Environment.SetEnvironmentVariable("SD_CARDS", Path.Combine(folder, "cards"));
            using (frmRecoverOptions options = new frmRecoverOptions())
            {
                options.Show();
                string drive = null, toolOptions = null;
                // Captures the drive and option string the dialog sends on a valid Scan.
                options.evtUpdateRecoverOptions += (sDrive, sOptions) => { drive = sDrive; toolOptions = sOptions; };
                // Answers the next message box and returns its text; set up again before each
                // click expected to show one.
                Func<string> message = Ui.AnswerMessageBox();
                Ui.Click(options, "Scan");
                // No device is selected yet, so validation stops at the first check.
                Assert.Equal("Please select your device", message());

                options.cmbRecoverDrives.SelectedIndex = 0;
                message = Ui.AnswerMessageBox();
                Ui.Click(options, "Scan");
                // A device alone is not enough; at least one type must be checked.
                Assert.Equal("Please select atleast one option", message());

                options.chkPhotos.Checked = true;
                Ui.Click(options, "Scan");
                // The event receives "card", not the listed name "Card One.img".
                Assert.Equal("card", drive);
                // After a leading token, the string is extension,state pairs in a fixed order.
                // With only Photos checked, jpg, png, bmp, gif, tif and ico are enabled, and every
                // video, audio, document and archive type is disabled.
                Assert.Equal("disable,jpg,enable,png,enable,bmp,enable,gif,enable,tif,enable,ico,enable," +
                             "mov,disable,mpg,disable,asf,disable,mkv,disable,riff,disable,m2ts,disable," +
                             "mp3,disable,amr,disable,aif,disable,ogg,disable,ra,disable,rm,disable," +
                             "txt,disable,doc,disable,pdf,disable,zip,disable,rar,disable", toolOptions);

                CheckBox selectAll = Ui.Find<CheckBox>(options, "chkSelectAll");
                selectAll.Checked = true;
                // Select All checks all six types, Others included, and the counter follows.
                Assert.Equal(6, options.iSelectionCount);
                Assert.True(options.chkOthers.Checked);
                options.chkVideos.Checked = false;
                // Unchecking one type drops the count to 5 and clears Select All, leaving the
                // other boxes checked.
                Assert.Equal(5, options.iSelectionCount);
                Assert.False(selectAll.Checked);
            }
        }

        /// <summary>
        /// Loads a recovery folder as the tool leaves it, with its report and a 't' file.
        /// </summary>
        void LoadRecoveredFolder()
        {
            Directory.CreateDirectory(Path.Combine(folder, "recagent.1"));
            Directory.CreateDirectory(Path.Combine(folder, "other"));
            // report.xml and t3.png sit beside the recovered f1.png and f2.pdf; the tests check
            // that neither is listed.
            foreach (string name in new[] { "f1.png", "f2.pdf", "report.xml", "t3.png" })
                File(Path.Combine("recagent.1", name));
            // Its timer is stopped at once, so only the explicit load below fills the form.
            SDRecoverThread recovery = new SDRecoverThread(form, new List<FileDetails>(), folder, "", "card");
            recovery.recTimer.Stop();
            // Invoked by reflection because LoadRecoveredFiles is private; true is passed as its
            // only argument.
            typeof(SDRecoverThread).GetMethod("LoadRecoveredFiles", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(recovery, new object[] { true });
        }

        [Fact]
        public void TrialShowsTheCountsOfTheRecoveredFiles()
        {
            LoadRecoveredFolder();
            // Trial captions carry counts, and f2.pdf counts under Documents.
            Assert.Equal(new[] { "Photos (1)", "Videos (0)", "Audios (0)", "Documents (1)", "Archives (0)", "Others (0)" }, Tabs());
            Assert.Equal(new[] { "f1.png" }, Names("lvPhotos"));
            Assert.Empty(Names("lvOthers"));
            // Trial mode leaves the t-prefixed file on disk.
            Assert.True(System.IO.File.Exists(Path.Combine(folder, "recagent.1", "t3.png")));
        }

        [Fact]
        public void FullVersionPagesTheRecoveredFilesAndDeletesTheTFiles()
        {
            frmMainForm.isFullVer = true;
            LoadRecoveredFolder();
            Assert.Equal(new[] { "f1.png" }, Names("lvPhotos"));
            Assert.Equal(new[] { "f2.pdf" }, Names("lvDocuments"));
            Assert.Empty(Names("lvOthers"));
            // Two files fit on one page, so the pager shows only page 1.
            Assert.Equal(new[] { "1" }, Ui.Find<FlowLayoutPanel>(form, "pnlPaging").Controls.Cast<Control>().Select(c => c.Text));
            // The full version deletes the t-prefixed file after loading.
            Assert.False(System.IO.File.Exists(Path.Combine(folder, "recagent.1", "t3.png")));
        }

        [Fact]
        public void PageLinksShowTheirPage()
        {
            // 120 photos at 50 per page give pages of 50, 50 and 20 items.
            List<FileDetails> files = Enumerable.Range(1, 120).Select(i => new FileDetails { SFileName = "p" + i + ".png", ObjFileType = FileType.Photo }).ToList();
            form.CreatePagingControls(files, true, true);
            FlowLayoutPanel links = Ui.Find<FlowLayoutPanel>(form, "pnlPaging");
            // The current page is a plain Label and the other pages are links; page 1 has no
            // Previous.
            Assert.Equal(new[] { "Label 1", "LinkLabel 2", "LinkLabel 3", "LinkLabel Next" }, links.Controls.Cast<Control>().Select(c => c.GetType().Name + " " + c.Text));
            Assert.Equal(50, Names("lvPhotos").Length);

            LinkLabel page3 = links.Controls.OfType<LinkLabel>().First(link => link.Text == "3");
            // Fires the protected OnLinkClicked directly, just as a user click would.
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page3, new object[] { new LinkLabelLinkClickedEventArgs(page3.Links[0]) });
            Assert.Equal(new[] { "LinkLabel Previous", "LinkLabel 1", "LinkLabel 2", "Label 3" }, links.Controls.Cast<Control>().Select(c => c.GetType().Name + " " + c.Text));
            // Page 3 starts at (3 − 1) × 50 + 1 = 101 and holds the last 20 items.
            Assert.Equal(Enumerable.Range(101, 20).Select(i => "p" + i + ".png"), Names("lvPhotos"));
        }

        [Fact]
        public void ChangingTabSendsItsIndex()
        {
            Assert.Equal(new[] { "Photos", "Videos", "Audios", "Documents", "Archives", "Others" }, Tabs());
            // Console output is captured because the tab-change event is written there.
            TextWriter console = Console.Out;
            StringWriter events = new StringWriter();
            Console.SetOut(events);
            try
            {
                Ui.Find<DoubleBufferedTabControl>(form, "tabFiles").SelectedIndex = 2;
            }
            finally
            {
                // Restored in finally, so a failure cannot leave later tests writing into this
                // buffer.
                Console.SetOut(console);
            }
            // Selecting index 2 (Audios) writes exactly one event carrying that index.
            Assert.Equal("Mixpanel Tab Home Index=2", events.ToString().Trim());
        }

        [Fact]
        public void TabsRepaintTheirLowerPartAndTakeAnySize()
        {
            DoubleBufferedTabControl tabs = Ui.Find<DoubleBufferedTabControl>(form, "tabFiles");
            // Reads the private off-screen bitmap by reflection.
            FieldInfo buffer = typeof(DoubleBufferedTabControl).GetField("buffer", BindingFlags.NonPublic | BindingFlags.Instance);
            Bitmap first = (Bitmap)buffer.GetValue(tabs);
            tabs.Size = new Size(0, 0);
            // Resizing disposes the old buffer, and reading Width from a disposed Bitmap throws
            // ArgumentException.
            Assert.Throws<ArgumentException>(() => first.Width);
            tabs.Size = new Size(300, 200);
            using (Bitmap screen = new Bitmap(300, 200))
            using (Graphics g = Graphics.FromImage(screen))
            {
                // Only the lower half is clipped and painted into a separate bitmap.
                Rectangle lower = new Rectangle(0, 100, 300, 100);
                g.SetClip(lower);
                typeof(Control).GetMethod("OnPaint", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tabs, new object[] { new PaintEventArgs(g, lower) });
                // The bottom-middle pixel must differ from the plain control colour, which shows
                // the lower part is drawn as well.
                Assert.NotEqual(SystemColors.Control.ToArgb(), screen.GetPixel(150, 199).ToArgb());
            }
        }

        [Fact]
        public void FullVersionExportsTheCheckedTypes()
        {
            frmMainForm.isFullVer = true;
            // a.png is a photo and b.pdf a document; only photos are chosen for export below.
            form.CreatePagingControls(new List<FileDetails> { File("a.png"), File("b.pdf") }, false, false);
            string destination = Directory.CreateDirectory(Path.Combine(folder, "export")).FullName;
            // The destination is preselected, so the folder dialog only needs confirming.
            form.dlgExportFolder.SelectedPath = destination;
            // Nested answers: the options dialog picks the select option and Photos, then the
            // folder dialog, a "DialogForm", is confirmed with OK once Export opens it.
            Ui.Answer<frmExportOptions>(options =>
            {
                Ui.Find<RadioButton>(options, "rbSelectOption").Checked = true;
                options.chkPhotos.Checked = true;
                Ui.Answer(f => f.GetType().Name == "DialogForm", folderDialog => Ui.Click(folderDialog, "OK"));
                Ui.Click(options, "Export");
            });
            Ui.Click(form, "Export");
            // Pumps messages until the status reports completion.
            Ui.PumpUntil(() => Ui.Find<Label>(form, "lblStatus").Text.StartsWith("Export complete"));
            // Only the checked photo type is copied.
            Assert.Equal(new[] { "a.png" }, Directory.GetFiles(destination).Select(Path.GetFileName));
            Assert.Equal("Export complete: 1 file(s) exported to " + destination, Ui.Find<Label>(form, "lblStatus").Text);
        }

        [Fact]
        public void TrialDoesNotExport()
        {
            form.CreatePagingControls(new List<FileDetails> { File("a.png") }, false, false);
            bool opened = false;
            // If the options dialog ever opens, this records it and closes it so the test cannot
            // hang.
            Ui.Answer<frmExportOptions>(options => { opened = true; options.Close(); });
            Func<string> message = Ui.AnswerMessageBox();
            Ui.Click(form, "Export");
            // In trial mode a message mentioning the full version appears instead of the dialog.
            Assert.Contains("full version", message());
            Assert.False(opened);
        }

        [Fact]
        public void ExportSkipsAFileAlreadyInTheDestination()
        {
            string destination = Directory.CreateDirectory(Path.Combine(folder, "export")).FullName;
            // A file of the same name but different content already exists.
            System.IO.File.WriteAllText(Path.Combine(destination, "a.png"), "old");
            // Runs the transfer class directly, without going through the form's Export button.
            new FileTransfers(form, destination, new List<FileDetails> { File("a.png"), File("b.pdf") }).TransferFiles();
            // The existing file is left as it was, not overwritten.
            Assert.Equal("old", System.IO.File.ReadAllText(Path.Combine(destination, "a.png")));
            Assert.Equal("new", System.IO.File.ReadAllText(Path.Combine(destination, "b.pdf")));
            // Skipping a file still ends with the completion status.
            Assert.StartsWith("Export complete", Ui.Find<Label>(form, "lblStatus").Text);
        }
    }
}
