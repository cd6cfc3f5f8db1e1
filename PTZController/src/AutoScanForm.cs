/*
 * Lets the user choose an auto-scan direction and a speed from 1 to 9, then starts or stops the
 * scan through the assigned Controller. MoveSpeedBar and UpdateSpeed keep the slider knob, the
 * label and Speed in step. The direction is held by two latching buttons and copied into ClockWise
 * on Start and on close. m_started decides which buttons are enabled, and closing sends a stop
 * command first if a scan is running.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PTZController {
    public partial class AutoScanForm : PanelForm {
        /// <summary>
        /// Starts at 1 to match the label's initial text. The setter does not clamp; the slider
        /// itself only produces 1 to 9.
        /// </summary>
        private int m_speed = 1;
        private bool m_clockWise = true;

        // The value of this variable indicates whether the auto scan is started.
        // If it is true, the auto scan also need to be stopped before closing
        private bool m_started = false;

        // Indicates whether the mouse is down on the slider button.
        // If it is true, the slider button will be moved with the mouse until the mouse is up.
        private bool m_mouseDown = false;

        public int Speed {
            get {
                return m_speed;
            }
            set {
                m_speed = value;
            }
        }

        public bool ClockWise {
            get {
                return m_clockWise;
            }
            set {
                m_clockWise = value;
            }
        }

        // Provides access to Controller
        private ALDEREL.PTZ.Core.Controller _controller;

        /// <summary>
        /// Must be assigned before Start, Stop, or closing during a scan, because those paths call
        /// it directly.
        /// </summary>
        public ALDEREL.PTZ.Core.Controller Controller {
            get {
                return _controller;
            }
            set {
                _controller = value;
            }
        }

        public AutoScanForm() {
            InitializeComponent();
        }

        private void AutoScanForm_Load(object sender, EventArgs e) {
            UpdateSpeed();
            UpdateButtons();

            // Update the state of buttons
            this.clockWiseButton.PressedFlag = this.ClockWise;
            this.counterClockWiseButton.PressedFlag = !this.ClockWise;
        }

        /// <summary>
        /// pt must be in form client coordinates, because the hit rectangle uses the sliders' own
        /// Left and Top. A point outside the bar's span leaves Speed unchanged.
        /// </summary>
        private void MoveSpeedBar(Point pt) {
            Rectangle rect = new Rectangle(this.sliderBar.Left, this.sliderButton.Top, this.sliderBar.Width,
                                                    this.sliderButton.Height);
            if (rect.Contains(pt)) {
                int x = pt.X;
                int speedRegionDividedNumber = 8;
                int pixelDividedNumber = this.sliderBar.Width - this.sliderButton.Width;
                // The bar is 135 wide and the knob 13, giving a 122-pixel span in 8 steps. With
                // the bar at 88, x = 150 gives 1 + 62*8/122 = 5, and the last pixel, 222, gives 9.
                this.Speed = 1 + (x - this.sliderBar.Left) * speedRegionDividedNumber / pixelDividedNumber;
                this.UpdateSpeed();
            }
        }

        private void UpdateSpeed( ) {
            int pixelDividedNumber = this.sliderBar.Width - this.sliderButton.Width;
            int speedRegionDividedNumber = 8;
            this.speedLabel.Text = this.Speed.ToString();
            // This is the inverse mapping: speed 5 puts the knob at 88 + 4*122/8 = 149, and speed
            // 9 puts it at 210, where its right edge meets the bar's end.
            this.sliderButton.Left = this.sliderBar.Left + (this.Speed - 1) * pixelDividedNumber / speedRegionDividedNumber;
        }

        private void UpdateDirection()
        {
            // Keeps the latched choice in ClockWise so the caller can read it after close.
            this.ClockWise = this.clockWiseButton.PressedFlag;
        }

        private void startButton_Click(object sender, EventArgs e) {
            // Set before UpdateButtons so the direction buttons and Start are disabled during the
            // scan. The slider stays active, but a new speed reaches the controller only on the
            // next Start.
            m_started = true;
            this.UpdateDirection();
            UpdateButtons();
            _controller.AutoScan(m_started, ClockWise, Speed);
        }

        private void stopButton_Click(object sender, EventArgs e) {
            m_started = false;
            UpdateButtons();
            _controller.AutoScan(m_started, ClockWise, Speed);
        }

        private void UpdateButtons() {
            this.clockWiseButton.Enabled = !m_started;
            this.clockWiseButton.PressedFlag = this.ClockWise;
            
            this.counterClockWiseButton.Enabled = !m_started;
            this.counterClockWiseButton.PressedFlag = !this.ClockWise;

            startButton.Enabled = !m_started;
            stopButton.Enabled = m_started;

            // Shows a selected-but-disabled image for the latched direction while scanning.
            if (!this.clockWiseButton.Enabled && this.clockWiseButton.PressedFlag) {
                this.clockWiseButton.Image = PTZController.Properties.Resources.btn_clockwise_select_disable;
            }


            if (!this.counterClockWiseButton.Enabled && this.counterClockWiseButton.PressedFlag) {
                this.counterClockWiseButton.Image = PTZController.Properties.Resources.btn_counterclockwise_select_disable;
            }
        }

        private void exitButton_Click(object sender, EventArgs e) {
            // Clearing the flag here keeps FormClosed from sending a second stop.
            if (m_started) {
                m_started = false;
                _controller.AutoScan(m_started, ClockWise, Speed);
            }
            this.Close( );
        }

        protected override void HandleClose() {
            // Closing through Close raises FormClosed, which stops any running scan.
            this.Close( );
        }

        private void AutoScanForm_FormClosed(object sender, FormClosedEventArgs e) {
            if (m_started) {
                m_started = false;
                _controller.AutoScan(m_started, ClockWise, Speed);
            }

            this.UpdateDirection();
        }

        private void sliderBar_MouseClick(object sender, MouseEventArgs e) {
            Point pt = new Point(e.X, e.Y);
            // Converts from slider-bar coordinates to the form coordinates MoveSpeedBar expects.
            pt = this.PointToClient(this.sliderBar.PointToScreen(pt));
            this.MoveSpeedBar(pt);
        }

        private void sliderButton_MouseDown(object sender, MouseEventArgs e) {
            m_mouseDown = true;
        }

        private void sliderButton_MouseMove(object sender, MouseEventArgs e) {
            // Tracks the pointer only between MouseDown and MouseUp on the knob.
            if (m_mouseDown) {
                Point pt = this.PointToClient(this.sliderButton.PointToScreen(new Point(e.X, e.Y)));
                this.MoveSpeedBar(pt);
            }
        }

        private void sliderButton_MouseUp(object sender, MouseEventArgs e) {
            m_mouseDown = false;
        }

        private void clockWiseButton_Click(object sender, EventArgs e) {
            // This button latches itself after Click; clearing the opposite button keeps the two
            // direction flags opposite each other, also when the pressed one is clicked again.
            this.counterClockWiseButton.PressedFlag = false;
        }

        private void counterClockWiseButton_Click(object sender, EventArgs e) {
            this.clockWiseButton.PressedFlag = false;
        }
    }
}
