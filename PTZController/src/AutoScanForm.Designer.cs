namespace PTZController
{
    partial class AutoScanForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutoScanForm));
            this.startButton = new Alderel.Share.Controls.ctlSkinButton();
            this.stopButton = new Alderel.Share.Controls.ctlSkinButton();
            this.exitButton = new Alderel.Share.Controls.ctlSkinButton();
            this.speedLabel = new System.Windows.Forms.Label();
            this.sliderButton = new System.Windows.Forms.PictureBox();
            this.sliderBar = new System.Windows.Forms.PictureBox();
            this.clockWiseButton = new Alderel.Share.Controls.ctlSkinButton();
            this.counterClockWiseButton = new Alderel.Share.Controls.ctlSkinButton();
            ((System.ComponentModel.ISupportInitialize)(this.startButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stopButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliderButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliderBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clockWiseButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.counterClockWiseButton)).BeginInit();
            this.SuspendLayout();
            // 
            // startButton
            // 
            this.startButton.BackColor = System.Drawing.Color.Transparent;
            this.startButton.Caption = "Start";
            this.startButton.Disable = global::PTZController.Properties.Resources.btn_little_dis;
            this.startButton.Hover = ((System.Drawing.Image)(resources.GetObject("startButton.Hover")));
            this.startButton.Image = ((System.Drawing.Image)(resources.GetObject("startButton.Image")));
            this.startButton.Location = new System.Drawing.Point(14, 152);
            this.startButton.Name = "startButton";
            this.startButton.Normal = ((System.Drawing.Image)(resources.GetObject("startButton.Normal")));
            this.startButton.PressButton = false;
            this.startButton.Pressed = ((System.Drawing.Image)(resources.GetObject("startButton.Pressed")));
            this.startButton.PressedFlag = false;
            this.startButton.Size = new System.Drawing.Size(77, 23);
            this.startButton.TabIndex = 5;
            this.startButton.TabStop = false;
            this.startButton.TextColor = System.Drawing.Color.White;
            this.startButton.TextFont = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.startButton.Click += new System.EventHandler(this.startButton_Click);
            // 
            // stopButton
            // 
            this.stopButton.BackColor = System.Drawing.Color.Transparent;
            this.stopButton.Caption = "Stop";
            this.stopButton.Disable = global::PTZController.Properties.Resources.btn_little_dis;
            this.stopButton.Hover = ((System.Drawing.Image)(resources.GetObject("stopButton.Hover")));
            this.stopButton.Image = ((System.Drawing.Image)(resources.GetObject("stopButton.Image")));
            this.stopButton.Location = new System.Drawing.Point(94, 152);
            this.stopButton.Name = "stopButton";
            this.stopButton.Normal = ((System.Drawing.Image)(resources.GetObject("stopButton.Normal")));
            this.stopButton.PressButton = false;
            this.stopButton.Pressed = ((System.Drawing.Image)(resources.GetObject("stopButton.Pressed")));
            this.stopButton.PressedFlag = false;
            this.stopButton.Size = new System.Drawing.Size(77, 23);
            this.stopButton.TabIndex = 5;
            this.stopButton.TabStop = false;
            this.stopButton.TextColor = System.Drawing.Color.White;
            this.stopButton.TextFont = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stopButton.Click += new System.EventHandler(this.stopButton_Click);
            // 
            // exitButton
            // 
            this.exitButton.BackColor = System.Drawing.Color.Transparent;
            this.exitButton.Caption = "Exit";
            this.exitButton.Disable = null;
            this.exitButton.Hover = ((System.Drawing.Image)(resources.GetObject("exitButton.Hover")));
            this.exitButton.Image = ((System.Drawing.Image)(resources.GetObject("exitButton.Image")));
            this.exitButton.Location = new System.Drawing.Point(174, 152);
            this.exitButton.Name = "exitButton";
            this.exitButton.Normal = ((System.Drawing.Image)(resources.GetObject("exitButton.Normal")));
            this.exitButton.PressButton = false;
            this.exitButton.Pressed = ((System.Drawing.Image)(resources.GetObject("exitButton.Pressed")));
            this.exitButton.PressedFlag = false;
            this.exitButton.Size = new System.Drawing.Size(77, 23);
            this.exitButton.TabIndex = 5;
            this.exitButton.TabStop = false;
            this.exitButton.TextColor = System.Drawing.Color.White;
            this.exitButton.TextFont = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.exitButton.Click += new System.EventHandler(this.exitButton_Click);
            // 
            // speedLabel
            // 
            this.speedLabel.AutoSize = true;
            this.speedLabel.BackColor = System.Drawing.Color.Transparent;
            this.speedLabel.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.speedLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(49)))), ((int)(((byte)(90)))));
            this.speedLabel.Location = new System.Drawing.Point(225, 102);
            this.speedLabel.Name = "speedLabel";
            this.speedLabel.Size = new System.Drawing.Size(26, 29);
            this.speedLabel.TabIndex = 6;
            this.speedLabel.Text = "1";
            // 
            // sliderButton
            // 
            this.sliderButton.BackColor = System.Drawing.Color.Transparent;
            this.sliderButton.Image = global::PTZController.Properties.Resources.window_auto_scan_slide_btn;
            this.sliderButton.Location = new System.Drawing.Point(88, 104);
            this.sliderButton.Name = "sliderButton";
            this.sliderButton.Size = new System.Drawing.Size(13, 23);
            this.sliderButton.TabIndex = 7;
            this.sliderButton.TabStop = false;
            this.sliderButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sliderButton_MouseDown);
            this.sliderButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.sliderButton_MouseMove);
            this.sliderButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sliderButton_MouseUp);
            // 
            // sliderBar
            // 
            this.sliderBar.BackColor = System.Drawing.Color.Transparent;
            this.sliderBar.Location = new System.Drawing.Point(88, 104);
            this.sliderBar.Name = "sliderBar";
            this.sliderBar.Size = new System.Drawing.Size(135, 24);
            this.sliderBar.TabIndex = 8;
            this.sliderBar.TabStop = false;
            this.sliderBar.MouseClick += new System.Windows.Forms.MouseEventHandler(this.sliderBar_MouseClick);
            // 
            // clockWiseButton
            // 
            this.clockWiseButton.BackColor = System.Drawing.Color.Transparent;
            this.clockWiseButton.Caption = null;
            this.clockWiseButton.Disable = global::PTZController.Properties.Resources.btn_clockwise_dis;
            this.clockWiseButton.Hover = global::PTZController.Properties.Resources.btn_clockwise_hover;
            this.clockWiseButton.Image = global::PTZController.Properties.Resources.btn_clockwise_normal;
            this.clockWiseButton.Location = new System.Drawing.Point(120, 48);
            this.clockWiseButton.Name = "clockWiseButton";
            this.clockWiseButton.Normal = global::PTZController.Properties.Resources.btn_clockwise_normal;
            this.clockWiseButton.PressButton = true;
            this.clockWiseButton.Pressed = global::PTZController.Properties.Resources.btn_clockwise_press;
            this.clockWiseButton.PressedFlag = false;
            this.clockWiseButton.Size = new System.Drawing.Size(44, 44);
            this.clockWiseButton.TabIndex = 9;
            this.clockWiseButton.TabStop = false;
            this.clockWiseButton.TextColor = System.Drawing.Color.Black;
            this.clockWiseButton.TextFont = null;
            this.clockWiseButton.Click += new System.EventHandler(this.clockWiseButton_Click);
            // 
            // counterClockWiseButton
            // 
            this.counterClockWiseButton.BackColor = System.Drawing.Color.Transparent;
            this.counterClockWiseButton.Caption = null;
            this.counterClockWiseButton.Disable = global::PTZController.Properties.Resources.btn_counterclockwise_dis;
            this.counterClockWiseButton.Hover = global::PTZController.Properties.Resources.btn_counterclockwise_hover;
            this.counterClockWiseButton.Image = global::PTZController.Properties.Resources.btn_counterclockwise_normal;
            this.counterClockWiseButton.Location = new System.Drawing.Point(189, 48);
            this.counterClockWiseButton.Name = "counterClockWiseButton";
            this.counterClockWiseButton.Normal = global::PTZController.Properties.Resources.btn_counterclockwise_normal;
            this.counterClockWiseButton.PressButton = true;
            this.counterClockWiseButton.Pressed = global::PTZController.Properties.Resources.btn_counterclockwise_press;
            this.counterClockWiseButton.PressedFlag = false;
            this.counterClockWiseButton.Size = new System.Drawing.Size(44, 44);
            this.counterClockWiseButton.TabIndex = 9;
            this.counterClockWiseButton.TabStop = false;
            this.counterClockWiseButton.TextColor = System.Drawing.Color.Black;
            this.counterClockWiseButton.TextFont = null;
            this.counterClockWiseButton.Click += new System.EventHandler(this.counterClockWiseButton_Click);
            // 
            // AutoScanForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::PTZController.Properties.Resources.window_bg_middle_auto_scan;
            this.Caption = "Auto Scan";
            this.ClientSize = new System.Drawing.Size(265, 204);
            this.Controls.Add(this.counterClockWiseButton);
            this.Controls.Add(this.clockWiseButton);
            this.Controls.Add(this.sliderButton);
            this.Controls.Add(this.speedLabel);
            this.Controls.Add(this.exitButton);
            this.Controls.Add(this.stopButton);
            this.Controls.Add(this.startButton);
            this.Controls.Add(this.sliderBar);
            this.helpProvider1.SetHelpKeyword(this, "reference\\AutoScanDialog.htm");
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Name = "AutoScanForm";
            this.helpProvider1.SetShowHelp(this, true);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "AutoScanForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AutoScanForm_FormClosed);
            this.Load += new System.EventHandler(this.AutoScanForm_Load);
            this.Controls.SetChildIndex(this.sliderBar, 0);
            this.Controls.SetChildIndex(this.startButton, 0);
            this.Controls.SetChildIndex(this.stopButton, 0);
            this.Controls.SetChildIndex(this.exitButton, 0);
            this.Controls.SetChildIndex(this.speedLabel, 0);
            this.Controls.SetChildIndex(this.sliderButton, 0);
            this.Controls.SetChildIndex(this.clockWiseButton, 0);
            this.Controls.SetChildIndex(this.counterClockWiseButton, 0);
            ((System.ComponentModel.ISupportInitialize)(this.startButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stopButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliderButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliderBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clockWiseButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.counterClockWiseButton)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();



        }

        #endregion

        private Alderel.Share.Controls.ctlSkinButton startButton;
        private Alderel.Share.Controls.ctlSkinButton stopButton;
        private Alderel.Share.Controls.ctlSkinButton exitButton;
        private System.Windows.Forms.Label speedLabel;
        private System.Windows.Forms.PictureBox sliderButton;
        private System.Windows.Forms.PictureBox sliderBar;
        private Alderel.Share.Controls.ctlSkinButton clockWiseButton;
        private Alderel.Share.Controls.ctlSkinButton counterClockWiseButton;
    }
}
