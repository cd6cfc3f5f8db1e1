namespace PTZController
{
    partial class frmCamera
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
            this.label1 = new System.Windows.Forms.Label();
            this._manufacturerCombo = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this._addressEdit = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this._portEdit = new System.Windows.Forms.TextBox();
            this._userNameEdit = new System.Windows.Forms.TextBox();
            this._passwordEdit = new System.Windows.Forms.TextBox();
            this._okButton = new System.Windows.Forms.Button();
            this._cancelButton = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this._nameEdit = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Manufacturer";
            // 
            // _manufacturerCombo
            // 
            this._manufacturerCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._manufacturerCombo.FormattingEnabled = true;
            this._manufacturerCombo.Items.AddRange(new object[] {
            "Canon",
            "Panasonic"});
            this._manufacturerCombo.Location = new System.Drawing.Point(94, 31);
            this._manufacturerCombo.Name = "_manufacturerCombo";
            this._manufacturerCombo.Size = new System.Drawing.Size(121, 21);
            this._manufacturerCombo.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "IP Address";
            // 
            // _addressEdit
            // 
            this._addressEdit.Location = new System.Drawing.Point(94, 58);
            this._addressEdit.Name = "_addressEdit";
            this._addressEdit.Size = new System.Drawing.Size(121, 20);
            this._addressEdit.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(18, 87);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(26, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Port";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(18, 113);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "User Name";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(18, 139);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Password";
            // 
            // _portEdit
            // 
            this._portEdit.Location = new System.Drawing.Point(94, 84);
            this._portEdit.Name = "_portEdit";
            this._portEdit.Size = new System.Drawing.Size(121, 20);
            this._portEdit.TabIndex = 3;
            this._portEdit.Text = "80";
            // 
            // _userNameEdit
            // 
            this._userNameEdit.Location = new System.Drawing.Point(94, 110);
            this._userNameEdit.Name = "_userNameEdit";
            this._userNameEdit.Size = new System.Drawing.Size(121, 20);
            this._userNameEdit.TabIndex = 4;
            // 
            // _passwordEdit
            // 
            this._passwordEdit.Location = new System.Drawing.Point(94, 136);
            this._passwordEdit.Name = "_passwordEdit";
            this._passwordEdit.PasswordChar = '*';
            this._passwordEdit.Size = new System.Drawing.Size(121, 20);
            this._passwordEdit.TabIndex = 5;
            // 
            // _okButton
            // 
            this._okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._okButton.Location = new System.Drawing.Point(59, 165);
            this._okButton.Name = "_okButton";
            this._okButton.Size = new System.Drawing.Size(75, 23);
            this._okButton.TabIndex = 6;
            this._okButton.Text = "OK";
            this._okButton.UseVisualStyleBackColor = true;
            // 
            // _cancelButton
            // 
            this._cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._cancelButton.Location = new System.Drawing.Point(140, 165);
            this._cancelButton.Name = "_cancelButton";
            this._cancelButton.Size = new System.Drawing.Size(75, 23);
            this._cancelButton.TabIndex = 7;
            this._cancelButton.Text = "Cancel";
            this._cancelButton.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(18, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(74, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "Camera Name";
            // 
            // _nameEdit
            // 
            this._nameEdit.Location = new System.Drawing.Point(94, 5);
            this._nameEdit.Name = "_nameEdit";
            this._nameEdit.Size = new System.Drawing.Size(121, 20);
            this._nameEdit.TabIndex = 0;
            // 
            // frmCamera
            // 
            this.AcceptButton = this._okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._cancelButton;
            this.ClientSize = new System.Drawing.Size(227, 195);
            this.Controls.Add(this._cancelButton);
            this.Controls.Add(this._okButton);
            this.Controls.Add(this._passwordEdit);
            this.Controls.Add(this._userNameEdit);
            this.Controls.Add(this._portEdit);
            this.Controls.Add(this._nameEdit);
            this.Controls.Add(this._addressEdit);
            this.Controls.Add(this._manufacturerCombo);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCamera";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Camera Settings";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCamera_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox _manufacturerCombo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox _addressEdit;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox _portEdit;
        private System.Windows.Forms.TextBox _userNameEdit;
        private System.Windows.Forms.TextBox _passwordEdit;
        private System.Windows.Forms.Button _okButton;
        private System.Windows.Forms.Button _cancelButton;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox _nameEdit;
    }
}
