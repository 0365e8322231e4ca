using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using MelsaRia.IRDPrint;
using MelsaRia.x9IF;

namespace x9View
{
    /// <summary>
    /// The viewer's main window: a tree of the opened file's objects, the bundle panel for the
    /// object selected in it, and the analysis log below them.
    /// </summary>
    public class MainForm : Form
    {
        private string m_path;

        private ImageFile m_file;

        private List<AnalyzeLogItem> m_logItems;

        private WindowPosition m_position;

        private TraceLog m_trace;

        private MenuStrip m_menu;

        private ToolStripMenuItem m_fileMenu;

        private ToolStripMenuItem m_open;

        private ToolStripMenuItem m_print;

        private ToolStripMenuItem m_exit;

        private ToolStripMenuItem m_pluginsMenu;

        private SplitContainer m_hSplit;

        private SplitContainer m_vSplit;

        private TreeView m_tree;

        private BundlePanel m_bundlePanel;

        private AnalyzeLog m_log;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="path">The file to open when the window loads, or null.</param>
        public MainForm(string path)
        {
            InitializeComponent();
            m_path = path;
            m_position = new WindowPosition();
            m_trace = new TraceLog();
            m_trace.EnableFile = true;
            m_trace.Title = "x9View";
            m_trace.File = Path.Combine(Path.GetTempPath(), "x9View.log");
            foreach (IPlugin plugin in FindPlugins())
            {
                m_pluginsMenu.DropDownItems.Add(plugin.Name, null, m_plugin_Click).Tag = plugin;
            }
        }

        /// <summary>
        /// Finds the plug-ins: the public classes that implement IPlugin and have a parameterless
        /// constructor, in the assemblies of the Plugins folder beside x9View.exe.
        /// </summary>
        private static List<IPlugin> FindPlugins()
        {
            List<IPlugin> plugins = new List<IPlugin>();
            string folder = Path.Combine(Path.GetDirectoryName(typeof(MainForm).Assembly.Location), "Plugins");
            if (!Directory.Exists(folder))
                return plugins;
            foreach (string file in Directory.GetFiles(folder, "*.dll"))
            {
                Type[] types;
                try
                {
                    types = Assembly.LoadFrom(file).GetExportedTypes();
                }
                catch (Exception)
                {
                    continue;
                }
                foreach (Type type in types)
                {
                    if (typeof(IPlugin).IsAssignableFrom(type) && !type.IsAbstract && type.GetConstructor(Type.EmptyTypes) != null)
                        plugins.Add((IPlugin)Activator.CreateInstance(type));
                }
            }
            return plugins;
        }

        /// <summary>
        /// Gets the trace log of the print jobs.
        /// </summary>
        public TraceLog TraceLog
        {
            get { return m_trace; }
        }

        /// <summary>
        /// Opens a file as x9Cmd does, analyzes it and shows it.
        /// </summary>
        public void Open(string path)
        {
            ApplicationSettings settings = ApplicationSettings.GetSettings();
            Standard.Default937 = settings.Default937;
            Standard.Default180 = settings.Default180;
            Standard.DefaultUCD = settings.DefaultUCD;
            Standard.DefaultCRD = settings.DefaultCRD;

            UserContext context = new UserContext();
            ProgressCallback cb = new ProgressCallback(UpdateProgress);
            if (m_file != null)
                m_file.Close();
            try
            {
                m_logItems = new List<AnalyzeLogItem>();
                m_file = new ImageFile();
                m_file.UpdateFields = true;
                m_file.EventCreated += m_file_EventCreated;
                m_file.EventDeleted += m_file_EventDeleted;
                m_file.Open(path, null, cb, context, false);
                if (m_file.Standard.GetParser(m_file) == null)
                {
                    context.Reset();
                    m_file.Parse(cb, context, settings.UseAbsoluteIndices);
                }
                context.Reset();
                m_file.Analyze(cb, context);
            }
            catch (Exception er)
            {
                m_file.Close();
                m_file = null;
                MessageBoxEx.Show(er.Message, "x9View");
                return;
            }

            Text = "x9View - " + Path.GetFileName(path);
            ShowFile();
        }

        /// <summary>
        /// Shows the opened file: its tree, the bundle panel and the analysis log.
        /// </summary>
        private void ShowFile()
        {
            m_tree.BeginUpdate();
            m_tree.Nodes.Clear();
            AddNode(m_tree.Nodes, m_file.Root as x9Obj);
            m_tree.ExpandAll();
            m_tree.EndUpdate();
            m_bundlePanel.Open(m_file);
            m_bundlePanel.SelectedObject = null;
            m_log.Open(m_logItems);
        }

        /// <summary>
        /// Prints the IRDs of the opened file to the destination (the output file for a file
        /// device): only the object selected in the tree when it is not the file itself.
        /// </summary>
        public void Print(string destination, string output)
        {
            MelsaRia.IRDPrint.Settings.Default.Destination = destination;
            MelsaRia.IRDPrint.Settings.Default.Save();

            IRDPrintWorker worker = new IRDPrintWorker();
            worker.File = m_file;
            worker.IsCRD = m_file.Standard.IsCRD;
            worker.SelectedItems = new List<x9Obj>();
            if (m_tree.SelectedNode != null && m_tree.SelectedNode.Parent != null)
            {
                worker.SelectedItems.Add((x9Obj)m_tree.SelectedNode.Tag);
            }
            worker.OutputToFileDestination = output;
            worker.TraceLog = m_trace;
            worker.ProgressDialog = new OpenProgress();
            worker.Run();
            worker.ProgressDialog.Dispose();
        }

        /// <summary>
        /// Adds a node for the object and, down to the items, for the objects in it.
        /// </summary>
        private void AddNode(TreeNodeCollection nodes, x9Obj obj)
        {
            TreeNode node = nodes.Add(obj.Name);
            node.Tag = obj;
            if (!(obj is x9Item))
            {
                foreach (x9EnumerableObject component in obj.Components)
                {
                    if (component is x9Obj)
                        AddNode(node.Nodes, (x9Obj)component);
                }
            }
        }

        /// <summary>
        /// Collects the log items the file creates.
        /// </summary>
        private void m_file_EventCreated(object sender, LogEvent e)
        {
            m_logItems.Add(e.logItem);
        }

        /// <summary>
        /// Drops the log items the file drops.
        /// </summary>
        private void m_file_EventDeleted(object sender, LogEvent e)
        {
            m_logItems.Remove(e.logItem);
        }

        /// <summary>
        /// Opening is not cancelled.
        /// </summary>
        private void UpdateProgress(int percentComplete, int recordsProcessed, object userContext, out bool doCancel)
        {
            doCancel = false;
        }

        /// <summary>
        /// Shows the selected object in the bundle panel.
        /// </summary>
        private void m_tree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            m_bundlePanel.SelectedObject = e.Node.Tag as x9EnumerableObject;
        }

        private void m_open_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    Open(dialog.FileName);
            }
        }

        /// <summary>
        /// Lists the installed output devices under Print.
        /// </summary>
        private void m_fileMenu_DropDownOpening(object sender, EventArgs e)
        {
            m_print.Enabled = m_file != null;
            m_print.DropDownItems.Clear();
            foreach (x9Device device in x9Device.Installed)
            {
                m_print.DropDownItems.Add(device.Description, null, m_printTo_Click).Tag = device;
            }
        }

        /// <summary>
        /// Prints to the device picked, asking for the output file of a file device.
        /// </summary>
        private void m_printTo_Click(object sender, EventArgs e)
        {
            x9Device device = (x9Device)((ToolStripItem)sender).Tag;
            string output = null;
            if (device is MelsaRia.IRDPrint.x9File)
            {
                using (SaveFileDialog dialog = new SaveFileDialog())
                {
                    dialog.Filter = string.Format("{0} (*.{1})|*.{1}", device.Description, device.Extension);
                    if (dialog.ShowDialog(this) != DialogResult.OK)
                        return;
                    output = dialog.FileName;
                }
            }
            Print(device.Description, output);
        }

        /// <summary>
        /// Enables the plug-ins while a file is open.
        /// </summary>
        private void m_pluginsMenu_DropDownOpening(object sender, EventArgs e)
        {
            foreach (ToolStripItem item in m_pluginsMenu.DropDownItems)
            {
                item.Enabled = m_file != null;
            }
        }

        /// <summary>
        /// Runs the plug-in picked against the open file, then analyzes and shows the file anew.
        /// </summary>
        private void m_plugin_Click(object sender, EventArgs e)
        {
            ((IPlugin)((ToolStripItem)sender).Tag).Execute(m_file);
            m_file.Analyze(UpdateProgress, new UserContext());
            ShowFile();
        }

        private void m_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Puts the window where it was, then opens the file named at the start.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (m_position.Read())
            {
                Location = m_position.Location;
                Size = m_position.Size;
                WindowState = m_position.State;
                m_hSplit.SplitterDistance = m_position.HSep;
                m_vSplit.SplitterDistance = m_position.VSep;
            }
            if (m_path != null)
                Open(m_path);
        }

        /// <summary>
        /// Keeps the window's place for the next start.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            m_position.State = WindowState;
            if (WindowState == FormWindowState.Normal)
            {
                m_position.Location = Location;
                m_position.Size = Size;
            }
            m_position.HSep = m_hSplit.SplitterDistance;
            m_position.VSep = m_vSplit.SplitterDistance;
            m_position.Write();
            Properties.Settings.Default.Save();
            m_trace.File = null;
            base.OnFormClosing(e);
        }

        /// <summary>
        /// Initializes the component.
        /// </summary>
        private void InitializeComponent()
        {
            m_menu = new MenuStrip();
            m_fileMenu = new ToolStripMenuItem();
            m_open = new ToolStripMenuItem();
            m_print = new ToolStripMenuItem();
            m_exit = new ToolStripMenuItem();
            m_pluginsMenu = new ToolStripMenuItem();
            m_hSplit = new SplitContainer();
            m_vSplit = new SplitContainer();
            m_tree = new TreeView();
            m_bundlePanel = new BundlePanel();
            m_log = new AnalyzeLog();
            m_menu.SuspendLayout();
            m_hSplit.Panel1.SuspendLayout();
            m_hSplit.Panel2.SuspendLayout();
            m_hSplit.SuspendLayout();
            m_vSplit.Panel1.SuspendLayout();
            m_vSplit.Panel2.SuspendLayout();
            m_vSplit.SuspendLayout();
            SuspendLayout();
            m_menu.Items.Add(m_fileMenu);
            m_menu.Items.Add(m_pluginsMenu);
            m_menu.Name = "m_menu";
            m_fileMenu.DropDownItems.AddRange(new ToolStripItem[] { m_open, m_print, m_exit });
            m_fileMenu.Name = "m_fileMenu";
            m_fileMenu.Text = "&File";
            m_fileMenu.DropDownOpening += new EventHandler(m_fileMenu_DropDownOpening);
            m_open.Name = "m_open";
            m_open.Text = "&Open...";
            m_open.Click += new EventHandler(m_open_Click);
            m_print.Name = "m_print";
            m_print.Text = "&Print";
            m_exit.Name = "m_exit";
            m_exit.Text = "E&xit";
            m_exit.Click += new EventHandler(m_exit_Click);
            m_pluginsMenu.Name = "m_pluginsMenu";
            m_pluginsMenu.Text = "&Plugins";
            m_pluginsMenu.DropDownOpening += new EventHandler(m_pluginsMenu_DropDownOpening);
            m_hSplit.Dock = DockStyle.Fill;
            m_hSplit.Name = "m_hSplit";
            m_hSplit.Orientation = Orientation.Horizontal;
            m_hSplit.Panel1.Controls.Add(m_vSplit);
            m_hSplit.Panel2.Controls.Add(m_log);
            m_vSplit.Dock = DockStyle.Fill;
            m_vSplit.Name = "m_vSplit";
            m_vSplit.Panel1.Controls.Add(m_tree);
            m_vSplit.Panel2.AutoScroll = true;
            m_vSplit.Panel2.Controls.Add(m_bundlePanel);
            m_tree.Dock = DockStyle.Fill;
            m_tree.HideSelection = false;
            m_tree.Name = "m_tree";
            m_tree.AfterSelect += new TreeViewEventHandler(m_tree_AfterSelect);
            m_bundlePanel.Location = new Point(0, 0);
            m_bundlePanel.Name = "m_bundlePanel";
            m_bundlePanel.Visible = false;
            m_log.Dock = DockStyle.Fill;
            m_log.Name = "m_log";
            ClientSize = new Size(1000, 700);
            Controls.Add(m_hSplit);
            Controls.Add(m_menu);
            MainMenuStrip = m_menu;
            Name = "MainForm";
            StartPosition = FormStartPosition.Manual;
            Text = "x9View";
            m_vSplit.Panel2.ResumeLayout(false);
            m_vSplit.Panel1.ResumeLayout(false);
            m_vSplit.ResumeLayout(false);
            m_hSplit.Panel2.ResumeLayout(false);
            m_hSplit.Panel1.ResumeLayout(false);
            m_hSplit.ResumeLayout(false);
            m_menu.ResumeLayout(false);
            m_menu.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
