using Alderel.Share.Controls;

namespace PTZController
{
    partial class ADRS422485MenuForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null; 

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ADRS422485MenuForm));
            this.titleLabel = new System.Windows.Forms.Label();
            this._selectButton = new Alderel.Share.Controls.ctlSkinButton();
            this._menuOffButton = new Alderel.Share.Controls.ctlSkinButton();
            this._menuOnButton = new Alderel.Share.Controls.ctlSkinButton();
            this._leftButton = new Alderel.Share.Controls.ctlSkinButton();
            this._upButton = new Alderel.Share.Controls.ctlSkinButton();
            this._rightButton = new Alderel.Share.Controls.ctlSkinButton();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this._downButton = new Alderel.Share.Controls.ctlSkinButton();
            this.helpButton = new Alderel.Share.Controls.ctlSkinButton();
            this._closeButton = new Alderel.Share.Controls.ctlSkinButton();
            ((System.ComponentModel.ISupportInitialize)(this._selectButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._menuOffButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._menuOnButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._leftButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._upButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._rightButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._downButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._closeButton)).BeginInit();
            this.SuspendLayout();
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = true;
            this.titleLabel.BackColor = System.Drawing.Color.Transparent;
            this.titleLabel.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(177)))));
            this.titleLabel.Location = new System.Drawing.Point(10, 3);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(85, 32);
            this.titleLabel.TabIndex = 61;
            this.titleLabel.Text = "Menu";
            // 
            // _selectButton
            // 
            this._selectButton.BackColor = System.Drawing.Color.Transparent;
            this._selectButton.Caption = "Select";
            this._selectButton.Disable = null;
            this._selectButton.Hover = global::PTZController.Properties.Resources.btn_little_hover;
            this._selectButton.Image = global::PTZController.Properties.Resources.btn_little_normal;
            this._selectButton.Location = new System.Drawing.Point(68, 214);
            this._selectButton.Name = "_selectButton";
            this._selectButton.Normal = global::PTZController.Properties.Resources.btn_little_normal;
            this._selectButton.PressButton = false;
            this._selectButton.Pressed = global::PTZController.Properties.Resources.btn_little_press;
            this._selectButton.PressedFlag = false;
            this._selectButton.Size = new System.Drawing.Size(77, 23);
            this._selectButton.TabIndex = 57;
            this._selectButton.TabStop = false;
            this._selectButton.TextColor = System.Drawing.Color.White;
            this._selectButton.TextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._selectButton.Click += new System.EventHandler(this._selectButton_Click);
            // 
            // _menuOffButton
            // 
            this._menuOffButton.BackColor = System.Drawing.Color.Transparent;
            this._menuOffButton.Caption = "Menu Off";
            this._menuOffButton.Disable = null;
            this._menuOffButton.Hover = global::PTZController.Properties.Resources.btn_little_hover;
            this._menuOffButton.Image = global::PTZController.Properties.Resources.btn_little_normal;
            this._menuOffButton.Location = new System.Drawing.Point(116, 243);
            this._menuOffButton.Name = "_menuOffButton";
            this._menuOffButton.Normal = global::PTZController.Properties.Resources.btn_little_normal;
            this._menuOffButton.PressButton = false;
            this._menuOffButton.Pressed = global::PTZController.Properties.Resources.btn_little_press;
            this._menuOffButton.PressedFlag = false;
            this._menuOffButton.Size = new System.Drawing.Size(77, 23);
            this._menuOffButton.TabIndex = 60;
            this._menuOffButton.TabStop = false;
            this._menuOffButton.TextColor = System.Drawing.Color.White;
            this._menuOffButton.TextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._menuOffButton.Click += new System.EventHandler(this._menuOffButton_Click);
            // 
            // _menuOnButton
            // 
            this._menuOnButton.BackColor = System.Drawing.Color.Transparent;
            this._menuOnButton.Caption = "Menu On";
            this._menuOnButton.Disable = null;
            this._menuOnButton.Hover = global::PTZController.Properties.Resources.btn_little_hover;
            this._menuOnButton.Image = global::PTZController.Properties.Resources.btn_little_normal;
            this._menuOnButton.Location = new System.Drawing.Point(22, 243);
            this._menuOnButton.Name = "_menuOnButton";
            this._menuOnButton.Normal = global::PTZController.Properties.Resources.btn_little_normal;
            this._menuOnButton.PressButton = false;
            this._menuOnButton.Pressed = global::PTZController.Properties.Resources.btn_little_press;
            this._menuOnButton.PressedFlag = false;
            this._menuOnButton.Size = new System.Drawing.Size(77, 23);
            this._menuOnButton.TabIndex = 58;
            this._menuOnButton.TabStop = false;
            this._menuOnButton.TextColor = System.Drawing.Color.White;
            this._menuOnButton.TextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._menuOnButton.Click += new System.EventHandler(this._menuOnButton_Click);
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
            this._leftButton.TabIndex = 55;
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
            this._upButton.TabIndex = 56;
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
            this._rightButton.TabIndex = 54;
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
            this._downButton.TabIndex = 53;
            this._downButton.TabStop = false;
            this._downButton.TextColor = System.Drawing.Color.Black;
            this._downButton.TextFont = null;
            this._downButton.Click += new System.EventHandler(this._downButton_Click);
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
            this.helpButton.TabIndex = 52;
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
            this._closeButton.TabIndex = 51;
            this._closeButton.TabStop = false;
            this._closeButton.TextColor = System.Drawing.Color.Black;
            this._closeButton.TextFont = null;
            this._closeButton.Click += new System.EventHandler(this._closeButton_Click);
            // 
            // ADRS422485MenuForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::PTZController.Properties.Resources.bg_window_menu;
            this.ClientSize = new System.Drawing.Size(212, 297);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this._selectButton);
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
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ADRS422485MenuForm";
            this.helpProvider1.SetShowHelp(this, true);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Menu";
            this.Load += new System.EventHandler(this.ADRS422485MenuForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this._selectButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._menuOffButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._menuOnButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._leftButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._upButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._rightButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._downButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._closeButton)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label titleLabel;
        private ctlSkinButton _selectButton;
        private ctlSkinButton _menuOffButton;
        private ctlSkinButton _menuOnButton;
        private ctlSkinButton _leftButton;
        private ctlSkinButton _upButton;
        private ctlSkinButton _rightButton;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private ctlSkinButton _downButton;
        private ctlSkinButton helpButton;
        private ctlSkinButton _closeButton;
    }
}
