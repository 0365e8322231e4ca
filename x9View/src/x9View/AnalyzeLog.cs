using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace x9View
{
    /// <summary>
    /// The analysis log: one row per log item of the opened file, under the log columns of the
    /// application settings. A right-click on the column header gives a menu to show or hide the
    /// columns.
    /// </summary>
    public class AnalyzeLog : ListView
    {
        private LogColumn[] m_columns;

        private List<LogColumn> m_shown;

        private List<AnalyzeLogItem> m_items;

        private HeaderControl m_header;

        /// <summary>
        /// Constructor.
        /// </summary>
        public AnalyzeLog()
            : base()
        {
            View = View.Details;
            FullRowSelect = true;
            m_columns = ApplicationSettings.GetSettings().m_logColumns;
            m_shown = new List<LogColumn>(m_columns);
            m_shown.Sort((a, b) => a.m_displayIndex.CompareTo(b.m_displayIndex));
            m_items = new List<AnalyzeLogItem>();
            Fill();
        }

        /// <summary>
        /// Shows the log items of a file.
        /// </summary>
        public void Open(List<AnalyzeLogItem> items)
        {
            m_items = items;
            Fill();
        }

        /// <summary>
        /// Called by the header when it is clicked: the right button shows the menu of columns.
        /// </summary>
        public void OnColumnClick(MouseButtons button, int x, int y)
        {
            if (button == MouseButtons.Right)
            {
                ContextMenuStrip menu = new ContextMenuStrip();
                foreach (LogColumn column in m_columns)
                {
                    ToolStripMenuItem item = new ToolStripMenuItem(column.m_title, null, OnColumnMenu);
                    item.Checked = m_shown.Contains(column);
                    item.Tag = column;
                    menu.Items.Add(item);
                }
                menu.Show(this, new Point(x, y));
            }
        }

        /// <summary>
        /// Shows a hidden column or hides a shown one.
        /// </summary>
        private void OnColumnMenu(object sender, EventArgs e)
        {
            LogColumn column = (LogColumn)((ToolStripItem)sender).Tag;
            if (!m_shown.Remove(column))
            {
                m_shown.Add(column);
                m_shown.Sort((a, b) => a.m_displayIndex.CompareTo(b.m_displayIndex));
            }
            Fill();
        }

        /// <summary>
        /// Builds the columns and the rows.
        /// </summary>
        private void Fill()
        {
            bool useAbsoluteIndices = ApplicationSettings.GetSettings().UseAbsoluteIndices;
            BeginUpdate();
            Items.Clear();
            Columns.Clear();
            foreach (LogColumn column in m_shown)
            {
                Columns.Add(column.m_title, 100);
            }
            foreach (AnalyzeLogItem item in m_items)
            {
                ListViewItem row = new ListViewItem();
                for (int i = 0; i < m_shown.Count; i++)
                {
                    string text = LogColumn.GetText(item, m_shown[i].m_guid, useAbsoluteIndices);
                    if (i == 0)
                        row.Text = text;
                    else
                        row.SubItems.Add(text);
                }
                row.Tag = item;
                Items.Add(row);
            }
            EndUpdate();
        }

        /// <summary>
        /// Attaches the header control once the list has a window.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            m_header = new HeaderControl(this);
        }
    }
}
