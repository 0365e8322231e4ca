using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace x9View
{
	/**
     * Generic container-control for each type of X9.37 document
     */
    public abstract class ReviewPanel : UserControl
    {
		private ImageFile		m_file;
		private bool			m_showMessage;
		protected x9Item		m_item;
		private x9ListView		m_listView;
		
		public Action<x9Item> SelectedItemChanged;
		protected Label			m_errorCount;
		protected ImageNavigator m_imageNavigator;
		protected CheckBox      m_cbErr;
		protected List<int>		m_errors;
		protected List<int>		m_edits;
		private bool			m_bChanged;
		protected TextBox		m_lastFocus;

		/**
         * Abstract method - layout UI child controls
         * derived class must implement
         */
        protected abstract void InitializeComponent();
		/**
         * Abstract method - should refresh control contents
         * derived class must implement
         */
        protected abstract void UpdateData();
		/**
         * Abstract method - should return true if x9Item object is bad and needs error repair
         * derived class must implement
         */
		protected abstract bool IsBad(x9Item item);
		/**
         * Abstract method - should show error popup box
         * derived class must implement
         */
        protected abstract void ShowError();
		/**
         * Abstract method - should set input focus
         * derived class must implement
         */
		protected abstract void SetFocus();
		/**
         * Abstract method - should refresh control contents
         * derived class must implement
         */
		protected abstract void DoUpdate();
		/**
         * Abstract method - should set input focus
         * derived class must implement
         */
		public abstract void SetInitialFocus(bool doControl);

		/**
         * Constructor - Set up initial values
         */
        public ReviewPanel()
        {
			// Derived InitializeComponent must create m_imageNavigator, m_cbErr and m_errorCount,
			// because the lines after it use them at once.
			InitializeComponent();
			m_imageNavigator.SelectedIndexChanged += imageNavigator_OnSelectedIndexChanged;
			m_item = null;
			m_showMessage = true;
			m_errors = new List<int>();
			m_edits = new List<int>();
			UpdateErrorCount();
			UpdateData();
        }

		/**
         * Gets or sets subordinate object containing content to display
         */
		public x9Item SelectedItem
		{
			// Only the list view and navigator handlers assign m_item; the setter drives the
			// selection, and those handlers then update m_item.
			get { return m_item; }
			set
			{
				// With no open file the assignment does nothing.
				if (m_file != null)
				{
					// The index from the file is used directly on the list view, so list rows must
					// match file item order one to one.
					int index = m_file.GetItemIndex(value);

					if (!m_listView.Items[index].Selected)
					{
						m_listView.Items[index].Selected = true;
						m_listView.EnsureVisible(index);
					}
					m_imageNavigator.SelectedIndex = index;
				}
			}
		}

		/**
         * Gets or sets the value indicating whether the panel is displaying image nodes
		 * with missing subordinate values
         */
		public bool MissingOnly
		{
			get { return m_cbErr.Checked; }
			set { m_cbErr.Checked = value; }
		}

		/**
		 * Gets or sets the list view control.
		 * User can select a new subordinate object to display in this panel using the 
		 * select index changed event 
		 * */
		public x9ListView ListView
		{
			set
			{
				if (m_listView != null)
				{
					m_listView.SelectedIndexChanged -= listView_SelectedIndexChanged;
					m_listView.MouseClick -= m_listView_MouseClick;
					m_listView.MouseDown -= value_MouseDown;
				}
				if (value != null)
				{
					value.SelectedIndexChanged += listView_SelectedIndexChanged;
					value.MouseClick += m_listView_MouseClick;
					value.MouseDown += value_MouseDown;
				}
				m_listView = value;
			}
		}

		/**
		 * Implements mouse-down event handler to receive changes in List view selection
		 * */
		private void value_MouseDown(object sender, MouseEventArgs e)
		{
			// Cleared on mouse-down so that the following click can tell whether it changed the
			// selected item.
			m_bChanged = false;
		}

		/**
		 * Implements a do-over of changes to the list view selection
		 * */
		private void m_listView_MouseClick(object sender, MouseEventArgs e)
		{
			// A click that moved to another item sets focus for the new item; a click on the same
			// item gives focus back to the last text box.
			if (m_bChanged)
			{
				SetInitialFocus(true);
			}
			else
			{
				TextBox ctrl = m_lastFocus;
				// Focusing the panel first makes the later Focus call a real focus change on the
				// text box.
				this.Focus();
				if (ctrl != null) ctrl.Focus();
			}
		}

		/**
		 * Implements mouse event handler to receive changes to List view selection
		 * */
		private void listView_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (m_listView.SelectedIndices.Count > 0)
			{
				int i = m_listView.SelectedIndices[0];
				x9Item item = m_file.GetItem(i);
				// Re-selecting the current item fires neither SelectedItemChanged nor DoUpdate.
				if (m_item != item)
				{
					m_item = item;
					m_imageNavigator.SelectedIndex = i;
					m_bChanged = true;
					if (SelectedItemChanged != null) SelectedItemChanged(m_item);
					DoUpdate();
					SetInitialFocus(true);
				}
			}
		}

		/**
		 * Implements navigation control change event handler 
		 * */
		private void imageNavigator_OnSelectedIndexChanged(int index)
		{
			if (m_file != null)
			{
				// An empty file has no list rows, so the index is not used.
				if (m_file.ItemCount > 0)
				{
					// Selecting the row raises listView_SelectedIndexChanged, which sets m_item
					// first; the equality check below then stops a second update.
					if (!m_listView.Items[index].Selected)
					{
						m_listView.Items[index].Selected = true;
						m_listView.EnsureVisible(index);
					}
					x9Item item = m_file.GetItem(index);
					if (m_item != item)
					{
						m_item = item;
						if (SelectedItemChanged != null) SelectedItemChanged(m_item);
						DoUpdate();
						SetInitialFocus(true);
					}
				}
			}
		}

		/**
		 * Implements UI checkbox change event handler 
		 * */
		protected void m_cbErr_CheckedChanged(object sender, EventArgs e)
		{
			if (m_file != null)
			{
				// Error-only mode with no faulty items shows the full list, like normal mode.
				if (MissingOnly && m_errors.Count > 0)
				{
					// Clearing m_item makes the next selection count as a change, so the panel
					// refreshes even on the same index.
					m_item = null;
					m_imageNavigator.Count = m_file.ItemCount;
					m_imageNavigator.ErrorMask = m_errors;
				}
				else
				{
					int index = 0;
					// Keeps the row the user was on when leaving error-only mode, or row 0 when
					// none is selected.
					if (m_listView.SelectedIndices.Count > 0) index = m_listView.SelectedIndices[0];
					m_item = null;
					m_imageNavigator.Count = m_file.ItemCount;
					SelectedItem = m_file.GetItem(index);
				}

				UpdateErrorCount();
			}
		}

		/**
		 * Implement do-over of error-edit counters
		 * */
		protected void ItemModified()
		{
			// m_errors and m_edits hold item indexes; m_edits holds the subset of m_errors that is
			// no longer bad.
			int index = m_imageNavigator.SelectedIndex;
			// Removed first so an index is never counted twice and a fix that breaks again drops
			// out.
			if (m_edits.Contains(index)) m_edits.Remove(index);
			x9Item item = m_file.GetItem(index);
			if (m_errors.Contains(index) && !IsBad(item))
			{
				m_edits.Add(index);
			}
			UpdateErrorCount();
			// The popup is shown once per panel instance, when every faulty item is fixed; for
			// example 3 errors and 3 edits.
			if (MissingOnly && m_showMessage && (m_errors.Count == m_edits.Count) && m_errors.Count > 0)
			{
				m_showMessage = false;
				ShowError();
			}
		}

		/**
		 * Implement response to visible control event
		 * */
		protected void panel_VisibleChanged(object sender, EventArgs e)
		{
			if (Visible)
			{
				AMPLIB.ApiOpen(this.Handle);
				if (m_file != null)
				{
					if (m_file.ItemCount > 0)
					{
						if (this.MissingOnly)
						{
							if (m_errors.Count > 0)
							{
								m_imageNavigator.ErrorMask = m_errors;
							}
						}
					}
				}
				// Edits are rebuilt each time the panel becomes visible, because items may have
				// changed elsewhere.
				m_edits = new List<int>();
				foreach (int i in m_errors)
				{
					// This relies on m_file being set whenever m_errors is not empty.
					x9Item item = m_file.GetItem(i);
					if (!IsBad(item))
					{
						m_edits.Add(i);
					}
				}
				UpdateErrorCount();
				DoUpdate();
			}
			else
			{
				AMPLIB.ApiClose();
			}
		}

		/**
		 * Close control
		 * */
		public virtual void Close()
		{
			// m_file is kept when no item was ever selected.
			if (m_item != null)
			{
				m_item = null;
				m_file = null;
			}
			m_cbErr.Enabled = false;
			m_imageNavigator.Count = 0;
			m_imageNavigator.Enabled = false;
			m_errors = new List<int>();
			m_edits = new List<int>();
			UpdateData();
			m_errorCount.Enabled = false;
			m_errorCount.Text = "NO ERRORS";
		}

		/**
		 * Open control and display object at given index
		 * */
		public virtual void Open(ImageFile f, int selectedIndex)
		{
			if ((m_file= f) != null)
			{
				// Errors are found once per Open; later fixes change m_edits only.
				m_errors.Clear();
				for (int i = 0; i < m_file.ItemCount; i++)
				{
					x9Item item = m_file.GetItem(i);
					if (IsBad(item)) m_errors.Add(i);
				}
				m_imageNavigator.Enabled = true;
				m_imageNavigator.Count = m_file.ItemCount;
				// Only one path selects an item: the error mask in error-only mode, otherwise
				// selectedIndex.
				if (MissingOnly && m_errors.Count > 0)
				{
					m_imageNavigator.ErrorMask = m_errors;
				}
				else
				{
					m_imageNavigator.SelectedIndex = selectedIndex;
				}
				m_cbErr.Enabled = true;
				m_errorCount.Enabled = true;
			}
		}

		/**
		 * Implement do-over of control change event
		 * */
		protected virtual void OnLostFocus(object sender, EventArgs e)
		{
			ItemModified();
		}
		
		/**
		 * Implement keyboard interface to control 
		 * */
		protected void OnKeyUp(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.Down:
				case Keys.Return:
					// The current item is rechecked before moving away, so the error counter stays
					// current.
					OnLostFocus(this, new EventArgs());
					m_imageNavigator.DoNext(); e.SuppressKeyPress = true;
					break;
				case Keys.Up:
					OnLostFocus(this, new EventArgs());
					m_imageNavigator.DoPrevious(); e.SuppressKeyPress = true;
					break;
				case Keys.Home:
					// Home and End only jump with Ctrl held alone; without it they stay ordinary
					// caret keys in a text box.
					if (e.Modifiers == Keys.Control)
					{
						OnLostFocus(this, new EventArgs());
						m_imageNavigator.DoBegin(); e.SuppressKeyPress = true;
					}
					break;
				case Keys.End:
					if (e.Modifiers == Keys.Control)
					{
						OnLostFocus(this, new EventArgs());
						m_imageNavigator.DoEnd(); e.SuppressKeyPress = true;
					}
					break;
				case Keys.Left:
				case Keys.Right:
				default:
					break;
			}
		}

		/**
		 * Update error-count UI control 
		 * */
		protected void UpdateErrorCount()
		{
			if (MissingOnly)
			{
				if (m_errors.Count > 0)
				{
					// For example, 5 errors with 2 edited shows "3 of 5 errors remaining".
					m_errorCount.Text = (m_errors.Count - m_edits.Count).ToString() + " of " + m_errors.Count.ToString() + " errors remaining";
				}
				else
				{
					m_errorCount.Text = "NO ERRORS";
				}
			}
			else
			{
				m_errorCount.Text = "";
			}
		}

		/**
		 * Mouse-click event handler - display image properties popup window
		 * */
		protected void m_checkImage_MouseClick(object sender, MouseEventArgs e)
		{
			// The popup needs a right click and a selected item.
			if (e.Button == MouseButtons.Right && m_item != null)
			{
				AMPLIB.ShowPopup(this.Handle, m_item);
			}
		}
	}

}
