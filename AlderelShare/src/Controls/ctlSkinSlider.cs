/*
 * A horizontal slider whose thumb is a PictureBox moved along the control. Value maps linearly
 * between MinValue and MaxValue, and the track length is the client width minus the thumb width.
 * Pressing the thumb starts a drag that follows the cursor until the thumb is released or the
 * pointer leaves the control. Pressing the control body jumps the thumb under the cursor. Both
 * paths go through ChangePosition, which sets the thumb position and then Value, and the Value
 * setter invokes ValueChanged when the number changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Alderel.Share.Controls
{
    public class ctlSkinSlider : UserControl
    {
        private Point _downPoint = new Point();
        private int _maxValue = 100;
        private bool _mouseDown;
        private int _minValue;
        private int _value;
        /// <summary>
        /// Held as a plain delegate property rather than an event, so assigning replaces any
        /// earlier handler.
        /// </summary>
        private EventHandler _valueChanged;
        private IContainer components;
        private PictureBox _slider;

        public int MinValue
        {
            get
            {
                return _minValue;
            }
            set
            {
                _minValue = value;
            }
        }

        public int MaxValue
        {
            get
            {
                return _maxValue;
            }
            set
            {
                _maxValue = value;
            }
        }

        public int Value
        {
            get
            {
                return _value;
            }
            set
            {
                if (_value != value)
                {
                    _value = value;
                    if (ValueChanged != null)
                    {
                        ValueChanged(this, new EventArgs());
                    }
                }

                // Repositions even when the value is unchanged. With width 227, thumb 26 and range
                // 0..100, value 50 gives Left = 201 * 50 / 100 = 100.
                _slider.Left = (ClientSize.Width - _slider.Width) * (value - MinValue) / (MaxValue - MinValue);
            }
        }

        public Image SliderImage
        {
            get
            {
                return _slider.Image;
            }
            set
            {
                _slider.Image = value;
                if (value != null)
                {
                    // The control is made two pixels taller than the thumb image.
                    Height = value.Height + 2;
                    _slider.Top = 0;
                    _slider.Height = value.Height;
                    _slider.Width = value.Width;
                }

            }
        }

        public EventHandler ValueChanged
        {
            get
            {
                return _valueChanged;
            }
            set
            {
                _valueChanged = value;
            }
        }

        public ctlSkinSlider()
        {
            InitializeComponent();
        }

        private void _slider_MouseDown(object sender, MouseEventArgs e)
        {
            if (Enabled)
            {
                // Drag state read by _slider_MouseMove; cleared on thumb MouseUp or when the
                // pointer leaves the control.
                _mouseDown = true;

                Point pt = PointToScreen(new Point(0, 0));
                Point curPoint = Cursor.Position;
                _downPoint.X = curPoint.X - pt.X;
            }
        }

        private void _slider_MouseMove(object sender, MouseEventArgs e)
        {
            if (_mouseDown)
            {
                ChangePosition(Cursor.Position);
            }
        }

        private Point ChangePosition(Point pt)
        {
            Point basePoint = PointToScreen(new Point(0, 0));

            // Centres the thumb on the cursor rather than putting its left edge there.
            pt.X -= _slider.Width / 2;

            int offset = pt.X - basePoint.X;
            // Positions outside 0 to the track length are ignored, so the thumb stays where it was
            // instead of clamping to an end.
            if (offset >= 0)
            {
                if (offset <= ClientSize.Width - _slider.Width)
                {
                    _slider.Left = offset;

                    // Inverse of the Value setter, multiplying before dividing to keep integer
                    // precision: offset 100 on a 201 px track over 0..100 gives 100 * 100 / 201 =
                    // 49.
                    int newValue = MinValue + offset * (MaxValue - MinValue) / (ClientSize.Width - _slider.Width);
                    // The Value setter raises ValueChanged.
                    if (newValue != Value)
                    {
                        Value = newValue;
                    }
                }
            }

            return pt;
        }

        private void _slider_MouseUp(object sender, MouseEventArgs e)
        {
            if (Enabled)
            {
                _mouseDown = false;
            }
        }

        private void ctlSkinSlider_MouseLeave(object sender, EventArgs e)
        {
            if (Enabled)
            {
                _mouseDown = false;
            }
        }

        private void ctlSkinSlider_MouseDown(object sender, MouseEventArgs e)
        {
            ChangePosition(Cursor.Position);
        }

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
            this._slider = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this._slider)).BeginInit();
            this.SuspendLayout();
            // 
            // _slider
            // 
            this._slider.Location = new System.Drawing.Point(59, 0);
            this._slider.Name = "_slider";
            this._slider.Size = new System.Drawing.Size(26, 26);
            this._slider.TabIndex = 0;
            this._slider.TabStop = false;
            this._slider.MouseDown += new System.Windows.Forms.MouseEventHandler(this._slider_MouseDown);
            this._slider.MouseMove += new System.Windows.Forms.MouseEventHandler(this._slider_MouseMove);
            this._slider.MouseUp += new System.Windows.Forms.MouseEventHandler(this._slider_MouseUp);
            // 
            // ctlSkinSlider
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._slider);
            this.Name = "ctlSkinSlider";
            this.Size = new System.Drawing.Size(227, 26);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ctlSkinSlider_MouseDown);
            this.MouseLeave += new System.EventHandler(this.ctlSkinSlider_MouseLeave);
            ((System.ComponentModel.ISupportInitialize)(this._slider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
