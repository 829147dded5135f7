/*
 * Drives the two firmware windows through their private click handlers and checks what they show
 * and what reaches the card. Each test first builds its input in the temp folder: either a raw
 * image of seeded filler bytes with a header or identifier inside, or a zip package with a
 * serialized PackInfo manifest. It then shows the window and creates a User, whose answerers give
 * that file to every file dialog and record and close every message box. While the download
 * threads run, PumpUntil pumps messages and the tests sample the progress bar. The finally blocks
 * wait for the threads before closing the form, then dispose the User and delete the files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using Advantech.FWPacker;
using Advantech.Motion;
using MotionNaviUtility;
using MotionNaviUtility.DockForm.GlobalForm;
using UtilityControl;
using UtilityControl.CommonClass;
using Xunit;
using static TestSupport;

/// <summary>
/// The firmware windows (FormFirmwareDownload, FormFWUpdate) through their handlers, against the
/// driver stand-in's download steps; dialogs are answered as a user would (file chosen, OK).
/// </summary>
public class FirmwareTests
{
    /// <summary>
    /// While alive, answers the dialogs that open on any thread: a file dialog with File, a
    /// message box as TestSupport.CloseMessageBoxes does ("caption: text" kept in Messages, which
    /// may be the list that ExeTests.OnUiThread's own answerer fills).
    /// </summary>
    sealed class User : IDisposable
    {
        /// <summary>
        /// The path given to each file dialog; the package test changes it between clicks so that
        /// the next dialog gets the other package.
        /// </summary>
        public string File;
        /// <summary>
        /// Answer locks this list, so the Idle answerer and the test-thread answerer never close
        /// the same boxes at once; an initializer may replace it with a list shared with another
        /// answerer.
        /// </summary>
        public List<string> Messages = new List<string>();
        /// <summary>
        /// Disposing this registration ends the test-thread answerer.
        /// </summary>
        readonly IDisposable onTestThread;

        public User()
        {
            // Two answerers for two threads: Idle answers the download threads' own message boxes, Every the test thread's.
            Application.Idle += Answer;
            // The step returns false, so Every keeps running it until Dispose.
            onTestThread = Every(() => { Answer(null, EventArgs.Empty); return false; });
        }

        /// <summary>
        /// Touches only visible forms that belong to the calling thread (InvokeRequired false), so
        /// each answerer handles just its own thread's dialogs; a form whose private "owner" field
        /// holds a FileDialog is that dialog's window.
        /// </summary>
        void Answer(object sender, EventArgs e)
        {
            lock (Messages)
            {
                // ToArray takes a snapshot, because answering a dialog closes forms and changes
                // OpenForms during the loop.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !f.InvokeRequired).ToArray())
                    if (form.GetType().GetField("owner", Any)?.GetValue(form) is FileDialog dialog)
                        FileDialogAnswered(dialog, File);
                CloseMessageBoxes(Messages);
            }
        }

        public void Dispose()
        {
            // After both unregistrations no dialog is answered any more, so Dispose comes after
            // Close in the tests.
            Application.Idle -= Answer;
            onTestThread.Dispose();
        }
    }

    /// <summary>
    /// Closes the window once its download threads have ended: their last steps Invoke the UI,
    /// and FormClosing joins them.
    /// </summary>
    static void Close(Form form, params string[] threads)
    {
        // A thread field that is null counts as ended, because null?.IsAlive != true is true.
        Func<bool> ended = () => threads.All(name => Field<Thread>(form, name)?.IsAlive != true);
        // Pumping lets the threads' final Invoke calls run; if they are still alive after 10
        // seconds the form is left open, since FormClosing would join a thread that waits on this
        // very thread.
        PumpUntil(ended, 10000);
        if (ended())
            form.Close();
    }

    /// <summary>
    /// Random name in the temp folder plus the given extension; the caller deletes the file.
    /// </summary>
    static string TempFile(string extension, byte[] content)
    {
        string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + extension);
        File.WriteAllBytes(path, content);
        return path;
    }

    /// <summary>
    /// A seeded Random gives the same bytes on every run, e.g. seeds 1 and 2 make the 2000 bytes
    /// before and the 60000 bytes after the identifier.
    /// </summary>
    static byte[] Filler(int length, int seed)
    {
        var bytes = new byte[length];
        new Random(seed).NextBytes(bytes);
        return bytes;
    }

    [Fact]
    public void DspFirmwareOfTheCardDownloadsWithProgressTo100()
    {
        // a PCI-1245E image: its identifier, then the 13-character version the window shows
        byte[] id = Encoding.ASCII.GetBytes("+.+.+.+.+.+.+.+._08_PCI-1245E_1.3.2.0      ");
        // The identifier sits at offset 2000, so it is found inside the image rather than at its
        // start.
        string path = TempFile(".ldr", Filler(2000, 1).Concat(id).Concat(Filler(60000, 2)).ToArray());
        var form = new FormFirmwareDownload(Common.LstScanDevices[1]);
        form.Show();
        var user = new User { File = path };
        try
        {
            // The handler opens a file dialog that the User answers with path; the text boxes then
            // show that path and the version read from the image.
            Click(form, "button1_Click");
            Assert.Equal(path, Field<TextBox>(form, "txb_FilePath").Text);
            // Trim, because the version in the identifier is followed by padding spaces.
            Assert.Equal("1.3.2.0", Field<TextBox>(form, "txb_FileVersion").Text.Trim());

            var bar = Field<ProgressBar>(form, "pb_Firmware");
            // Each pumped value is recorded so the test can prove that an intermediate value was
            // shown, not only the final 100.
            var seen = new List<int>();
            Click(form, "btnStartDownload_Click");
            // Waits for both the full bar and the message box, since either may come first.
            PumpUntil(() => { seen.Add(bar.Value); return bar.Value == 100 && user.Messages.Count > 0; }, 10000);

            Assert.Contains(seen, v => v > 0 && v < 100);
            Assert.Equal(100, bar.Value);
            // Assert.Single also proves that no other box, such as an error, appeared.
            Assert.StartsWith("Firmware Download: Download DSP firmware has completed!", Assert.Single(user.Messages));
            // The start button is enabled again once the download has finished.
            Assert.True(Field<Button>(form, "btn_StartDownload").Enabled);
        }
        finally
        {
            // Both download threads, "thread" and "thread1", are waited for.
            Close(form, "thread", "thread1");
            user.Dispose();
            File.Delete(path);
        }
    }

    [Fact]
    public void FpgaFirmwareDownloadsAndAMissingFileGivesTheDownloadError()
    {
        // FPGA .bin header: name at 4, function at 20, hardware version at 28, version at 36
        byte[] header = Encoding.ASCII.GetBytes("\0\0\0\0PCI-1245E\0\0\0\0\0\0\0U7      1.0     2.1     ");
        string path = TempFile(".bin", header.Concat(Filler(30000, 3)).ToArray());
        var form = new FormFirmwareDownload(Common.LstScanDevices[1]);
        form.Show();
        var user = new User { File = path };
        var bar = Field<ProgressBar>(form, "pb_FPGA");
        var start = Field<Button>(form, "btn_FPGA_StartDownload");
        try
        {
            Click(form, "btn_FPGA_OpenFile_Click");
            // The header fields are space-padded, hence Trim; "U7" is the function field at 20 and
            // "2.1" the version at 36.
            Assert.Equal("U7", Field<TextBox>(form, "tb_DevFunc").Text.Trim());
            Assert.Equal("2.1", Field<TextBox>(form, "tb_CPLDVersion").Text.Trim());

            Click(form, "btn_FPGA_StartDownload_Click");
            PumpUntil(() => bar.Value == 100 && start.Enabled && user.Messages.Count > 0, 10000);
            Assert.Equal(100, bar.Value);
            Assert.StartsWith("Firmware Download: Download FPGA firmware has completed!", Assert.Single(user.Messages));

            // Deleting the file before the second start makes the same path unreadable, which
            // produces the error box.
            File.Delete(path);
            // Cleared so that Single checks only the second run's box.
            user.Messages.Clear();
            Click(form, "btn_FPGA_StartDownload_Click");
            PumpUntil(() => start.Enabled && user.Messages.Count > 0, 10000);
            Assert.Equal("Firmware Download: Download FPGA Error!", Assert.Single(user.Messages));
            // Waited for separately, because the bar may return to 0 after the error box is
            // closed.
            PumpUntil(() => bar.Value == 0, 10000);
            Assert.Equal(0, bar.Value);
        }
        finally
        {
            Close(form, "thread", "thread1");
            user.Dispose();
            // Repeated here to cover a failure before the first delete; File.Delete does not throw
            // for a missing file.
            File.Delete(path);
        }
    }

    /// <summary>A package (the stand-in's format) of files: name, version, supported type, content.</summary>
    static string Package(params Tuple<string, string, string, byte[]>[] files)
    {
        // The package is a zip with one entry per file, followed by a pack.xml manifest.
        string package = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".bin");
        var info = new PackInfo();
        using (ZipArchive zip = ZipFile.Open(package, ZipArchiveMode.Create))
        {
            foreach (var f in files)
            {
                // Each file lists one supported device type, and its description is built from its
                // version.
                info.FileInfos.Add(new PackInfo.FileInfo
                {
                    Filename = f.Item1,
                    Version = f.Item2,
                    Description = "firmware " + f.Item2,
                    SupportedDevices = { new PackInfo.FileInfo.DeviceType { Type = f.Item3 } },
                });
                using (Stream s = zip.CreateEntry(f.Item1).Open())
                    s.Write(f.Item4, 0, f.Item4.Length);
            }
            // Written after the loop, so the manifest lists every file added.
            using (Stream s = zip.CreateEntry("pack.xml").Open())
                new XmlSerializer(typeof(PackInfo)).Serialize(s, info);
        }
        return package;
    }

    [Fact]
    public void PackageListsTheSelectedCardsFilesAndDownloadsTheChosenOneExtractedByteForByte()
    {
        byte[] dsp = Filler(40000, 4);
        // This file supports a different type from the selected card, so the package for the other
        // cards holds only it.
        var ecat = Tuple.Create("ecat.bin", "2.0.0.0", "PCIE1203", Filler(100, 6));
        string package = Package(Tuple.Create("fpga.bin", "1.1", "PCIE1245", Filler(100, 5)),
            Tuple.Create("dsp.ldr", "1.0.0.2", "PCIE1245", dsp), ecat);
        // Nothing in this package fits the selected card, which gives the "No supported firmware"
        // box.
        string otherCards = Package(ecat);
        // Shared by WithMainWindow's answerer and the User, so every box lands in this one list.
        var messages = new List<string>();
        try
        {
            ExeTests.WithMainWindow(main =>
            {
                // the PCIE-1245, a 1.0 card, chosen in the device tree; Tool > Firmware download
                var tree = CommonVar.frmDevice.tviewDevices;
                // Selecting this node is what binds the firmware window to this card, as checked
                // at the top of the callback.
                tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "PCIE-1245 BID#2");
                MotionDevice card = Common.LstScanDevices.Single(d => d.DeviceName == "PCIE-1245 BID#2");
                // Registered before the toolbar click below, because that click is what opens the
                // window and runs this callback.
                ExeTests.WhenShown<FormFWUpdate>(form =>
                {
                    // Starts with the other cards' package so that the first open shows the
                    // rejection.
                    var user = new User { File = otherCards, Messages = messages };
                    try
                    {
                        Assert.Same(card, Field<MotionDevice>(form, "blindingDevice"));
                        Click(form, "btnOpenFile_Click");
                        Assert.Equal(new[] { "Firmware Download: No supported firmware in this package." }, messages);
                        messages.Clear();

                        user.File = package;
                        Click(form, "btnOpenFile_Click");
                        var grid = Field<DataGridView>(form, "dgvPack");
                        var rows = grid.Rows.Cast<DataGridViewRow>().ToList();
                        // Only the two files of the selected card's type are listed, in package
                        // order; ecat.bin is left out.
                        Assert.Equal(new[] { "fpga.bin", "dsp.ldr" }, rows.Select(r => r.Cells["colName"].Value).ToArray());
                        Assert.Equal(new[] { "1.1", "1.0.0.2" }, rows.Select(r => r.Cells["colVersion"].Value).ToArray());
                        // Every row starts selected.
                        Assert.All(rows, r => Assert.Equal(true, r.Cells["colSel"].Value));
                        Assert.Empty(messages);

                        // the user leaves out the first file; the second is extracted as it was packed
                        rows[0].Cells["colSel"].Value = false;
                        // The row's Tag is passed as the int that ExtractPackage takes, and the
                        // file it returns must hold exactly the packed dsp bytes.
                        string extracted = (string)Call(form, "ExtractPackage", (int)rows[1].Tag);
                        Assert.Equal(dsp, File.ReadAllBytes(extracted));

                        // the warning is answered OK, then the download runs to its finished message
                        var bar = Field<ProgressBar>(form, "pbFirmware");
                        var seen = new List<int>();
                        Click(form, "btn_StartDownload_Click");
                        // Two boxes are expected: the warning answered OK, then the completion
                        // message.
                        PumpUntil(() => { seen.Add(bar.Value); return messages.Count == 2 && Field<Button>(form, "btnStartDownload").Enabled; }, 10000);

                        Assert.Contains(seen, v => v > 0 && v < 100);
                        double rate = 0;
                        // Reading the rate back from the card proves the download reached it: the
                        // call returns 0 and the rate is 100.
                        Assert.Equal(0u, card.GetDSPFrmWareDwnLoadRate(ref rate));
                        Assert.Equal(100, rate);
                        Assert.StartsWith("Firmware Download: Download DSP firmware has completed!", messages[1]);
                        // the finished text, or the rate timer's last tick after it ("100.00 %")
                        Assert.Equal("100.00%", Field<Label>(form, "lblPercentage").Text.Replace(" ", ""));
                        // The "Temp" extraction folder in the working directory is gone once the
                        // download is done.
                        Assert.False(Directory.Exists("Temp"));
                    }
                    finally
                    {
                        // This window's only download thread is "downloadThread".
                        Close(form, "downloadThread");
                        user.Dispose();
                    }
                });
                // This click opens FormFWUpdate, which runs the WhenShown callback above.
                Field<ToolStripButton>(main, "DSPDownLoad").PerformClick();
            }, messages);
        }
        finally
        {
            // Deleted only after the main window has closed.
            File.Delete(package);
            File.Delete(otherCards);
        }
    }
}
