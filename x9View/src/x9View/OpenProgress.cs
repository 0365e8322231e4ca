using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace x9View
{
    /// <summary>
    /// The progress dialog of a background job. The job sets its values from its own thread; they
    /// are only stored there, and a timer on the dialog's thread shows them and closes the dialog
    /// once the job hides it.
    /// </summary>
    public class OpenProgress : Form
    {
        private volatile string m_text;

        private volatile int m_item;

        private volatile int m_totalRecords;

        private volatile int m_percentComplete;

        private volatile bool m_isCancelled;

        private volatile bool m_isHidden;

        private IContainer components;

        private ProgressBar m_progress;

        private Button m_cancel;

        private Timer m_timer;

        /// <summary>
        /// Constructor.
        /// </summary>
        public OpenProgress()
        {
            InitializeComponent();
            m_text = "";
        }

        /// <summary>
        /// Gets or sets the job, which the Cancel button asks to stop.
        /// </summary>
        public BackgroundWorker WorkerThread { get; set; }

        /// <summary>
        /// Gets or sets the number of the item being worked on.
        /// </summary>
        public int Item
        {
            get { return m_item; }
            set { m_item = value; }
        }

        /// <summary>
        /// Gets or sets the number of items the job works on.
        /// </summary>
        public int TotalRecords
        {
            get { return m_totalRecords; }
            set { m_totalRecords = value; }
        }

        /// <summary>
        /// Gets or sets the percentage done.
        /// </summary>
        public int PercentComplete
        {
            get { return m_percentComplete; }
            set { m_percentComplete = value; }
        }

        /// <summary>
        /// Gets whether the user has cancelled the job.
        /// </summary>
        public bool IsCancelled
        {
            get { return m_isCancelled; }
        }

        /// <summary>
        /// Gets or sets the dialog's caption.
        /// </summary>
        public new string Text
        {
            get { return m_text; }
            set { m_text = value; }
        }

        /// <summary>
        /// Starts the counters again.
        /// </summary>
        public void Reset()
        {
            m_item = 0;
            m_percentComplete = 0;
        }

        /// <summary>
        /// Closes the dialog.
        /// </summary>
        public new void Hide()
        {
            m_isHidden = true;
        }

        /// <summary>
        /// Tells the user how the job ended when it ended by an error.
        /// </summary>
        public void ShowResult(bool cancelled, Exception error)
        {
            if (error != null)
            {
                MessageBoxEx.Show(error.Message, m_text);
            }
        }

        /// <summary>
        /// Starts showing the job's values.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            m_timer.Start();
        }

        /// <summary>
        /// Shows the values the job has set.
        /// </summary>
        private void OnTick(object sender, EventArgs e)
        {
            base.Text = m_text;
            m_progress.Value = Math.Max(0, Math.Min(100, m_percentComplete));
            if (m_isHidden)
            {
                m_timer.Stop();
                DialogResult = DialogResult.OK;
                base.Hide();
            }
        }

        /// <summary>
        /// Asks the job to stop.
        /// </summary>
        private void m_cancel_Click(object sender, EventArgs e)
        {
            m_isCancelled = true;
            if (WorkerThread != null)
            {
                WorkerThread.CancelAsync();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Initializes the component.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            m_progress = new ProgressBar();
            m_cancel = new Button();
            m_timer = new Timer(components);
            SuspendLayout();
            m_progress.Location = new Point(12, 12);
            m_progress.Name = "m_progress";
            m_progress.Size = new Size(296, 20);
            m_cancel.Location = new Point(122, 41);
            m_cancel.Name = "m_cancel";
            m_cancel.Size = new Size(75, 23);
            m_cancel.Text = "Cancel";
            m_cancel.Click += new EventHandler(m_cancel_Click);
            m_timer.Interval = 100;
            m_timer.Tick += new EventHandler(OnTick);
            ClientSize = new Size(320, 76);
            ControlBox = false;
            Controls.Add(m_progress);
            Controls.Add(m_cancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "OpenProgress";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
        }
    }
}
