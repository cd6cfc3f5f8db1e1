/*
 * Shows a dialog of twelve skinned buttons for editing custom items, plus OK and Cancel. The
 * caller sets Customs and Cameras before showing it; on load, each Customs entry labels the button
 * of matching number. A click opens ItemForm on that entry, writes the result back into the same
 * array on OK, and refreshes the caption and tooltip. OK and Cancel only set DialogResult and
 * close.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Alderel.Share;
using Alderel.Share.Controls;
using PTZController.Logic;

namespace PTZController
{
    public class EditForm : PanelForm
    {
        private System.ComponentModel.IContainer components;
        private ctlSkinButton userButton12;
        private ctlSkinButton userButton11;
        private ctlSkinButton userButton9;
        private ctlSkinButton userButton8;
        private ctlSkinButton userButton6;
        private ctlSkinButton userButton10;
        private ctlSkinButton userButton5;
        private ctlSkinButton userButton7;
        private ctlSkinButton userButton3;
        private ctlSkinButton userButton4;
        private ctlSkinButton userButton2;
        private ctlSkinButton userButton1;
        private ctlSkinButton okButton;
        private ctlSkinButton cancelButton;
        /// <summary>
        /// Created on the components container, so Dispose releases it with that container.
        /// </summary>
        private ToolTip _buttonToolTips;

        public EditForm()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Buttons sit in a grid of three columns (x 14, 95, 176) and four rows (y 44, 72, 100,
        /// 128); button n is in row (n-1)/3 and column (n-1)%3, so userButton8 is at (95, 100). All
        /// twelve share userButton_Click, and none gets a Tag here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.userButton12 = new ctlSkinButton();
            this.userButton11 = new ctlSkinButton();
            this.userButton9 = new ctlSkinButton();
            this.userButton8 = new ctlSkinButton();
            this.userButton6 = new ctlSkinButton();
            this.userButton10 = new ctlSkinButton();
            this.userButton5 = new ctlSkinButton();
            this.userButton7 = new ctlSkinButton();
            this.userButton3 = new ctlSkinButton();
            this.userButton4 = new ctlSkinButton();
            this.userButton2 = new ctlSkinButton();
            this.userButton1 = new ctlSkinButton();
            this.okButton = new ctlSkinButton();
            this.cancelButton = new ctlSkinButton();
            this._buttonToolTips = new ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.userButton12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userButton11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userButton9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userButton8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userButton6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userButton10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userButton5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userButton7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userButton3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userButton4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userButton2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.okButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelButton)).BeginInit();
            this.SuspendLayout();
            // 
            // userButton12
            // 
            this.userButton12.BackColor = Color.Transparent;
            this.userButton12.Caption = "";
            this.userButton12.Disable = null;
            this.userButton12.Hover = Properties.Resources.btn_little_hover;
            this.userButton12.Image = Properties.Resources.btn_little_normal;
            this.userButton12.Location = new Point(176, 128);
            this.userButton12.Name = "userButton12";
            this.userButton12.Normal = Properties.Resources.btn_little_normal;
            this.userButton12.PressButton = false;
            this.userButton12.Pressed = Properties.Resources.btn_little_press;
            this.userButton12.PressedFlag = false;
            this.userButton12.Size = new Size(77, 23);
            this.userButton12.TabIndex = 14;
            this.userButton12.TabStop = false;
            this.userButton12.TextColor = Color.White;
            this.userButton12.TextFont = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.userButton12.Click += new EventHandler(this.userButton_Click);
            // 
            // userButton11
            // 
            this.userButton11.BackColor = Color.Transparent;
            this.userButton11.Caption = "";
            this.userButton11.Disable = null;
            this.userButton11.Hover = Properties.Resources.btn_little_hover;
            this.userButton11.Image = Properties.Resources.btn_little_normal;
            this.userButton11.Location = new Point(95, 128);
            this.userButton11.Name = "userButton11";
            this.userButton11.Normal = Properties.Resources.btn_little_normal;
            this.userButton11.PressButton = false;
            this.userButton11.Pressed = Properties.Resources.btn_little_press;
            this.userButton11.PressedFlag = false;
            this.userButton11.Size = new Size(77, 23);
            this.userButton11.TabIndex = 13;
            this.userButton11.TabStop = false;
            this.userButton11.TextColor = Color.White;
            this.userButton11.TextFont = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.userButton11.Click += new EventHandler(this.userButton_Click);
            // 
            // userButton9
            // 
            this.userButton9.BackColor = Color.Transparent;
            this.userButton9.Caption = "";
            this.userButton9.Disable = null;
            this.userButton9.Hover = Properties.Resources.btn_little_hover;
            this.userButton9.Image = Properties.Resources.btn_little_normal;
            this.userButton9.Location = new Point(176, 100);
            this.userButton9.Name = "userButton9";
            this.userButton9.Normal = Properties.Resources.btn_little_normal;
            this.userButton9.PressButton = false;
            this.userButton9.Pressed = Properties.Resources.btn_little_press;
            this.userButton9.PressedFlag = false;
            this.userButton9.Size = new Size(77, 23);
            this.userButton9.TabIndex = 12;
            this.userButton9.TabStop = false;
            this.userButton9.TextColor = Color.White;
            this.userButton9.TextFont = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.userButton9.Click += new EventHandler(this.userButton_Click);
            // 
            // userButton8
            // 
            this.userButton8.BackColor = Color.Transparent;
            this.userButton8.Caption = "";
            this.userButton8.Disable = null;
            this.userButton8.Hover = Properties.Resources.btn_little_hover;
            this.userButton8.Image = Properties.Resources.btn_little_normal;
            this.userButton8.Location = new Point(95, 100);
            this.userButton8.Name = "userButton8";
            this.userButton8.Normal = Properties.Resources.btn_little_normal;
            this.userButton8.PressButton = false;
            this.userButton8.Pressed = Properties.Resources.btn_little_press;
            this.userButton8.PressedFlag = false;
            this.userButton8.Size = new Size(77, 23);
            this.userButton8.TabIndex = 17;
            this.userButton8.TabStop = false;
            this.userButton8.TextColor = Color.White;
            this.userButton8.TextFont = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.userButton8.Click += new EventHandler(this.userButton_Click);
            // 
            // userButton6
            // 
            this.userButton6.BackColor = Color.Transparent;
            this.userButton6.Caption = "";
            this.userButton6.Disable = null;
            this.userButton6.Hover = Properties.Resources.btn_little_hover;
            this.userButton6.Image = Properties.Resources.btn_little_normal;
            this.userButton6.Location = new Point(176, 72);
            this.userButton6.Name = "userButton6";
            this.userButton6.Normal = Properties.Resources.btn_little_normal;
            this.userButton6.PressButton = false;
            this.userButton6.Pressed = Properties.Resources.btn_little_press;
            this.userButton6.PressedFlag = false;
            this.userButton6.Size = new Size(77, 23);
            this.userButton6.TabIndex = 16;
            this.userButton6.TabStop = false;
            this.userButton6.TextColor = Color.White;
            this.userButton6.TextFont = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.userButton6.Click += new EventHandler(this.userButton_Click);
            // 
            // userButton10
            // 
            this.userButton10.BackColor = Color.Transparent;
            this.userButton10.Caption = "";
            this.userButton10.Disable = null;
            this.userButton10.Hover = Properties.Resources.btn_little_hover;
            this.userButton10.Image = Properties.Resources.btn_little_normal;
            this.userButton10.Location = new Point(14, 128);
            this.userButton10.Name = "userButton10";
            this.userButton10.Normal = Properties.Resources.btn_little_normal;
            this.userButton10.PressButton = false;
            this.userButton10.Pressed = Properties.Resources.btn_little_press;
            this.userButton10.PressedFlag = false;
            this.userButton10.Size = new Size(77, 23);
            this.userButton10.TabIndex = 15;
            this.userButton10.TabStop = false;
            this.userButton10.TextColor = Color.White;
            this.userButton10.TextFont = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.userButton10.Click += new EventHandler(this.userButton_Click);
            // 
            // userButton5
            // 
            this.userButton5.BackColor = Color.Transparent;
            this.userButton5.Caption = "";
            this.userButton5.Disable = null;
            this.userButton5.Hover = Properties.Resources.btn_little_hover;
            this.userButton5.Image = Properties.Resources.btn_little_normal;
            this.userButton5.Location = new Point(95, 72);
            this.userButton5.Name = "userButton5";
            this.userButton5.Normal = Properties.Resources.btn_little_normal;
            this.userButton5.PressButton = false;
            this.userButton5.Pressed = Properties.Resources.btn_little_press;
            this.userButton5.PressedFlag = false;
            this.userButton5.Size = new Size(77, 23);
            this.userButton5.TabIndex = 8;
            this.userButton5.TabStop = false;
            this.userButton5.TextColor = Color.White;
            this.userButton5.TextFont = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.userButton5.Click += new EventHandler(this.userButton_Click);
            // 
            // userButton7
            // 
            this.userButton7.BackColor = Color.Transparent;
            this.userButton7.Caption = "";
            this.userButton7.Disable = null;
            this.userButton7.Hover = Properties.Resources.btn_little_hover;
            this.userButton7.Image = Properties.Resources.btn_little_normal;
            this.userButton7.Location = new Point(14, 100);
            this.userButton7.Name = "userButton7";
            this.userButton7.Normal = Properties.Resources.btn_little_normal;
            this.userButton7.PressButton = false;
            this.userButton7.Pressed = Properties.Resources.btn_little_press;
            this.userButton7.PressedFlag = false;
            this.userButton7.Size = new Size(77, 23);
            this.userButton7.TabIndex = 7;
            this.userButton7.TabStop = false;
            this.userButton7.TextColor = Color.White;
            this.userButton7.TextFont = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.userButton7.Click += new EventHandler(this.userButton_Click);
            // 
            // userButton3
            // 
            this.userButton3.BackColor = Color.Transparent;
            this.userButton3.Caption = "";
            this.userButton3.Disable = null;
            this.userButton3.Hover = Properties.Resources.btn_little_hover;
            this.userButton3.Image = Properties.Resources.btn_little_normal;
            this.userButton3.Location = new Point(176, 44);
            this.userButton3.Name = "userButton3";
            this.userButton3.Normal = Properties.Resources.btn_little_normal;
            this.userButton3.PressButton = false;
            this.userButton3.Pressed = Properties.Resources.btn_little_press;
            this.userButton3.PressedFlag = false;
            this.userButton3.Size = new Size(77, 23);
            this.userButton3.TabIndex = 6;
            this.userButton3.TabStop = false;
            this.userButton3.TextColor = Color.White;
            this.userButton3.TextFont = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.userButton3.Click += new EventHandler(this.userButton_Click);
            // 
            // userButton4
            // 
            this.userButton4.BackColor = Color.Transparent;
            this.userButton4.Caption = "";
            this.userButton4.Disable = null;
            this.userButton4.Hover = Properties.Resources.btn_little_hover;
            this.userButton4.Image = Properties.Resources.btn_little_normal;
            this.userButton4.Location = new Point(14, 72);
            this.userButton4.Name = "userButton4";
            this.userButton4.Normal = Properties.Resources.btn_little_normal;
            this.userButton4.PressButton = false;
            this.userButton4.Pressed = Properties.Resources.btn_little_press;
            this.userButton4.PressedFlag = false;
            this.userButton4.Size = new Size(77, 23);
            this.userButton4.TabIndex = 11;
            this.userButton4.TabStop = false;
            this.userButton4.TextColor = Color.White;
            this.userButton4.TextFont = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.userButton4.Click += new EventHandler(this.userButton_Click);
            // 
            // userButton2
            // 
            this.userButton2.BackColor = Color.Transparent;
            this.userButton2.Caption = "";
            this.userButton2.Disable = null;
            this.userButton2.Hover = Properties.Resources.btn_little_hover;
            this.userButton2.Image = Properties.Resources.btn_little_normal;
            this.userButton2.Location = new Point(95, 44);
            this.userButton2.Name = "userButton2";
            this.userButton2.Normal = Properties.Resources.btn_little_normal;
            this.userButton2.PressButton = false;
            this.userButton2.Pressed = Properties.Resources.btn_little_press;
            this.userButton2.PressedFlag = false;
            this.userButton2.Size = new Size(77, 23);
            this.userButton2.TabIndex = 10;
            this.userButton2.TabStop = false;
            this.userButton2.TextColor = Color.White;
            this.userButton2.TextFont = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.userButton2.Click += new EventHandler(this.userButton_Click);
            // 
            // userButton1
            // 
            this.userButton1.BackColor = Color.Transparent;
            this.userButton1.Caption = "";
            this.userButton1.Disable = null;
            this.userButton1.Hover = Properties.Resources.btn_little_hover;
            this.userButton1.Image = Properties.Resources.btn_little_normal;
            this.userButton1.Location = new Point(14, 44);
            this.userButton1.Name = "userButton1";
            this.userButton1.Normal = Properties.Resources.btn_little_normal;
            this.userButton1.PressButton = false;
            this.userButton1.Pressed = Properties.Resources.btn_little_press;
            this.userButton1.PressedFlag = false;
            this.userButton1.Size = new Size(77, 23);
            this.userButton1.TabIndex = 9;
            this.userButton1.TabStop = false;
            this.userButton1.TextColor = Color.White;
            this.userButton1.TextFont = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.userButton1.Click += new EventHandler(this.userButton_Click);
            // 
            // okButton
            // 
            this.okButton.BackColor = Color.Transparent;
            this.okButton.Caption = "OK";
            this.okButton.Disable = null;
            this.okButton.Hover = Properties.Resources.btn_ok_hover;
            this.okButton.Image = Properties.Resources.btn_ok_normal;
            this.okButton.Location = new Point(56, 155);
            this.okButton.Name = "okButton";
            this.okButton.Normal = Properties.Resources.btn_ok_normal;
            this.okButton.PressButton = false;
            this.okButton.Pressed = Properties.Resources.btn_ok_press;
            this.okButton.PressedFlag = false;
            this.okButton.Size = new Size(72, 26);
            this.okButton.TabIndex = 15;
            this.okButton.TabStop = false;
            this.okButton.TextColor = Color.FromArgb(7, 49, 90);
            this.okButton.TextFont = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.okButton.Click += new EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.BackColor = Color.Transparent;
            this.cancelButton.Caption = "Cancel";
            this.cancelButton.Disable = null;
            this.cancelButton.Hover = Properties.Resources.btn_ok_hover;
            this.cancelButton.Image = Properties.Resources.btn_ok_normal;
            this.cancelButton.Location = new Point(136, 155);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Normal = Properties.Resources.btn_ok_normal;
            this.cancelButton.PressButton = false;
            this.cancelButton.Pressed = Properties.Resources.btn_ok_press;
            this.cancelButton.PressedFlag = false;
            this.cancelButton.Size = new Size(72, 26);
            this.cancelButton.TabIndex = 15;
            this.cancelButton.TabStop = false;
            this.cancelButton.TextColor = Color.FromArgb(7, 49, 90);
            this.cancelButton.TextFont = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cancelButton.Click += new EventHandler(this.cancelButton_Click);
            // 
            // EditForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Caption = "Edit";
            this.ClientSize = new Size(265, 205);
            this.Controls.Add(this.userButton12);
            this.Controls.Add(this.userButton11);
            this.Controls.Add(this.userButton9);
            this.Controls.Add(this.userButton8);
            this.Controls.Add(this.userButton6);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.userButton10);
            this.Controls.Add(this.userButton5);
            this.Controls.Add(this.userButton7);
            this.Controls.Add(this.userButton3);
            this.Controls.Add(this.userButton4);
            this.Controls.Add(this.userButton2);
            this.Controls.Add(this.userButton1);
            this.helpProvider1.SetHelpKeyword(this, "reference\\EditCustomizeDialog.htm");
            this.helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
            this.Name = "EditForm";
            this.helpProvider1.SetShowHelp(this, true);
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "EditForm";
            this.Load += new EventHandler(this.EditForm_Load);
            this.Controls.SetChildIndex(this.userButton1, 0);
            this.Controls.SetChildIndex(this.userButton2, 0);
            this.Controls.SetChildIndex(this.userButton4, 0);
            this.Controls.SetChildIndex(this.userButton3, 0);
            this.Controls.SetChildIndex(this.userButton7, 0);
            this.Controls.SetChildIndex(this.userButton5, 0);
            this.Controls.SetChildIndex(this.userButton10, 0);
            this.Controls.SetChildIndex(this.okButton, 0);
            this.Controls.SetChildIndex(this.cancelButton, 0);
            this.Controls.SetChildIndex(this.userButton6, 0);
            this.Controls.SetChildIndex(this.userButton8, 0);
            this.Controls.SetChildIndex(this.userButton9, 0);
            this.Controls.SetChildIndex(this.userButton11, 0);
            this.Controls.SetChildIndex(this.userButton12, 0);
            ((System.ComponentModel.ISupportInitialize)(this.userButton12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userButton11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userButton9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userButton8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userButton6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userButton10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userButton5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userButton7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userButton3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userButton4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userButton2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.okButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelButton)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Customs must be set before the form loads. Its length decides how many buttons get a
        /// caption, a tooltip and an index.
        /// </summary>
        private void EditForm_Load(object sender, EventArgs e)
        {
            helpProvider1.HelpNamespace = "PTZ Helper.chm";
            // 设置控制面内容
            for (int i = 0; i < m_customs.Length; i++)
            {
                // Indexes map to control names one-based, so entry 0 goes to "userButton1".
                // Renaming a button breaks that link.
                string buttonName = string.Format("userButton{0}", i + 1);
                Control[] controls = Controls.Find(buttonName, false);
                // An entry with no matching button, such as a thirteenth, is skipped.
                if (controls.Length == 1)
                {
                    ctlSkinButton button = controls[0] as ctlSkinButton;
                    button.Caption = m_customs[i].Name;
                    // The click handler reads this index back as an int.
                    button.Tag = i;
                    _buttonToolTips.SetToolTip(button, m_customs[i].Description);
                }
            }
        }

        private void userButton_Click(object sender, EventArgs e)
        {
            ctlSkinButton button = sender as ctlSkinButton;
            // A button past the end of Customs has no index and no item to edit.
            if (button.Tag == null)
                return;
            ItemForm form = new ItemForm();
            // The Tag can only hold the boxed int that EditForm_Load stored.
            int index = (int)button.Tag;
            // ItemForm receives the camera list exactly as the caller set it.
            form.Cameras = Cameras;
            form.Item = m_customs[index];
            if (form.ShowDialog() == DialogResult.OK)
            {
                // This writes into the array passed in through Customs. MainForm passes a copy of
                // its list and keeps it only on OK, so Cancel drops the edit.
                m_customs[index] = form.Item;
                button.Caption = form.Item.Name;
                _buttonToolTips.SetToolTip(button, form.Item.Description);
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // DialogResult is set before Close so that the caller's ShowDialog returns OK.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        public CameraItemList Cameras
        {
            get { return m_cameras; }
            set { m_cameras = value; }
        }
        private CameraItemList m_cameras;

        public CustomItem[] Customs
        {
            get { return m_customs; }
            set { m_customs = value; }
        }
        private CustomItem[] m_customs;
    }
}
