namespace PTZController
{
    partial class PanasonicMenuForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PanasonicMenuForm));
            this.helpButton = new Alderel.Share.Controls.ctlSkinButton();
            this._closeButton = new Alderel.Share.Controls.ctlSkinButton();
            this._leftButton = new Alderel.Share.Controls.ctlSkinButton();
            this._upButton = new Alderel.Share.Controls.ctlSkinButton();
            this._rightButton = new Alderel.Share.Controls.ctlSkinButton();
            this._downButton = new Alderel.Share.Controls.ctlSkinButton();
            this._menuOnButton = new Alderel.Share.Controls.ctlSkinButton();
            this._menuOffButton = new Alderel.Share.Controls.ctlSkinButton();
            this._set1Button = new Alderel.Share.Controls.ctlSkinButton();
            this._set2Button = new Alderel.Share.Controls.ctlSkinButton();
            this.titleLabel = new System.Windows.Forms.Label();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.helpButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._closeButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._leftButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._upButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._rightButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._downButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._menuOnButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._menuOffButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._set1Button)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._set2Button)).BeginInit();
            this.SuspendLayout();
            // 
            // helpButton
            // 
            this.helpButton.BackColor = System.Drawing.Color.Transparent;
            this.helpButton.Caption = null;
            this.helpButton.Disable = null;
            this.helpButton.Hover = global::PTZController.Properties.Resources.btn_window_help_hover;
            this.helpButton.Image = global::PTZController.Properties.Resources.btn_window_help_normal;
            this.helpButton.Location = new System.Drawing.Point(148, 4);
            this.helpButton.Name = "helpButton";
            this.helpButton.Normal = global::PTZController.Properties.Resources.btn_window_help_normal;
            this.helpButton.PressButton = false;
            this.helpButton.Pressed = global::PTZController.Properties.Resources.btn_window_help_press;
            this.helpButton.PressedFlag = false;
            this.helpButton.Size = new System.Drawing.Size(26, 26);
            this.helpButton.TabIndex = 42;
            this.helpButton.TabStop = false;
            this.helpButton.TextColor = System.Drawing.Color.Black;
            this.helpButton.TextFont = null;
            this.helpButton.Click += new System.EventHandler(this.helpButton_Click);
            // 
            // _closeButton
            // 
            this._closeButton.BackColor = System.Drawing.Color.Transparent;
            this._closeButton.Caption = null;
            this._closeButton.Disable = null;
            this._closeButton.Hover = global::PTZController.Properties.Resources.btn_close_hover;
            this._closeButton.Image = global::PTZController.Properties.Resources.btn_close_normal;
            this._closeButton.Location = new System.Drawing.Point(174, 4);
            this._closeButton.Name = "_closeButton";
            this._closeButton.Normal = global::PTZController.Properties.Resources.btn_close_normal;
            this._closeButton.PressButton = false;
            this._closeButton.Pressed = global::PTZController.Properties.Resources.btn_close_press;
            this._closeButton.PressedFlag = false;
            this._closeButton.Size = new System.Drawing.Size(25, 26);
            this._closeButton.TabIndex = 41;
            this._closeButton.TabStop = false;
            this._closeButton.TextColor = System.Drawing.Color.Black;
            this._closeButton.TextFont = null;
            this._closeButton.Click += new System.EventHandler(this._closeButton_Click);
            // 
            // _leftButton
            // 
            this._leftButton.BackColor = System.Drawing.Color.Transparent;
            this._leftButton.Caption = null;
            this._leftButton.Disable = ((System.Drawing.Image)(resources.GetObject("_leftButton.Disable")));
            this._leftButton.Hover = ((System.Drawing.Image)(resources.GetObject("_leftButton.Hover")));
            this._leftButton.Image = ((System.Drawing.Image)(resources.GetObject("_leftButton.Image")));
            this._leftButton.Location = new System.Drawing.Point(38, 100);
            this._leftButton.Name = "_leftButton";
            this._leftButton.Normal = ((System.Drawing.Image)(resources.GetObject("_leftButton.Normal")));
            this._leftButton.PressButton = false;
            this._leftButton.Pressed = ((System.Drawing.Image)(resources.GetObject("_leftButton.Pressed")));
            this._leftButton.PressedFlag = false;
            this._leftButton.Size = new System.Drawing.Size(44, 44);
            this._leftButton.TabIndex = 46;
            this._leftButton.TabStop = false;
            this._leftButton.TextColor = System.Drawing.Color.Black;
            this._leftButton.TextFont = null;
            this._leftButton.Click += new System.EventHandler(this._leftButton_Click);
            // 
            // _upButton
            // 
            this._upButton.BackColor = System.Drawing.Color.Transparent;
            this._upButton.Caption = null;
            this._upButton.Disable = ((System.Drawing.Image)(resources.GetObject("_upButton.Disable")));
            this._upButton.Hover = ((System.Drawing.Image)(resources.GetObject("_upButton.Hover")));
            this._upButton.Image = ((System.Drawing.Image)(resources.GetObject("_upButton.Image")));
            this._upButton.Location = new System.Drawing.Point(85, 53);
            this._upButton.Name = "_upButton";
            this._upButton.Normal = ((System.Drawing.Image)(resources.GetObject("_upButton.Normal")));
            this._upButton.PressButton = false;
            this._upButton.Pressed = ((System.Drawing.Image)(resources.GetObject("_upButton.Pressed")));
            this._upButton.PressedFlag = false;
            this._upButton.Size = new System.Drawing.Size(44, 44);
            this._upButton.TabIndex = 47;
            this._upButton.TabStop = false;
            this._upButton.TextColor = System.Drawing.Color.Black;
            this._upButton.TextFont = null;
            this._upButton.Click += new System.EventHandler(this._upButton_Click);
            // 
            // _rightButton
            // 
            this._rightButton.BackColor = System.Drawing.Color.Transparent;
            this._rightButton.Caption = null;
            this._rightButton.Disable = ((System.Drawing.Image)(resources.GetObject("_rightButton.Disable")));
            this._rightButton.Hover = ((System.Drawing.Image)(resources.GetObject("_rightButton.Hover")));
            this._rightButton.Image = ((System.Drawing.Image)(resources.GetObject("_rightButton.Image")));
            this._rightButton.Location = new System.Drawing.Point(133, 100);
            this._rightButton.Name = "_rightButton";
            this._rightButton.Normal = ((System.Drawing.Image)(resources.GetObject("_rightButton.Normal")));
            this._rightButton.PressButton = false;
            this._rightButton.Pressed = ((System.Drawing.Image)(resources.GetObject("_rightButton.Pressed")));
            this._rightButton.PressedFlag = false;
            this._rightButton.Size = new System.Drawing.Size(44, 44);
            this._rightButton.TabIndex = 45;
            this._rightButton.TabStop = false;
            this._rightButton.TextColor = System.Drawing.Color.Black;
            this._rightButton.TextFont = null;
            this._rightButton.Click += new System.EventHandler(this._rightButton_Click);
            // 
            // _downButton
            // 
            this._downButton.BackColor = System.Drawing.Color.Transparent;
            this._downButton.Caption = null;
            this._downButton.Disable = ((System.Drawing.Image)(resources.GetObject("_downButton.Disable")));
            this._downButton.Hover = ((System.Drawing.Image)(resources.GetObject("_downButton.Hover")));
            this._downButton.Image = ((System.Drawing.Image)(resources.GetObject("_downButton.Image")));
            this._downButton.Location = new System.Drawing.Point(86, 146);
            this._downButton.Name = "_downButton";
            this._downButton.Normal = ((System.Drawing.Image)(resources.GetObject("_downButton.Normal")));
            this._downButton.PressButton = false;
            this._downButton.Pressed = ((System.Drawing.Image)(resources.GetObject("_downButton.Pressed")));
            this._downButton.PressedFlag = false;
            this._downButton.Size = new System.Drawing.Size(44, 44);
            this._downButton.TabIndex = 43;
            this._downButton.TabStop = false;
            this._downButton.TextColor = System.Drawing.Color.Black;
            this._downButton.TextFont = null;
            this._downButton.Click += new System.EventHandler(this._downButton_Click);
            // 
            // _menuOnButton
            // 
            this._menuOnButton.BackColor = System.Drawing.Color.Transparent;
            this._menuOnButton.Caption = "Menu On";
            this._menuOnButton.Disable = null;
            this._menuOnButton.Hover = global::PTZController.Properties.Resources.btn_little_hover;
            this._menuOnButton.Image = global::PTZController.Properties.Resources.btn_little_normal;
            this._menuOnButton.Location = new System.Drawing.Point(22, 214);
            this._menuOnButton.Name = "_menuOnButton";
            this._menuOnButton.Normal = global::PTZController.Properties.Resources.btn_little_normal;
            this._menuOnButton.PressButton = false;
            this._menuOnButton.Pressed = global::PTZController.Properties.Resources.btn_little_press;
            this._menuOnButton.PressedFlag = false;
            this._menuOnButton.Size = new System.Drawing.Size(77, 23);
            this._menuOnButton.TabIndex = 48;
            this._menuOnButton.TabStop = false;
            this._menuOnButton.TextColor = System.Drawing.Color.White;
            this._menuOnButton.TextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._menuOnButton.Click += new System.EventHandler(this._menuOnButton_Click);
            // 
            // _menuOffButton
            // 
            this._menuOffButton.BackColor = System.Drawing.Color.Transparent;
            this._menuOffButton.Caption = "Menu Off";
            this._menuOffButton.Disable = null;
            this._menuOffButton.Hover = global::PTZController.Properties.Resources.btn_little_hover;
            this._menuOffButton.Image = global::PTZController.Properties.Resources.btn_little_normal;
            this._menuOffButton.Location = new System.Drawing.Point(116, 214);
            this._menuOffButton.Name = "_menuOffButton";
            this._menuOffButton.Normal = global::PTZController.Properties.Resources.btn_little_normal;
            this._menuOffButton.PressButton = false;
            this._menuOffButton.Pressed = global::PTZController.Properties.Resources.btn_little_press;
            this._menuOffButton.PressedFlag = false;
            this._menuOffButton.Size = new System.Drawing.Size(77, 23);
            this._menuOffButton.TabIndex = 49;
            this._menuOffButton.TabStop = false;
            this._menuOffButton.TextColor = System.Drawing.Color.White;
            this._menuOffButton.TextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._menuOffButton.Click += new System.EventHandler(this._menuOffButton_Click);
            // 
            // _set1Button
            // 
            this._set1Button.BackColor = System.Drawing.Color.Transparent;
            this._set1Button.Caption = "Set 1";
            this._set1Button.Disable = null;
            this._set1Button.Hover = global::PTZController.Properties.Resources.btn_little_hover;
            this._set1Button.Image = global::PTZController.Properties.Resources.btn_little_normal;
            this._set1Button.Location = new System.Drawing.Point(22, 243);
            this._set1Button.Name = "_set1Button";
            this._set1Button.Normal = global::PTZController.Properties.Resources.btn_little_normal;
            this._set1Button.PressButton = false;
            this._set1Button.Pressed = global::PTZController.Properties.Resources.btn_little_press;
            this._set1Button.PressedFlag = false;
            this._set1Button.Size = new System.Drawing.Size(77, 23);
            this._set1Button.TabIndex = 48;
            this._set1Button.TabStop = false;
            this._set1Button.TextColor = System.Drawing.Color.White;
            this._set1Button.TextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._set1Button.Click += new System.EventHandler(this._set1Button_Click);
            // 
            // _set2Button
            // 
            this._set2Button.BackColor = System.Drawing.Color.Transparent;
            this._set2Button.Caption = "Set 2";
            this._set2Button.Disable = null;
            this._set2Button.Hover = global::PTZController.Properties.Resources.btn_little_hover;
            this._set2Button.Image = global::PTZController.Properties.Resources.btn_little_normal;
            this._set2Button.Location = new System.Drawing.Point(116, 243);
            this._set2Button.Name = "_set2Button";
            this._set2Button.Normal = global::PTZController.Properties.Resources.btn_little_normal;
            this._set2Button.PressButton = false;
            this._set2Button.Pressed = global::PTZController.Properties.Resources.btn_little_press;
            this._set2Button.PressedFlag = false;
            this._set2Button.Size = new System.Drawing.Size(77, 23);
            this._set2Button.TabIndex = 49;
            this._set2Button.TabStop = false;
            this._set2Button.TextColor = System.Drawing.Color.White;
            this._set2Button.TextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._set2Button.Click += new System.EventHandler(this._set2Button_Click);
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = true;
            this.titleLabel.BackColor = System.Drawing.Color.Transparent;
            this.titleLabel.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(177)))));
            this.titleLabel.Location = new System.Drawing.Point(10, 3);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(65, 24);
            this.titleLabel.TabIndex = 50;
            this.titleLabel.Text = "Menu";
            // 
            // PanasonicMenuForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::PTZController.Properties.Resources.bg_window_menu;
            this.ClientSize = new System.Drawing.Size(214, 300);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this._set2Button);
            this.Controls.Add(this._set1Button);
            this.Controls.Add(this._menuOffButton);
            this.Controls.Add(this._menuOnButton);
            this.Controls.Add(this._leftButton);
            this.Controls.Add(this._upButton);
            this.Controls.Add(this._rightButton);
            this.Controls.Add(this._downButton);
            this.Controls.Add(this.helpButton);
            this.Controls.Add(this._closeButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.helpProvider1.SetHelpKeyword(this, "reference\\MenuDialog.htm");
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Name = "PanasonicMenuForm";
            this.helpProvider1.SetShowHelp(this, true);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PanasonicMenuForm";
            this.Load += new System.EventHandler(this.PanasonicMenuForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.helpButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._closeButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._leftButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._upButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._rightButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._downButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._menuOnButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._menuOffButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._set1Button)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._set2Button)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Alderel.Share.Controls.ctlSkinButton helpButton;
        private Alderel.Share.Controls.ctlSkinButton _closeButton;
        private Alderel.Share.Controls.ctlSkinButton _leftButton;
        private Alderel.Share.Controls.ctlSkinButton _upButton;
        private Alderel.Share.Controls.ctlSkinButton _rightButton;
        private Alderel.Share.Controls.ctlSkinButton _downButton;
        private Alderel.Share.Controls.ctlSkinButton _menuOnButton;
        private Alderel.Share.Controls.ctlSkinButton _menuOffButton;
        private Alderel.Share.Controls.ctlSkinButton _set1Button;
        private Alderel.Share.Controls.ctlSkinButton _set2Button;
        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.HelpProvider helpProvider1;
    }
}
