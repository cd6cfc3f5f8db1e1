/*
 * Turns a PictureBox into an image button by swapping its Image among normal, hover, pressed and
 * disabled pictures as mouse and enabled-state events arrive. An optional caption is painted
 * centred over the picture. With PressButton set the button acts as a latch: hover, press and
 * leave no longer change the picture, a click switches to the pressed picture once, and only the
 * PressedFlag setter can switch it back. The public DoMouse methods let other code drive the same
 * picture changes without real mouse events.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Alderel.Share.Controls
{
    public class ctlSkinButton : System.Windows.Forms.PictureBox
    {
        /// <summary>
        /// Picture shown when enabled and idle; through Normal its size also sets the control size.
        /// </summary>
        private Image m_normal;
        private Image m_pressed;
        private Image m_hover;
        private Image m_disable;
        private string m_caption;
        private Font m_textFont;
        private Color m_textColor = Color.Black;
        /// <summary>
        /// Latch mode switch; when true the hover and press pictures are skipped and PressedFlag
        /// decides the picture.
        /// </summary>
        private bool m_pressButton;
        /// <summary>
        /// Latch state, only used for the picture when PressButton is true or the PressedFlag
        /// setter runs.
        /// </summary>
        private bool m_pressedFlag;

        public ctlSkinButton()
        {
            this.MouseEnter += new System.EventHandler(this.ImageButton_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.ImageButton_MouseLeave);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ImageButton_MouseDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ImageButton_MouseUp);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ImageButton_MouseClick);
            this.Paint += new PaintEventHandler(ImageButton_Paint);
            this.EnabledChanged += new EventHandler(ImageButton_EnabledChanged);

            if (m_normal != null)
            {
                this.Width = m_normal.Width;
                this.Height = m_normal.Height;
            }
        }

        private void ImageButton_MouseClick(object sender, MouseEventArgs e)
        {
            // Fires only while the flag is false, so the toggle can only set it; a second click
            // leaves the button pressed.
            if (Enabled && m_pressButton && !m_pressedFlag)
            {
                m_pressedFlag = !m_pressedFlag;
                Image = m_pressedFlag ? m_pressed : m_normal;
            }
        }

        void ImageButton_Paint(object sender, PaintEventArgs e)
        {
            // Without a font no caption is drawn, even when Caption is set.
            if (m_textFont != null)
            {
                using (SolidBrush br = new SolidBrush(m_textColor))
                using (StringFormat fmt = new StringFormat())
                {
                    fmt.Alignment = StringAlignment.Center;
                    fmt.LineAlignment = StringAlignment.Center;

                    // Drawn on top of the image the PictureBox has already painted, centred on
                    // both axes in the client area.
                    e.Graphics.DrawString(m_caption, m_textFont, br, ClientRectangle, fmt);
                }
            }
        }

        private void ImageButton_MouseUp(object sender, MouseEventArgs e)
        {
            DoMouseUp();
        }

        public void DoMouseUp()
        {
            // Release returns to the hover picture, since the pointer is still over the button.
            if (Enabled && !m_pressButton)
            {
                Image = m_hover;
            }
        }

        private void ImageButton_MouseDown(object sender, MouseEventArgs e)
        {
            DoMouseDown();
        }

        public void DoMouseDown()
        {
            if (Enabled && !m_pressButton)
            {
                Image = m_pressed;
            }
        }

        private void ImageButton_MouseLeave(object sender, EventArgs e)
        {
            DoMouseLeave();
        }

        public void DoMouseLeave()
        {
            if (Enabled && !m_pressButton)
            {
                Image = m_normal;
            }
        }

        private void ImageButton_MouseEnter(object sender, System.EventArgs e)
        {
            DoMouseEnter();
        }

        public void DoMouseEnter()
        {
            if (Enabled && !m_pressButton)
            {
                Image = m_hover;
            }
        }

        private void ImageButton_EnabledChanged(object sender, EventArgs e)
        {
            // Re-enabling restores the normal picture, or in latch mode the picture matching the
            // latch state; disabling always shows the Disable picture.
            if (Enabled)
            {
                if (!m_pressButton)
                {
                    Image = m_normal;
                }
                else
                {
                    Image = m_pressedFlag ? m_pressed : m_normal;
                }
            }
            else
            {
                Image = m_disable;
            }
        }

        public Image Normal
        {
            get
            {
                return m_normal;
            }
            set
            {
                m_normal = value;
                // While disabled only the field is stored, and the control keeps showing the
                // Disable picture until it is re-enabled.
                if (Enabled)
                {
                    Image = value;
                    if (value != null)
                    {
                        // Resizes the control to the picture, so an 80x24 image makes the button
                        // 80x24.
                        Size = value.Size;
                    }
                }
            }
        }

        public Image Pressed
        {
            get
            {
                return m_pressed;
            }
            set
            {
                // Not shown until the next press or latch change.
                m_pressed = value;
            }
        }

        public Image Hover
        {
            get
            {
                return m_hover;
            }
            set
            {
                // Not shown until the pointer next enters or a press ends.
                m_hover = value;
            }
        }

        public Image Disable
        {
            get
            {
                return m_disable;
            }
            set
            {
                m_disable = value;
                // Shown at once only if the control is already disabled.
                if (!Enabled)
                {
                    Image = value;
                }
            }
        }

        public string Caption
        {
            get
            {
                return m_caption;
            }
            set
            {
                m_caption = value;
            }
        }

        public Font TextFont
        {
            get
            {
                return m_textFont;
            }
            set
            {
                m_textFont = value;
            }
        }

        public Color TextColor
        {
            get
            {
                return m_textColor;
            }
            set
            {
                m_textColor = value;
            }
        }

        public bool PressButton
        {
            get
            {
                return m_pressButton;
            }
            set
            {
                m_pressButton = value;
            }
        }

        public bool PressedFlag
        {
            get
            {
                return m_pressedFlag;
            }
            set
            {
                m_pressedFlag = value;
                // Works in either mode, and repaints immediately when enabled.
                if (Enabled)
                {
                    Image = m_pressedFlag ? m_pressed : m_normal;
                }
            }
        }

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ctlSkinButton
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
