/*
 * Drives printing through MainForm.Print and IRDPrintWorker on an STA thread via Sta.Run. Each
 * test then reads the account the print engine writes to the output file, or the trace log, to see
 * what reached the engine. Settings.Default is shared and changed in place: tests set resolution,
 * routing number, printer settings and destination before a job, and read Destination back
 * afterwards. AnswerMessageBoxes keeps modal boxes from blocking the thread and records what they
 * said. xUnit does not run tests of the same "Forms" collection in parallel.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MelsaRia.IRDPrint;
using Xunit;

namespace x9View.Tests
{
    /// <summary>
    /// Printing from the main window through IRDPrintWorker and the print library, down to the
    /// engine stand-in (stubs/x9plib), which writes an account of its job to the output file.
    /// </summary>
    [Collection("Forms")]
    public class PrintTests
    {
        private static string Output(string extension)
        {
            // A "N" GUID plus the given extension makes a unique path in TestFiles.Folder.
            return Path.Combine(TestFiles.Folder, Guid.NewGuid().ToString("N") + extension);
        }

        /// <summary>
        /// Starts a timer that notes each message box the job shows, as "caption: text", and clicks its OK.
        /// </summary>
        private static Timer AnswerMessageBoxes(List<string> messages)
        {
            // A Windows Forms timer ticks on the thread that pumps messages, so it still fires
            // while a modal box runs its own loop. Callers hold it in a using, and disposing it
            // stops the timer.
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += (s, e) =>
            {
                // ToList takes a snapshot first, because clicking OK closes the box and changes
                // Application.OpenForms during the loop.
                foreach (MessageBoxEx box in Application.OpenForms.OfType<MessageBoxEx>().ToList())
                {
                    messages.Add(box.Text + ": " + box.Controls["m_text"].Text);
                    ((Button)box.Controls["m_ok"]).PerformClick();
                }
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void PrintsSelectionThenWholeFileToTheFileDevice()
        {
            string path = TestFiles.Write(new long[] { 100, 200, 300 });
            string selected = Output(".pdf"), whole = Output(".pdf");
            MelsaRia.IRDPrint.Settings.Default.ImageResolution = 300;
            MelsaRia.IRDPrint.Settings.Default.RoutingNumber = "111000025";
            // nUp 2 and VOID true are expected back in the account as "nUp: 2" and "void=1".
            MelsaRia.IRDPrint.Settings.Default.PrinterSettings["PDF File"] = new IRD_SETTINGS { nUp = 2, VOID = true };
            Sta.Run(() =>
            {
                using (MainForm form = new MainForm(path))
                {
                    form.Show();
                    TreeView tree = Sta.Find<TreeView>(form, "m_tree");
                    // The node three levels down is the bundle, and its second child is one item,
                    // so the selected print must report "items: 1".
                    tree.SelectedNode = tree.Nodes[0].Nodes[0].Nodes[0].Nodes[1];
                    form.Print("PDF File", selected);
                    // Selecting the root prints the whole file, and three items are expected.
                    tree.SelectedNode = tree.Nodes[0];
                    form.Print("PDF File", whole);

                    TreeNode bundle = tree.Nodes[0].Nodes[0].Nodes[0];
                    // After both prints the bundle still shows three items, and no node is marked
                    // deleted, so printing left the file unchanged.
                    Assert.Equal(3, bundle.Nodes.Count);
                    Assert.All(new[] { tree.Nodes[0], tree.Nodes[0].Nodes[0], bundle }.Concat(bundle.Nodes.Cast<TreeNode>()),
                        n => Assert.False(((x9Obj)n.Tag).IsDeleted));
                    form.Close();
                }
            });
            Assert.Equal("PDF File", MelsaRia.IRDPrint.Settings.Default.Destination);

            string account = File.ReadAllText(selected);
            Assert.Contains("items: 1\n", account);
            foreach (string header in new[] { "01", "10", "20", "70", "90", "99" })
                Assert.Contains("type " + header + ": 1\n", account);
            Assert.Contains("output: PDF file://" + selected + "\n", account);
            Assert.Contains("nUp: 2\nDPI: 300\n", account);
            // The creator line is the routing number followed by today's date as yyyyMMdd.
            Assert.Contains("creator: 111000025 " + DateTime.Now.ToString("yyyyMMdd") + "\n", account);
            Assert.Contains("void=1 crd=0", account);

            Assert.Contains("items: 3\n", File.ReadAllText(whole));

            // A Level 30 file opens as the default CRD standard and prints as CRDs.
            string crd = Output(".pdf");
            Sta.Run(() =>
            {
                using (MainForm form = new MainForm(TestFiles.Write(level: "30")))
                {
                    form.Show();
                    form.Print("PDF File", crd);
                    form.Close();
                }
            });
            Assert.Contains("void=1 crd=1", File.ReadAllText(crd));
        }

        [Fact]
        public void EngineErrorGivesResultMinusOneAndItsText()
        {
            // The output path lies in a folder that does not exist, so the engine cannot create
            // its file; the trace must show result -1 and the engine's text.
            string path = TestFiles.Write();
            string trace = Output(".log");
            Sta.Run(() =>
            {
                using (MainForm form = new MainForm(path))
                {
                    form.Show();
                    // The trace file is set before Print, so the whole job is logged.
                    form.TraceLog.File = trace;
                    form.Print("PDF File", Path.Combine(TestFiles.Folder, "no such folder", "out.pdf"));
                    form.Close();
                }
            });
            string text = File.ReadAllText(trace);
            Assert.Contains("  result: -1", text);
            Assert.Contains("unable to create file", text);
        }

        /// <summary>
        /// The user's Cancel as the work starts, as OpenProgress's Cancel button asks it.
        /// </summary>
        private class CancelledWorker : IRDPrintWorker
        {
            /// <summary>
            /// CancelAsync is called before base.OnDoWork, so the cancel is already pending when
            /// the work begins.
            /// </summary>
            protected override void OnDoWork(System.ComponentModel.DoWorkEventArgs e)
            {
                CancelAsync();
                base.OnDoWork(e);
            }
        }

        [Fact]
        public void ErrorOrCancelEndsTheJobWithItsMessage()
        {
            ImageFile file = new ImageFile();
            ProgressCallback progress = (int p, int r, object c, out bool cancel) => cancel = false;
            file.Open(TestFiles.Write(), Standard.UCD, progress, new UserContext(), false);
            file.Parse(progress, new UserContext(), false);
            string output = Output(".pdf"), trace = Output(".log");
            var messages = new List<string>();
            // Every run reuses the same parsed file, an empty selection, the same output and trace
            // paths, and a new progress dialog. The dialog is disposed after Run returns.
            Action<IRDPrintWorker> run = worker => Sta.Run(() =>
            {
                using (AnswerMessageBoxes(messages))
                {
                    worker.File = file;
                    worker.SelectedItems = new List<x9Obj>();
                    worker.OutputToFileDestination = output;
                    worker.TraceLog = new TraceLog { EnableFile = true, File = trace };
                    worker.ProgressDialog = new OpenProgress();
                    worker.Run();
                    worker.ProgressDialog.Dispose();
                    worker.TraceLog.File = null;
                }
            });

            // The destination has no printer settings entry, so reading it throws KeyNotFoundException.
            MelsaRia.IRDPrint.Settings.Default.Destination = "PDF File";
            MelsaRia.IRDPrint.Settings.Default.PrinterSettings.Remove("PDF File");
            // The message box's caption is "Printing IRD..."; its text must also appear in the
            // trace, on the line after "  Result: ".
            run(new IRDPrintWorker());
            Assert.StartsWith("Printing IRD...: ", Assert.Single(messages));
            Assert.Contains("  Result: \n" + messages[0].Substring("Printing IRD...: ".Length) + "\n", File.ReadAllText(trace));

            MelsaRia.IRDPrint.Settings.Default.Destination = "PDF File";
            // Messages accumulate across runs, so the cancel message is the second entry.
            run(new CancelledWorker());
            Assert.Equal("Printing IRD...: Save cancelled.", messages[1]);
            // A job cancelled as it starts must leave no output file behind.
            Assert.False(File.Exists(output));
        }

        [Fact]
        public void DestinationNotInstalledStopsWithTheWorkersMessage()
        {
            string path = TestFiles.Write();
            string trace = Output(".log");
            var messages = new List<string>();
            Sta.Run(() =>
            {
                using (MainForm form = new MainForm(path))
                using (AnswerMessageBoxes(messages))
                {
                    form.Show();
                    form.TraceLog.File = trace;
                    // An unknown printer name yields the worker's message, and the trace holds no
                    // "Printing" line, so the job stopped before printing began.
                    form.Print("No Such Printer", null);
                    form.Close();
                }
            });
            Assert.Equal("ERROR: Selected printer is no longer available.", Assert.Single(messages));
            Assert.DoesNotContain("Printing", File.ReadAllText(trace));
        }
    }
}
