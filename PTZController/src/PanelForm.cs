using System;
using System.Drawing;
using System.Windows.Forms;

namespace PTZController
{
    /// <summary>
    /// Borderless panel with a drawn title bar: Caption is drawn at the top left, a drag on the
    /// title bar moves the panel, and the close box at the top right calls HandleClose. The main
    /// window owns the panels and places them from the saved States.
    /// </summary>
    public class PanelForm : Form
    {
        protected const int TitleHeight = 30;

        protected HelpProvider helpProvider1;
        private string m_caption;
        private bool m_dragging;
        private Point m_dragStart;

        public PanelForm()
        {
            helpProvider1 = new HelpProvider();
            FormBorderStyle = FormBorderStyle.None;
            BackColor = Color.FromArgb(40, 60, 90);
            ShowInTaskbar = false;
            DoubleBuffered = true;
        }

        public string Caption
        {
            get { return m_caption; }
            set
            {
                m_caption = value;
                Invalidate();
            }
        }

        private Rectangle CloseBox
        {
            get { return new Rectangle(ClientSize.Width - 26, 4, 22, 22); }
        }

        /// <summary>
        /// A modal panel closes; a panel shown beside the main window is only hidden, so its
        /// state stays for the next show and for saving.
        /// </summary>
        protected virtual void HandleClose()
        {
            if (Modal)
            {
                Close();
            }
            else
            {
                Hide();
            }
        }

        /// <summary>
        /// A panel beside the main window that the user closes another way (Alt+F4) is hidden as
        /// by its close box, so it is not disposed while the main window still uses it.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (!Modal && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Font font = new Font("Arial", 11F, FontStyle.Bold))
            {
                e.Graphics.DrawString(m_caption, font, Brushes.White, 10, 7);
            }
            Rectangle box = CloseBox;
            box.Inflate(-6, -6);
            e.Graphics.DrawLine(Pens.White, box.Left, box.Top, box.Right, box.Bottom);
            e.Graphics.DrawLine(Pens.White, box.Left, box.Bottom, box.Right, box.Top);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (CloseBox.Contains(e.Location))
            {
                HandleClose();
            }
            else if (e.Y < TitleHeight)
            {
                m_dragging = true;
                m_dragStart = e.Location;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (m_dragging)
            {
                Location = new Point(Left + e.X - m_dragStart.X, Top + e.Y - m_dragStart.Y);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            m_dragging = false;
        }
    }
}
