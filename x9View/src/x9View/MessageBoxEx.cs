using System;
using System.Drawing;
using System.Windows.Forms;

namespace x9View
{
    /// <summary>
    /// A message box that may be shown from any thread: it is shown on the thread of the last
    /// open form, over that form.
    /// </summary>
    public class MessageBoxEx : Form
    {
        private Label m_text;

        private Button m_ok;

        /// <summary>
        /// Constructor.
        /// </summary>
        public MessageBoxEx(string text, string caption)
        {
            InitializeComponent();
            m_text.Text = text;
            Text = caption;
        }

        /// <summary>
        /// Shows the text with an OK button and waits until it is closed.
        /// </summary>
        public static DialogResult Show(string text, string caption)
        {
            Form owner = Application.OpenForms.Count > 0 ? Application.OpenForms[Application.OpenForms.Count - 1] : null;
            if (owner != null && owner.InvokeRequired)
            {
                return (DialogResult)owner.Invoke(new Func<string, string, DialogResult>(Show), text, caption);
            }
            using (MessageBoxEx box = new MessageBoxEx(text, caption))
            {
                return box.ShowDialog(owner);
            }
        }

        /// <summary>
        /// Initializes the component.
        /// </summary>
        private void InitializeComponent()
        {
            m_text = new Label();
            m_ok = new Button();
            SuspendLayout();
            m_text.Location = new Point(12, 12);
            m_text.Name = "m_text";
            m_text.Size = new Size(296, 48);
            m_ok.DialogResult = DialogResult.OK;
            m_ok.Location = new Point(122, 68);
            m_ok.Name = "m_ok";
            m_ok.Size = new Size(75, 23);
            m_ok.Text = "OK";
            AcceptButton = m_ok;
            ClientSize = new Size(320, 103);
            Controls.Add(m_text);
            Controls.Add(m_ok);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "MessageBoxEx";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
        }
    }
}
