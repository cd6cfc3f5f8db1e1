/*
 * A ListBox that shows an item's full text as a tooltip when the mouse is over an item too wide
 * for the control. OnMouseMove measures the hovered item only when the index changes, then turns
 * the tooltip on or off. The delays set in the constructor govern when it appears and how long it
 * stays. It also holds a Background image.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace PTZController
{
    /// <summary>
    /// skin is added to normal framework list box
    /// </summary>
    class SkinListBox : ListBox
    {
        /// <summary>
        /// Win32 system-metric index for the width of a vertical scroll bar, passed to
        /// GetSystemMetrics.
        /// </summary>
        const int SM_CXVSCROLL  = 2;
        private ToolTip m_toolTip = new ToolTip();
        /// <summary>
        /// -1 means no item has been measured yet. Keeping the last index stops re-measuring while
        /// the mouse stays over the same item.
        /// </summary>
        private int m_lastIndex   = -1;
        private Image m_background;

        public struct SIZE 
        {
            public int cx;
            public int cy;
        }

        [DllImport("user32.dll")]
        public static extern int GetSystemMetrics(int index);

        public SkinListBox() 
        {
            m_toolTip.InitialDelay  = 500;
            m_toolTip.ReshowDelay   = 500;
            m_toolTip.AutoPopDelay  = 3000;
            m_toolTip.Active        = true;
        }
        
        protected override void OnMouseMove(MouseEventArgs e) 
        {
            int i = IndexFromPoint(e.X, e.Y);
            // Moving over empty space (i == -1) leaves the tooltip and m_lastIndex as they were.
            if(i != -1 && m_lastIndex != i)
            {
                string itemString = Items[i].ToString();
                Graphics graphics = this.CreateGraphics();
                SizeF sizeString  = graphics.MeasureString(itemString, this.Font);
                graphics.Dispose();
                // Width is the full control width; the scroll bar width is taken off only when the
                // bar is forced visible. For example, Width 200 minus a 17-pixel bar gives 183, so
                // a string measuring 190 gets a tooltip.
                int widthClientRect = this.Width;

                if(ScrollAlwaysVisible) widthClientRect -= GetSystemMetrics(SM_CXVSCROLL);
                if(widthClientRect <= sizeString.Width)
                {
                    m_toolTip.Active = true;
                    m_toolTip.SetToolTip(this, itemString);
                }
                else
                {
                    m_toolTip.Active = false;
                }
                m_lastIndex = i;
            }
        }

        /// <summary>
        /// 바탕화면을 설정한다.
        /// </summary>
        public Image Background
        {
            get{return m_background;}
            set{m_background = value;}
        }
    }
}
