/*
 * Tests of the viewer's main window and plugin menu, all run through Sta.Run on one shared STA
 * thread. A generated file must build the file, cash letter, bundle and item tree, show the bundle
 * panel only for a bundle, and fill the analysis log. A plugin compiled into the Plugins folder
 * must appear in the menu, stay disabled until a file is open, and change that file when clicked.
 * A second form must come back with the location, size and splitter distances saved when the first
 * one closed. Sta queues actions for a single background thread and blocks each caller until its
 * action has finished.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Concurrent;
using System.IO;
using System.Drawing;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using MelsaRia.x9IF;
using Xunit;

namespace x9View.Tests
{
    /// <summary>
    /// Runs WinForms code on one STA thread shared by all tests: Mono's
    /// WindowsFormsSynchronizationContext posts to the first thread that used it, so a
    /// BackgroundWorker started on a later thread would never complete.
    /// </summary>
    internal static class Sta
    {
        /// <summary>
        /// Work items in arrival order; the single thread started by the static constructor takes
        /// them one at a time, so no two actions ever overlap.
        /// </summary>
        private static readonly BlockingCollection<Action> s_work = new BlockingCollection<Action>();

        /// <summary>
        /// Runs once, on the first use of Sta, so the first Run call creates the thread that every
        /// later test shares.
        /// </summary>
        static Sta()
        {
            // GetConsumingEnumerable blocks while the queue is empty, and nothing ever completes
            // the collection, so this loop runs for the life of the process.
            Thread thread = new Thread(() => { foreach (Action action in s_work.GetConsumingEnumerable()) action(); });
            thread.SetApartmentState(ApartmentState.STA);
            // A background thread lets the test process exit even though the loop above never
            // ends.
            thread.IsBackground = true;
            thread.Start();
        }

        public static void Run(Action action)
        {
            // Set on the STA thread and read here only after done.Wait returns, so the caller sees
            // the value the action left.
            Exception error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                // The catch makes sure done.Set always runs, so a failing action cannot leave the
                // caller waiting forever or end the consuming loop.
                s_work.Add(() => { try { action(); } catch (Exception e) { error = e; } done.Set(); });
                done.Wait();
            }
            // Rethrowing through ExceptionDispatchInfo keeps the original stack trace, so a failed
            // assertion is reported where it happened inside the action.
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>
        /// Searches all nested controls; with no match, indexing [0] throws, and a control of
        /// another type makes the cast throw.
        /// </summary>
        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }
    }

    /// <summary>
    /// xUnit never runs tests of the same collection in parallel with one another.
    /// </summary>
    [Collection("Forms")]
    public class ViewerTests
    {
        [Fact]
        public void MainWindowShowsTreeBundlePanelAndLog()
        {
            // Two items, and a bundle control that states 3 items where the file has 2.
            string path = TestFiles.Write(new long[] { 100, 250 }, edit: r => r.StartsWith("70") ? "700003" + r.Substring(6) : r);
            Sta.Run(() =>
            {
                using (MainForm form = new MainForm(path))
                {
                    form.Show();
                    TreeView tree = Sta.Find<TreeView>(form, "m_tree");
                    // Assert.Single fails unless there is exactly one node and returns it, which
                    // walks the tree one level at a time.
                    TreeNode file = Assert.Single(tree.Nodes.Cast<TreeNode>());
                    TreeNode cashLetter = Assert.Single(file.Nodes.Cast<TreeNode>());
                    TreeNode bundle = Assert.Single(cashLetter.Nodes.Cast<TreeNode>());
                    Assert.Equal(2, bundle.Nodes.Count);
                    Assert.All(bundle.Nodes.Cast<TreeNode>(), n => Assert.Empty(n.Nodes));
                    // The node text is taken from the Name of the object held in the node's Tag.
                    Assert.Equal(((x9Obj)bundle.Tag).Name, bundle.Text);

                    BundlePanel panel = Sta.Find<BundlePanel>(form, "m_bundlePanel");
                    tree.SelectedNode = bundle;
                    Assert.True(panel.Visible);
                    Assert.Equal("BUNDLE0001", panel.Controls["m_id"].Text);
                    // The control's stated count comes first, with the number of items actually
                    // found in parentheses.
                    Assert.Equal("3 (2)", panel.Controls["m_items"].Text);
                    // The two amounts add up: 100 + 250 = 350, shown as 3.50.
                    Assert.Equal("3.50", panel.Controls["m_amount"].Text);
                    tree.SelectedNode = bundle.Nodes[0];
                    // Selecting an item instead of the bundle hides the panel again.
                    Assert.False(panel.Visible);

                    AnalyzeLog log = Sta.Find<AnalyzeLog>(form, "m_log");
                    Assert.Equal(LogColumn.GetColumns().Select(c => c.m_title), log.Columns.Cast<ColumnHeader>().Select(c => c.Text));
                    Assert.NotEmpty(log.Items);
                    // The display index is used as the sub-item index, which holds while every
                    // column is shown in display order.
                    int messageColumn = LogColumn.GetColumns().Single(c => c.m_guid == LogColumn.m_guidMessage).m_displayIndex;
                    Assert.All(log.Items.Cast<ListViewItem>(), row => Assert.Equal(((AnalyzeLogItem)row.Tag).Message, row.SubItems[messageColumn].Text));

                    form.Close();
                }
            });
        }

        [Fact]
        public void PluginInThePluginsFolderRunsAgainstTheOpenFile()
        {
            string folder = Path.Combine(Path.GetDirectoryName(typeof(MainForm).Assembly.Location), "Plugins");
            Directory.CreateDirectory(folder);
            // A file with a .dll name that is not an assembly; the single menu item expected below
            // shows it is passed over.
            File.WriteAllText(Path.Combine(folder, "NotAnAssembly.dll"), "no assembly");
            // References the viewer assembly so the source can use the MelsaRia.x9IF interfaces,
            // and writes TestPlugin.dll into the Plugins folder.
            var options = new CompilerParameters(new[] { typeof(MainForm).Assembly.Location }, Path.Combine(folder, "TestPlugin.dll"));
            // Three plugin classes are compiled: an abstract base, a concrete one, and one with no
            // parameterless constructor; only "Mark file X" is expected in the menu.
            CompilerResults built = new Microsoft.CSharp.CSharpCodeProvider().CompileAssemblyFromSource(options,
                "using MelsaRia.x9IF;" +
                "public abstract class PluginBase : IPlugin { public string Name { get { return \"Mark file X\"; } }" +
                "  public string MinimumViewerVersion { get { return \"1\"; } } public string PluginVersion { get { return \"1\"; } }" +
                "  public abstract void Execute(IICL icl); }" +
                "public class MarkFileX : PluginBase { public override void Execute(IICL icl) { icl.File.TestFileIndicator = \"X\"; } }" +
                "public class NoParameterlessConstructor : MarkFileX { public NoParameterlessConstructor(int n) { } }");
            Assert.Empty(built.Errors);
            string path = TestFiles.Write();
            try
            {
                Sta.Run(() =>
                {
                    using (MainForm form = new MainForm(null))
                    {
                        form.Show();
                        var plugins = (ToolStripMenuItem)form.MainMenuStrip.Items["m_pluginsMenu"];
                        ToolStripItem plugin = Assert.Single(plugins.DropDownItems.Cast<ToolStripItem>());
                        Assert.Equal("Mark file X", plugin.Text);
                        plugins.ShowDropDown();
                        // With no file open, the item is disabled once the drop-down has been
                        // shown.
                        Assert.False(plugin.Enabled);
                        plugins.HideDropDown();

                        form.Open(path);
                        AnalyzeLog log = Sta.Find<AnalyzeLog>(form, "m_log");
                        // The count before the click, so the assertion below can check that
                        // running the plugin adds exactly one log row.
                        int before = log.Items.Count;
                        plugins.ShowDropDown();
                        Assert.True(plugin.Enabled);
                        // Runs the plugin's Execute against the open file, which sets its
                        // TestFileIndicator to "X".
                        plugin.PerformClick();

                        TreeView tree = Sta.Find<TreeView>(form, "m_tree");
                        Assert.Equal("X", ((IICL)((x9File)tree.Nodes[0].Tag).ImageFile).File.TestFileIndicator);
                        Assert.Equal(before + 1, log.Items.Count);
                        form.Close();
                    }
                });
            }
            finally
            {
                // In finally, so the compiled plugin and the dummy file never stay behind for
                // later tests, even when an assertion fails.
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void WindowPositionComesBackAfterCloseAndNewStart()
        {
            Sta.Run(() =>
            {
                using (MainForm form = new MainForm(null))
                {
                    form.Show();
                    form.Location = new Point(40, 50);
                    form.Size = new Size(900, 650);
                    Sta.Find<SplitContainer>(form, "m_hSplit").SplitterDistance = 210;
                    Sta.Find<SplitContainer>(form, "m_vSplit").SplitterDistance = 330;
                    // The values set above must be stored when the form closes.
                    form.Close();
                }
                // Reload discards the in-memory settings and rereads the stored ones, so the
                // second form sees only what closing the first one persisted.
                Properties.Settings.Default.Reload();
                using (MainForm form = new MainForm(null))
                {
                    form.Show();
                    Assert.Equal(new Point(40, 50), form.Location);
                    Assert.Equal(new Size(900, 650), form.Size);
                    Assert.Equal(210, Sta.Find<SplitContainer>(form, "m_hSplit").SplitterDistance);
                    Assert.Equal(330, Sta.Find<SplitContainer>(form, "m_vSplit").SplitterDistance);
                    form.Close();
                }
            });
        }
    }
}
