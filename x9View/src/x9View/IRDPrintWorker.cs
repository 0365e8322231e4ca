/*
 * Prints an image file's items as IRD or CRD documents on a background thread, optionally limited
 * to the items the user selected. Run narrows the in-memory file on the calling thread, starts the
 * worker and then shows the progress dialog modally. Print saves the narrowed file to a temporary
 * file and finds the configured destination device. It then sets up an x9IRD or x9CRD from the
 * saved settings and hands it to the device. Complete undoes the narrowing with the deleted-object
 * list that PrepareFile recorded, removes the temporary files and reports the outcome to the
 * dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;

using MelsaRia;

using MelsaRia.IRDPrint;

namespace x9View
{
    class IRDPrintWorker : BackgroundWorker
    {
        /// <summary>
        /// Must be set before Run, because PrepareFile and RestoreFile read Count without a null
        /// check; an empty list means the whole file is printed.
        /// </summary>
        public List<x9Obj>       SelectedItems { get; set; }
        /// <summary>
        /// Objects that were already deleted before narrowing, so that RestoreFile can delete them
        /// again after Root.Restore has undeleted everything.
        /// </summary>
        private List<x9Obj>     DeletedObjects { get; set; }

        /// <summary>
        /// GetTempFileName creates the file on disk in the constructor, so each worker holds one
        /// temporary file until RestoreFile deletes it.
        /// </summary>
        private string            TemporaryFile { get; set; }
        /// <summary>
        /// Set by PrepareFile and used as the progress total while printing.
        /// </summary>
        private int             NumberOfItems { get; set; }
        /// <summary>
        /// Derived from the temporary file name by swapping its extension, so tmpA1.tmp becomes
        /// tmpA1.dir; Print creates it and RestoreFile deletes it recursively.
        /// </summary>
        private string           WorkingDirectory { get; set; }

        public Boolean                IsCRD { get; set; }
        public ImageFile               File { get; set; }
        public Boolean           PrintToFile { get; set; }
        public String OutputToFileDestination { get; set; }
        public OpenProgress    ProgressDialog { get; set; }
        public TraceLog              TraceLog { get; set; }
        public Boolean             OnlySelected { get; set; }

        public IRDPrintWorker()
        {
            this.DeletedObjects = new List<x9Obj>();

            // Print runs on a pool thread, while the ProgressChanged and RunWorkerCompleted
            // handlers are raised on the thread that called RunWorkerAsync when it has a Windows
            // Forms synchronization context.
            this.DoWork                 += new DoWorkEventHandler(this.Print);
            this.ProgressChanged        += new ProgressChangedEventHandler(this.ProgressUpdate);
            this.RunWorkerCompleted     += new RunWorkerCompletedEventHandler(this.Complete);

            this.TemporaryFile = System.IO.Path.GetTempFileName();
            this.WorkingDirectory = System.IO.Path.ChangeExtension(this.TemporaryFile, ".dir");
            this.NumberOfItems = 0;
            this.PrintToFile = false;
            this.OutputToFileDestination = null;
            // Needed for CancellationPending to become true, which ProgressCallback passes to the
            // library as doCancel.
            this.WorkerSupportsCancellation = true;
            this.WorkerReportsProgress = true;
        }

        private void Complete(Object sender, RunWorkerCompletedEventArgs e)
        {
            TraceLog.Write("IRDPrintWorker.Complete");
            TraceLog.Write("  Cancelled: {0}", e.Cancelled);
            // e.Result throws once the work has failed or been cancelled.
            TraceLog.Write("  Result: {0}", e.Error == null && !e.Cancelled ? e.Result : null);
            if (e.Error != null)
                TraceLog.Write(e.Error);
            // Runs after errors and cancellation as well, so the in-memory file always gets back
            // its original deletion state.
            this.RestoreFile();
            if (this.ProgressDialog != null)
            {
                this.ProgressDialog.ShowResult(e.Cancelled, e.Error);
                this.ProgressDialog.Hide();
            }
        }

        /// <summary>
        /// Adds one item to the dialog's counter and recomputes the percentage, so item 3 of 8
        /// gives (3000 + 5) / 80 = 37; a zero total gives 0 and avoids dividing by zero.
        /// </summary>
        private void OnCheckProcessed(out Boolean cancel)
        {
            if (this.ProgressDialog != null)
            {
                this.ProgressDialog.Item++;
                Int32 percent = ProgressDialog.TotalRecords != 0 ? (ProgressDialog.Item * 1000 + 5) / (ProgressDialog.TotalRecords * 10) : 0;
                // The dialog is written only when the value changes.
                if (percent != this.ProgressDialog.PercentComplete)
                    this.ProgressDialog.PercentComplete = percent;
                cancel = this.ProgressDialog.IsCancelled;
            }
            else
                cancel = false;
        }

        private void PrepareFile()
        {
            TraceLog.Write("IRDPrintWorker.PrepareFile");
            this.DeletedObjects = new List<x9Obj>();
            
            if (this.SelectedItems.Count > 0)
            {
                // If the user has chosen objects to write, snapshot the current state of the
                // file. Then, delete the file and restore the selected items.
                this.SnapshotDeletedObjects(this.File.Root);
                this.File.Root.Delete();
                foreach (x9Obj x9 in this.SelectedItems)
                {
                    // Selected objects that were already deleted stay deleted, so they are neither
                    // printed nor counted.
                    if (!this.DeletedObjects.Contains(x9))
                        x9.Restore();
                }
                this.NumberOfItems = 0;
                foreach (x9Item item in this.File.Items)
                {
                    if (!item.IsDeleted)
                        this.NumberOfItems++;
                }
            }
            else
                this.NumberOfItems = this.File.ItemCount;
        }

        private void Print(Object sender, DoWorkEventArgs e)
        {
            TraceLog.Write("IRDPrintWorker.Print");
            TraceLog.Write("  Items: {0}", this.NumberOfItems);

            ProgressCallback    callback = new ProgressCallback(this.ProgressCallback);
            UserContext              uc = new UserContext();
            // Lets ProgressCallback report progress and read cancellation through this worker.
            uc.worker = sender as System.ComponentModel.BackgroundWorker;
            
            if (!Directory.Exists(this.WorkingDirectory))
                Directory.CreateDirectory(this.WorkingDirectory);

            // Write the file out to the temp file name.
            uc.Reset();
            uc.op = "Writing...";
            // The callback passes CancellationPending to Save, and the check below stops before
            // printing so Complete sees Cancelled.
            this.File.Save(this.TemporaryFile, File_Types.x9StreamType.e937, File_Types.x9StreamOptions.SnapshotOnly, 
                ByteOrder.Little, CodePage.ASCII, callback, uc);
            if (this.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            try
            {
                // Find the specified printer name in the list of installed printers.
                String destinationName = MelsaRia.IRDPrint.Settings.Default.Destination;
                List<x9Device> devices = x9Device.Installed;
                x9Device device = null;
                // The first installed device whose Description matches the configured destination
                // wins.
                foreach (x9Device d in devices)
                {
                    if (d.Description == destinationName)
                    {
                        device = d;
                        break;
                    }
                }
                if (device == null)
                {
                    MessageBoxEx.Show("Selected printer is no longer available.", "ERROR");
                    // Returns without an error, a cancellation or a Result, so Complete logs a
                    // null result.
                    return;
                }

                // IsCRD picks the CRD form; both read the temporary file that was just written.
                x9IRD ird = this.IsCRD ? new x9CRD(this.TemporaryFile) : new x9IRD(this.TemporaryFile);
                IRD_SETTINGS settings = MelsaRia.IRDPrint.Settings.Default.PrinterSettings[destinationName];

                // Only local printers get offsets, scaling, trays, density and type; other devices
                // always get OutputToFileDestination.
                if (device is x9Printer)
                {
                    x9Printer printer = device as x9Printer;
                    ird.FrontSideOffsets = new PointF(settings.Front_XOffset, settings.Front_YOffset);
                    ird.FrontSideScaling = new PointF(settings.Front_XScale, settings.Front_YScale);
                    ird.BackSideOffsets  = new PointF(settings.Back_XOffset,  settings.Back_YOffset);
                    ird.BackSideScaling  = new PointF(settings.Back_XScale,   settings.Back_YScale);
                
                    x9Tray mainTray     = x9Tray.Default;
                    x9Tray separatorTray = x9Tray.Default;
                    // A tray that no description matches stays x9Tray.Default, and if both
                    // settings name the same tray, both roles use it.
                    foreach (x9Tray tray in printer.Trays)
                    {
                        if (tray.Description == settings.MainPaperTray)
                            mainTray = tray;
                        if (tray.Description == settings.SeparatorPaperTray)
                            separatorTray = tray;
                    }


                    ird.MainTray        = mainTray;
                    ird.SeparatorTray   = separatorTray;
                    ird.PrintDensity    = settings.PrintDensity;
                    ird.PrinterType     = settings.PrinterType;
                    // A local printer writes to a file only when PrintToFile is set.
                    if (this.PrintToFile)
                        ird.OutputToFileDestination = this.OutputToFileDestination;
                }
                else // Not local printer
                {
                    ird.OutputToFileDestination = this.OutputToFileDestination;
                }

                // Set up static IRD parameters
                ird.CreationDate                = DateTime.Now;
                ird.CreatorRoutingNumber        = MelsaRia.IRDPrint.Settings.Default.RoutingNumber;
                ird.DPI                         = MelsaRia.IRDPrint.Settings.Default.ImageResolution;
                ird.GenerateSeparatorPages      = settings.GenerateSeparators;
                ird.IsQualifiedReturn           = settings.QualifiedReturn;
                ird.nUp                         = settings.nUp;
                ird.ReverseFrontAndBack         = settings.ReverseFrontAndBack;
                ird.Void                        = settings.VOID;
                // Each range spans 0 to Int32.MaxValue, so no cash letter, bundle or item is left
                // out by position; selection was already done by PrepareFile.
                ird.CashLetterRange             = new System.Range(0, Int32.MaxValue);
                ird.BundleRange                 = new System.Range(0, Int32.MaxValue);
                ird.ItemRange                   = new System.Range(0, Int32.MaxValue);

                String tempDirectory = this.WorkingDirectory;
                // An empty working directory falls back to the system temporary path.
                if (tempDirectory.Length == 0)
                    tempDirectory = System.IO.Path.GetTempPath();

                Guid g = Guid.NewGuid();
                String outputPath = System.IO.Path.Combine(tempDirectory, g.ToString());
                // A GUID plus the process id, for example <dir>\<guid>.1234, gives each run its
                // own subfolder.
                outputPath = outputPath + "." + Process.GetCurrentProcess().Id.ToString();

                try 
                {
                    System.IO.Directory.CreateDirectory(outputPath);
                }
                catch (Exception)
                {
                    // If the subfolder cannot be created, the library works directly in the parent
                    // directory.
                    outputPath = tempDirectory;
                }

                ird.WorkDirectory = outputPath;
                
                // Actually print the file.
                uc.Reset();
                uc.op = "Printing...";
                this.ProgressDialog.Reset();
                // Progress during printing is measured against the count of undeleted items from
                // PrepareFile.
                this.ProgressDialog.TotalRecords = this.NumberOfItems;
                this.ProgressDialog.Text = "Printing...";
                TraceLog.Write("Printing");
                try
                {
                    device.Print(ird);
                    // Result is 0 on success and -1 when the library throws x9Exception. Other
                    // exceptions are traced by the outer catch and reach Complete as the error.
                    e.Result = 0;
                }
                catch (System.x9Exception ex)
                {
                    e.Result = -1;
                    TraceLog.Write(ex);
                }
                TraceLog.Write("  result: {0}", e.Result);

            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex);
                // Rethrowing lets BackgroundWorker pass the exception to Complete as e.Error.
                throw;
            }
  
        }

        /// <summary>
        /// The library calls this during Save and passes uc back as userContext; it copies the
        /// counts into the context, raises ProgressChanged and asks to cancel only when the worker
        /// has a pending cancellation.
        /// </summary>
        private void ProgressCallback(int percentComplete, int recordsProcessed, object userContext, out bool doCancel)
        {
            UserContext context = (UserContext)userContext;
            context.recordsProcessed = recordsProcessed;
            context.percentComplete = percentComplete;
            if (context.worker != null)
            {
                context.worker.ReportProgress(percentComplete, userContext);
                doCancel = context.worker.CancellationPending;
            }
            else
                doCancel = false;
        }

        private void ProgressUpdate(Object sender, ProgressChangedEventArgs e)
        {
        }

        private void RestoreFile()
        {
            // Root.Restore undeletes the whole tree, and the loop then deletes the recorded
            // objects again, which brings back the state from before PrepareFile.
            TraceLog.Write("IRDPrintWorker.RestoreFile");
            if (this.SelectedItems.Count > 0)
            {
                this.File.Root.Restore();
                foreach (x9Obj x9 in this.DeletedObjects)
                    x9.Delete();
            }
            // Cleanup failures are logged rather than thrown, so Complete can still report to the
            // dialog.
            try 
            {
                TraceLog.Write("  Delete \"{0}\"", this.TemporaryFile);
                System.IO.File.Delete(this.TemporaryFile);
            }
            catch (Exception e)
            {
                TraceLog.Write(e);
            }
            try 
            {
                TraceLog.Write("  Delete \"{0}\"", this.WorkingDirectory);
                // The recursive delete also removes the per-run GUID subfolder made in Print.
                System.IO.Directory.Delete(this.WorkingDirectory, true);
            }
            catch (Exception e)
            {
                TraceLog.Write(e);
            }
        }

        public void Run()
        {
            if (this.ProgressDialog != null)
            {
                this.ProgressDialog.Text = "Printing IRD...";
                // Gives the dialog a reference to this worker.
                this.ProgressDialog.WorkerThread = this;
                this.ProgressDialog.Refresh();
                this.ProgressDialog.Reset();
            }
            // Must come before RunWorkerAsync so that Print saves the narrowed file.
            this.PrepareFile();
            this.RunWorkerAsync();
            // Blocks the caller until the dialog closes; Complete hides it once the work is done.
            this.ProgressDialog.ShowDialog();
        }

        private void SnapshotDeletedObjects(x9Obj obj)
        {
            // A deleted object is recorded and its children are not visited, so only the top
            // deleted node of each branch is kept.
            if (obj.IsDeleted)
                this.DeletedObjects.Add(obj);
            else if (!(obj is x9Item))
            {
                // Items are leaves here; other objects are searched through those of their
                // Components that are x9Obj.
                foreach (x9EnumerableObject component in obj.Components)
                {
                    if (component is x9Obj)
                        this.SnapshotDeletedObjects((x9Obj) component);
                }
            }
        }
    }
}
