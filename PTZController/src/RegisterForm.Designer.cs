namespace PTZController
{
    partial class RegisterForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RegisterForm));
            this.LinkLabel1 = new System.Windows.Forms.LinkLabel();
            this.Label1 = new System.Windows.Forms.Label();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.btnBuyNow = new System.Windows.Forms.Button();
            this.btnRegisterLater = new System.Windows.Forms.Button();
            this.btnRegister = new System.Windows.Forms.Button();
            this.labelTimeTip = new System.Windows.Forms.Label();
            this.helpProviderRegister = new System.Windows.Forms.HelpProvider();
            this.PictureBox2 = new System.Windows.Forms.PictureBox();
            this.lbVersion = new System.Windows.Forms.Label();
            this.GroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // LinkLabel1
            // 
            this.LinkLabel1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.LinkLabel1.AutoSize = true;
            this.LinkLabel1.BackColor = System.Drawing.Color.Transparent;
            this.LinkLabel1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LinkLabel1.Location = new System.Drawing.Point(108, 292);
            this.LinkLabel1.Name = "LinkLabel1";
            this.LinkLabel1.Size = new System.Drawing.Size(281, 22);
            this.LinkLabel1.TabIndex = 16;
            this.LinkLabel1.TabStop = true;
            this.LinkLabel1.Text = "http://www.prisania.com";
            this.LinkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabel2_LinkClicked);
            // 
            // Label1
            // 
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(12, 66);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(429, 90);
            this.Label1.TabIndex = 18;
            this.Label1.Text = resources.GetString("Label1.Text");
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(10, 20);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(307, 22);
            this.txtCode.TabIndex = 2;
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.txtCode);
            this.GroupBox1.Location = new System.Drawing.Point(67, 192);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(326, 54);
            this.GroupBox1.TabIndex = 17;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "Registration Code";
            // 
            // btnBuyNow
            // 
            this.btnBuyNow.Location = new System.Drawing.Point(179, 252);
            this.btnBuyNow.Name = "btnBuyNow";
            this.btnBuyNow.Size = new System.Drawing.Size(75, 23);
            this.btnBuyNow.TabIndex = 15;
            this.btnBuyNow.Text = "Buy Now";
            this.btnBuyNow.UseVisualStyleBackColor = true;
            this.btnBuyNow.Click += new System.EventHandler(this.btnBuyNow_Click);
            // 
            // btnRegisterLater
            // 
            this.btnRegisterLater.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnRegisterLater.Location = new System.Drawing.Point(291, 252);
            this.btnRegisterLater.Name = "btnRegisterLater";
            this.btnRegisterLater.Size = new System.Drawing.Size(102, 23);
            this.btnRegisterLater.TabIndex = 14;
            this.btnRegisterLater.Text = "Register &Later";
            this.btnRegisterLater.UseVisualStyleBackColor = true;
            this.btnRegisterLater.Click += new System.EventHandler(this.btnRegisterLater_Click);
            // 
            // btnRegister
            // 
            this.btnRegister.Location = new System.Drawing.Point(67, 252);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new System.Drawing.Size(75, 23);
            this.btnRegister.TabIndex = 13;
            this.btnRegister.Text = "Register";
            this.btnRegister.UseVisualStyleBackColor = true;
            this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
            // 
            // labelTimeTip
            // 
            this.labelTimeTip.AutoSize = true;
            this.labelTimeTip.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTimeTip.Location = new System.Drawing.Point(74, 165);
            this.labelTimeTip.Name = "labelTimeTip";
            this.labelTimeTip.Size = new System.Drawing.Size(136, 18);
            this.labelTimeTip.TabIndex = 21;
            this.labelTimeTip.Text = "Here will show time";
            // 
            // PictureBox2
            // 
            this.PictureBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("PictureBox2.Image")));
            this.PictureBox2.Location = new System.Drawing.Point(0, 284);
            this.PictureBox2.Name = "PictureBox2";
            this.PictureBox2.Size = new System.Drawing.Size(466, 29);
            this.PictureBox2.TabIndex = 20;
            this.PictureBox2.TabStop = false;
            // 
            // lbVersion
            // 
            this.lbVersion.AutoSize = true;
            this.lbVersion.BackColor = System.Drawing.Color.Transparent;
            this.lbVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.lbVersion.ForeColor = System.Drawing.Color.Gold;
            this.lbVersion.Location = new System.Drawing.Point(288, 7);
            this.lbVersion.Name = "lbVersion";
            this.lbVersion.Size = new System.Drawing.Size(95, 39);
            this.lbVersion.TabIndex = 22;
            this.lbVersion.Text = "v 2.1";
            // 
            // RegisterForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::PTZController.Properties.Resources.banner_468_60;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(466, 313);
            this.Controls.Add(this.lbVersion);
            this.Controls.Add(this.labelTimeTip);
            this.Controls.Add(this.LinkLabel1);
            this.Controls.Add(this.PictureBox2);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.GroupBox1);
            this.Controls.Add(this.btnBuyNow);
            this.Controls.Add(this.btnRegisterLater);
            this.Controls.Add(this.btnRegister);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.helpProviderRegister.SetHelpKeyword(this, "HowToPurchase.htm");
            this.helpProviderRegister.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RegisterForm";
            this.helpProviderRegister.SetShowHelp(this, true);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Registration";
            this.Load += new System.EventHandler(this.Register_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RegisterForm_FormClosing);
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.LinkLabel LinkLabel1;
        internal System.Windows.Forms.PictureBox PictureBox2;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.TextBox txtCode;
        internal System.Windows.Forms.GroupBox GroupBox1;
        internal System.Windows.Forms.Button btnBuyNow;
        internal System.Windows.Forms.Button btnRegisterLater;
        internal System.Windows.Forms.Button btnRegister;
        private System.Windows.Forms.Label labelTimeTip;
        private System.Windows.Forms.HelpProvider helpProviderRegister;
        private System.Windows.Forms.Label lbVersion;
    }
}
