using System.Drawing;
using System.Windows.Forms;

namespace PTZController
{
    /// <summary>
    /// Base of the borderless skinned dialogs, which carry their own title label, close and help
    /// buttons.
    /// </summary>
    public class SkinForm : Form
    {
        private Point m_dragOffset;

        /// <summary>
        /// Drops the window frame and lets a drag on the dialog or on its title label move it.
        /// </summary>
        protected void ApplyStyle()
        {
            FormBorderStyle = FormBorderStyle.None;
            MouseDown += StartDrag;
            MouseMove += Drag;
            foreach (Control title in Controls.Find("titleLabel", false))
            {
                title.MouseDown += StartDrag;
                title.MouseMove += Drag;
            }
        }

        private void StartDrag(object sender, MouseEventArgs e)
        {
            m_dragOffset = new Point(MousePosition.X - Left, MousePosition.Y - Top);
        }

        private void Drag(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Location = new Point(MousePosition.X - m_dragOffset.X, MousePosition.Y - m_dragOffset.Y);
            }
        }
    }
}
