/*
 * Draws two buttons in one control by splitting it at half its width. The BackgroundImage is
 * swapped between a normal picture and left or right hover and pressed pictures, depending on
 * which half the cursor is over. A press raises LeftButtonDown or RightButtonDown. A release
 * raises ButtonUp and returns to the hover picture of the current half, and leaving the control
 * restores the normal picture. MouseEnter, MouseUp, and MouseMove and MouseHover while no mouse
 * button is held, update the hover picture.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Alderel.Share.Controls
{
    public class ctlSkinButtonPair : UserControl
    {
        private IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ctlSkinButtonPair
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ctlSkinButtonPair";
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ctlSkinButtonPair_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ctlSkinButtonPair_MouseMove);
            this.MouseEnter += new System.EventHandler(this.ctlSkinButtonPair_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.ctlSkinButtonPair_MouseLeave);
            this.MouseHover += new System.EventHandler(this.ctlSkinButtonPair_MouseHover);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ctlSkinButtonPair_MouseUp);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Picture for the idle state; setting it also shows it and resizes the control to it.
        /// </summary>
        private Image _normalImage;
        public Image NormalImage
        {
            get
            {
                return _normalImage;
            }
            set
            {
                _normalImage = value;
                this.BackgroundImage = value;
                if (value != null)
                {
                    this.Size = value.Size;
                }
            }
        }

        private Image _hoverLeftImage;
        public Image HoverLeftImage
        {
            get
            {
                return _hoverLeftImage;
            }
            set
            {
                _hoverLeftImage = value;
            }
        }

        private Image _hoverRightImage;
        public Image HoverRightImage
        {
            get
            {
                return _hoverRightImage;
            }
            set
            {
                _hoverRightImage = value;
            }
        }

        private Image _pressedLeftImage;
        public Image PressedLeftImage
        {
            get
            {
                return _pressedLeftImage;
            }
            set
            {
                _pressedLeftImage = value;
            }
        }

        private Image _pressedRightImage;
        public Image PressedRightImage
        {
            get
            {
                return _pressedRightImage;
            }
            set
            {
                _pressedRightImage = value;
            }
        }

        /// <summary>
        /// Raised from CheckPressed only when the press changes the picture, not on every
        /// MouseDown.
        /// </summary>
        [Browsable(true)]
        public event EventHandler LeftButtonDown;
        [Browsable(true)]
        public event EventHandler RightButtonDown;
        /// <summary>
        /// Raised on every MouseUp, without saying which half was pressed.
        /// </summary>
        [Browsable(true)]
        public event EventHandler ButtonUp;

        public ctlSkinButtonPair()
        {
            InitializeComponent();

        }

        private void ctlSkinButtonPair_MouseHover(object sender, EventArgs e)
        {
            // Skips hover pictures while a button is held so the pressed picture stays.
            if (Control.MouseButtons == MouseButtons.None)
                CheckHover();
        }

        private void CheckHover()
        {
            // Reads the cursor itself rather than event arguments, so the same check serves
            // handlers with and without mouse coordinates.
            Point pt = Cursor.Position;
            
            pt = PointToClient(pt);
            // Integer halving: with a width of 101, x from 0 to 49 is left and from 50 to 100 is
            // right.
            if (pt.X < ClientRectangle.Width / 2)
            {
                // Assigns only when the picture differs, so repeated mouse moves over the same
                // half leave it untouched.
                if (BackgroundImage != _hoverLeftImage)
                    BackgroundImage = _hoverLeftImage;
            }
            else
            {
                if (BackgroundImage != _hoverRightImage)
                    BackgroundImage = _hoverRightImage;
            }
        }

        private void CheckPressed()
        {
            Point pt = Cursor.Position;
            
            pt = PointToClient(pt);
            if (pt.X < ClientRectangle.Width / 2)
            {
                // The comparison also guards the event: a MouseDown while this half already shows
                // its pressed picture raises nothing.
                if (BackgroundImage != _pressedLeftImage)
                {
                    BackgroundImage = _pressedLeftImage;
                    if (LeftButtonDown != null)
                    {
                        LeftButtonDown(this, new EventArgs());
                    }
                }
            }
            else
            {
                if (BackgroundImage != _pressedRightImage)
                {
                    BackgroundImage = _pressedRightImage;
                    if (RightButtonDown != null)
                    {
                        RightButtonDown(this, new EventArgs());
                    }
                }
            }
        }

        private void ctlSkinButtonPair_MouseLeave(object sender, EventArgs e)
        {
            // Restores the idle picture regardless of any held button.
            BackgroundImage = _normalImage;
        }

        private void ctlSkinButtonPair_MouseDown(object sender, MouseEventArgs e)
        {
            CheckPressed();
        }

        private void ctlSkinButtonPair_MouseUp(object sender, MouseEventArgs e)
        {
            // The picture is refreshed before ButtonUp is raised, so handlers see the hover state.
            CheckHover();
            if (ButtonUp != null)
            {
                ButtonUp(this, new EventArgs());
            }
        }

        private void ctlSkinButtonPair_MouseEnter(object sender, EventArgs e)
        {
            CheckHover();
        }

        /// <summary>
        /// While a half is held down its pressed image stays until the button is released.
        /// </summary>
        private void ctlSkinButtonPair_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.None)
                CheckHover();
        }
    }
}
