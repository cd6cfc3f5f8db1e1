/*
 * Shows a panel of twelve skinned buttons, in three columns and four rows, labelled from a
 * CustomItemList and reporting clicks by zero-based index. A caller assigns Customs and
 * CustomizeEvent. Each time the form is shown, ApplyCustomData copies each entry's name into a
 * button caption and its description into that button's tooltip. A click turns the button's name
 * back into an entry index and passes it to the delegate.
 */
using PTZController.Logic;
using Alderel.Share.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PTZController
{
    public class CustomizeForm : PanelForm
    {
        /// <summary>
        /// Receives the zero-based position in Customs of the entry whose button was clicked.
        /// </summary>
        public delegate void CustomizeEventHandler(int index);

        private CustomItemList m_customs;

        private CustomizeEventHandler m_customizeEvent;


        public CustomizeForm()
        {
            InitializeComponent();            
        }

        public CustomItemList Customs
        {
            set { m_customs = value; }
            get { return m_customs; }
        }

        private void CustomizeForm_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Customs must be set before this runs. Entry i goes to the direct child named
        /// "userButton" plus i + 1, so entry 0 lands on userButton1. Entries past the twelfth find
        /// no control and are skipped.
        /// </summary>
        public void ApplyCustomData()
        {
            // Clearing first stops a button with no entry from keeping an older description.
            _buttonToolTips.RemoveAll();

            for (int i = 0; i < m_customs.Length; i++)
            {
                string name = string.Format("userButton{0}", i + 1);
                
                Control[] controls = Controls.Find(name, false);
                if(controls.Length == 1)
                {
                    ctlSkinButton btn = controls[0] as ctlSkinButton;
                    if (btn.Caption != m_customs[i].Name)
                    {
                        btn.Caption = m_customs[i].Name;
                    }
                    _buttonToolTips.SetToolTip(btn, m_customs[i].Description);
                    btn.Invalidate();
                }
            }
        }
        
        private void buttons_Click(object sender, EventArgs e)
        {
            int index = HelpFunction.ParseIndex((sender as ctlSkinButton).Name);
            // Subtracting one mirrors the + 1 in ApplyCustomData, mapping a button back to the
            // entry it displays. CustomizeEvent must be assigned before any click.
            CustomizeEvent(index - 1);
        }

        public CustomizeEventHandler CustomizeEvent
        {
            get { return m_customizeEvent; }
            set { m_customizeEvent = value; }
        }

        private void CustomizeForm_Shown(object sender, EventArgs e)
        {
            // Runs on every showing, so edits to Customs made while the form was hidden appear.
            ApplyCustomData();
        }

        private void CustomizeForm_MouseEnter(object sender, EventArgs e)
        {
            this.Activate();
        }

        /// <summary>
        /// Owns the tooltip component, which is released when the form is disposed.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.userButton1 = new Alderel.Share.Controls.ctlSkinButton();
            this.userButton2 = new Alderel.Share.Controls.ctlSkinButton();
            this.userButton3 = new Alderel.Share.Controls.ctlSkinButton();
            this.userButton4 = new Alderel.Share.Controls.ctlSkinButton();
            this.userButton5 = new Alderel.Share.Controls.ctlSkinButton();
            this.userButton6 = new Alderel.Share.Controls.ctlSkinButton();
            this.userButton7 = new Alderel.Share.Controls.ctlSkinButton();
            this.userButton8 = new Alderel.Share.Controls.ctlSkinButton();
            this.userButton9 = new Alderel.Share.Controls.ctlSkinButton();
            this.userButton10 = new Alderel.Share.Controls.ctlSkinButton();
            this.userButton11 = new Alderel.Share.Controls.ctlSkinButton();
            this.userButton12 = new Alderel.Share.Controls.ctlSkinButton();
            this._buttonToolTips = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.userButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userButton2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userButton3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userButton4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userButton5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userButton6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userButton7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userButton8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userButton9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userButton10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userButton11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userButton12)).BeginInit();
            this.SuspendLayout();
            // 
            // userButton1
            // 
            this.userButton1.BackColor = System.Drawing.Color.Transparent;
            this.userButton1.Caption = "";
            this.userButton1.Disable = null;
            this.userButton1.Hover = global::PTZController.Properties.Resources.btn_little_hover;
            this.userButton1.Image = global::PTZController.Properties.Resources.btn_little_normal;
            this.userButton1.Location = new System.Drawing.Point(14, 54);
            this.userButton1.Name = "userButton1";
            this.userButton1.Normal = global::PTZController.Properties.Resources.btn_little_normal;
            this.userButton1.PressButton = false;
            this.userButton1.Pressed = global::PTZController.Properties.Resources.btn_little_press;
            this.userButton1.PressedFlag = false;
            this.userButton1.Size = new System.Drawing.Size(77, 23);
            this.userButton1.TabIndex = 5;
            this.userButton1.TabStop = false;
            this.userButton1.TextColor = System.Drawing.Color.White;
            this.userButton1.TextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userButton1.Click += new System.EventHandler(this.buttons_Click);
            // 
            // userButton2
            // 
            this.userButton2.BackColor = System.Drawing.Color.Transparent;
            this.userButton2.Caption = "";
            this.userButton2.Disable = null;
            this.userButton2.Hover = global::PTZController.Properties.Resources.btn_little_hover;
            this.userButton2.Image = global::PTZController.Properties.Resources.btn_little_normal;
            this.userButton2.Location = new System.Drawing.Point(94, 54);
            this.userButton2.Name = "userButton2";
            this.userButton2.Normal = global::PTZController.Properties.Resources.btn_little_normal;
            this.userButton2.PressButton = false;
            this.userButton2.Pressed = global::PTZController.Properties.Resources.btn_little_press;
            this.userButton2.PressedFlag = false;
            this.userButton2.Size = new System.Drawing.Size(77, 23);
            this.userButton2.TabIndex = 5;
            this.userButton2.TabStop = false;
            this.userButton2.TextColor = System.Drawing.Color.White;
            this.userButton2.TextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userButton2.Click += new System.EventHandler(this.buttons_Click);
            // 
            // userButton3
            // 
            this.userButton3.BackColor = System.Drawing.Color.Transparent;
            this.userButton3.Caption = "";
            this.userButton3.Disable = null;
            this.userButton3.Hover = global::PTZController.Properties.Resources.btn_little_hover;
            this.userButton3.Image = global::PTZController.Properties.Resources.btn_little_normal;
            this.userButton3.Location = new System.Drawing.Point(174, 54);
            this.userButton3.Name = "userButton3";
            this.userButton3.Normal = global::PTZController.Properties.Resources.btn_little_normal;
            this.userButton3.PressButton = false;
            this.userButton3.Pressed = global::PTZController.Properties.Resources.btn_little_press;
            this.userButton3.PressedFlag = false;
            this.userButton3.Size = new System.Drawing.Size(77, 23);
            this.userButton3.TabIndex = 5;
            this.userButton3.TabStop = false;
            this.userButton3.TextColor = System.Drawing.Color.White;
            this.userButton3.TextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userButton3.Click += new System.EventHandler(this.buttons_Click);
            // 
            // userButton4
            // 
            this.userButton4.BackColor = System.Drawing.Color.Transparent;
            this.userButton4.Caption = "";
            this.userButton4.Disable = null;
            this.userButton4.Hover = global::PTZController.Properties.Resources.btn_little_hover;
            this.userButton4.Image = global::PTZController.Properties.Resources.btn_little_normal;
            this.userButton4.Location = new System.Drawing.Point(14, 84);
            this.userButton4.Name = "userButton4";
            this.userButton4.Normal = global::PTZController.Properties.Resources.btn_little_normal;
            this.userButton4.PressButton = false;
            this.userButton4.Pressed = global::PTZController.Properties.Resources.btn_little_press;
            this.userButton4.PressedFlag = false;
            this.userButton4.Size = new System.Drawing.Size(77, 23);
            this.userButton4.TabIndex = 5;
            this.userButton4.TabStop = false;
            this.userButton4.TextColor = System.Drawing.Color.White;
            this.userButton4.TextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userButton4.Click += new System.EventHandler(this.buttons_Click);
            // 
            // userButton5
            // 
            this.userButton5.BackColor = System.Drawing.Color.Transparent;
            this.userButton5.Caption = "";
            this.userButton5.Disable = null;
            this.userButton5.Hover = global::PTZController.Properties.Resources.btn_little_hover;
            this.userButton5.Image = global::PTZController.Properties.Resources.btn_little_normal;
            this.userButton5.Location = new System.Drawing.Point(94, 84);
            this.userButton5.Name = "userButton5";
            this.userButton5.Normal = global::PTZController.Properties.Resources.btn_little_normal;
            this.userButton5.PressButton = false;
            this.userButton5.Pressed = global::PTZController.Properties.Resources.btn_little_press;
            this.userButton5.PressedFlag = false;
            this.userButton5.Size = new System.Drawing.Size(77, 23);
            this.userButton5.TabIndex = 5;
            this.userButton5.TabStop = false;
            this.userButton5.TextColor = System.Drawing.Color.White;
            this.userButton5.TextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userButton5.Click += new System.EventHandler(this.buttons_Click);
            // 
            // userButton6
            // 
            this.userButton6.BackColor = System.Drawing.Color.Transparent;
            this.userButton6.Caption = "";
            this.userButton6.Disable = null;
            this.userButton6.Hover = global::PTZController.Properties.Resources.btn_little_hover;
            this.userButton6.Image = global::PTZController.Properties.Resources.btn_little_normal;
            this.userButton6.Location = new System.Drawing.Point(174, 84);
            this.userButton6.Name = "userButton6";
            this.userButton6.Normal = global::PTZController.Properties.Resources.btn_little_normal;
            this.userButton6.PressButton = false;
            this.userButton6.Pressed = global::PTZController.Properties.Resources.btn_little_press;
            this.userButton6.PressedFlag = false;
            this.userButton6.Size = new System.Drawing.Size(77, 23);
            this.userButton6.TabIndex = 5;
            this.userButton6.TabStop = false;
            this.userButton6.TextColor = System.Drawing.Color.White;
            this.userButton6.TextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userButton6.Click += new System.EventHandler(this.buttons_Click);
            // 
            // userButton7
            // 
            this.userButton7.BackColor = System.Drawing.Color.Transparent;
            this.userButton7.Caption = "";
            this.userButton7.Disable = null;
            this.userButton7.Hover = global::PTZController.Properties.Resources.btn_little_hover;
            this.userButton7.Image = global::PTZController.Properties.Resources.btn_little_normal;
            this.userButton7.Location = new System.Drawing.Point(14, 114);
            this.userButton7.Name = "userButton7";
            this.userButton7.Normal = global::PTZController.Properties.Resources.btn_little_normal;
            this.userButton7.PressButton = false;
            this.userButton7.Pressed = global::PTZController.Properties.Resources.btn_little_press;
            this.userButton7.PressedFlag = false;
            this.userButton7.Size = new System.Drawing.Size(77, 23);
            this.userButton7.TabIndex = 5;
            this.userButton7.TabStop = false;
            this.userButton7.TextColor = System.Drawing.Color.White;
            this.userButton7.TextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userButton7.Click += new System.EventHandler(this.buttons_Click);
            // 
            // userButton8
            // 
            this.userButton8.BackColor = System.Drawing.Color.Transparent;
            this.userButton8.Caption = "";
            this.userButton8.Disable = null;
            this.userButton8.Hover = global::PTZController.Properties.Resources.btn_little_hover;
            this.userButton8.Image = global::PTZController.Properties.Resources.btn_little_normal;
            this.userButton8.Location = new System.Drawing.Point(94, 114);
            this.userButton8.Name = "userButton8";
            this.userButton8.Normal = global::PTZController.Properties.Resources.btn_little_normal;
            this.userButton8.PressButton = false;
            this.userButton8.Pressed = global::PTZController.Properties.Resources.btn_little_press;
            this.userButton8.PressedFlag = false;
            this.userButton8.Size = new System.Drawing.Size(77, 23);
            this.userButton8.TabIndex = 5;
            this.userButton8.TabStop = false;
            this.userButton8.TextColor = System.Drawing.Color.White;
            this.userButton8.TextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userButton8.Click += new System.EventHandler(this.buttons_Click);
            // 
            // userButton9
            // 
            this.userButton9.BackColor = System.Drawing.Color.Transparent;
            this.userButton9.Caption = "";
            this.userButton9.Disable = null;
            this.userButton9.Hover = global::PTZController.Properties.Resources.btn_little_hover;
            this.userButton9.Image = global::PTZController.Properties.Resources.btn_little_normal;
            this.userButton9.Location = new System.Drawing.Point(174, 114);
            this.userButton9.Name = "userButton9";
            this.userButton9.Normal = global::PTZController.Properties.Resources.btn_little_normal;
            this.userButton9.PressButton = false;
            this.userButton9.Pressed = global::PTZController.Properties.Resources.btn_little_press;
            this.userButton9.PressedFlag = false;
            this.userButton9.Size = new System.Drawing.Size(77, 23);
            this.userButton9.TabIndex = 5;
            this.userButton9.TabStop = false;
            this.userButton9.TextColor = System.Drawing.Color.White;
            this.userButton9.TextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userButton9.Click += new System.EventHandler(this.buttons_Click);
            // 
            // userButton10
            // 
            this.userButton10.BackColor = System.Drawing.Color.Transparent;
            this.userButton10.Caption = "";
            this.userButton10.Disable = null;
            this.userButton10.Hover = global::PTZController.Properties.Resources.btn_little_hover;
            this.userButton10.Image = global::PTZController.Properties.Resources.btn_little_normal;
            this.userButton10.Location = new System.Drawing.Point(14, 144);
            this.userButton10.Name = "userButton10";
            this.userButton10.Normal = global::PTZController.Properties.Resources.btn_little_normal;
            this.userButton10.PressButton = false;
            this.userButton10.Pressed = global::PTZController.Properties.Resources.btn_little_press;
            this.userButton10.PressedFlag = false;
            this.userButton10.Size = new System.Drawing.Size(77, 23);
            this.userButton10.TabIndex = 5;
            this.userButton10.TabStop = false;
            this.userButton10.TextColor = System.Drawing.Color.White;
            this.userButton10.TextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userButton10.Click += new System.EventHandler(this.buttons_Click);
            // 
            // userButton11
            // 
            this.userButton11.BackColor = System.Drawing.Color.Transparent;
            this.userButton11.Caption = "";
            this.userButton11.Disable = null;
            this.userButton11.Hover = global::PTZController.Properties.Resources.btn_little_hover;
            this.userButton11.Image = global::PTZController.Properties.Resources.btn_little_normal;
            this.userButton11.Location = new System.Drawing.Point(94, 144);
            this.userButton11.Name = "userButton11";
            this.userButton11.Normal = global::PTZController.Properties.Resources.btn_little_normal;
            this.userButton11.PressButton = false;
            this.userButton11.Pressed = global::PTZController.Properties.Resources.btn_little_press;
            this.userButton11.PressedFlag = false;
            this.userButton11.Size = new System.Drawing.Size(77, 23);
            this.userButton11.TabIndex = 5;
            this.userButton11.TabStop = false;
            this.userButton11.TextColor = System.Drawing.Color.White;
            this.userButton11.TextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userButton11.Click += new System.EventHandler(this.buttons_Click);
            // 
            // userButton12
            // 
            this.userButton12.BackColor = System.Drawing.Color.Transparent;
            this.userButton12.Caption = "";
            this.userButton12.Disable = null;
            this.userButton12.Hover = global::PTZController.Properties.Resources.btn_little_hover;
            this.userButton12.Image = global::PTZController.Properties.Resources.btn_little_normal;
            this.userButton12.Location = new System.Drawing.Point(174, 144);
            this.userButton12.Name = "userButton12";
            this.userButton12.Normal = global::PTZController.Properties.Resources.btn_little_normal;
            this.userButton12.PressButton = false;
            this.userButton12.Pressed = global::PTZController.Properties.Resources.btn_little_press;
            this.userButton12.PressedFlag = false;
            this.userButton12.Size = new System.Drawing.Size(77, 23);
            this.userButton12.TabIndex = 5;
            this.userButton12.TabStop = false;
            this.userButton12.TextColor = System.Drawing.Color.White;
            this.userButton12.TextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userButton12.Click += new System.EventHandler(this.buttons_Click);
            // 
            // CustomizeForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Caption = "Customize";
            this.ClientSize = new System.Drawing.Size(265, 205);
            this.Controls.Add(this.userButton12);
            this.Controls.Add(this.userButton11);
            this.Controls.Add(this.userButton9);
            this.Controls.Add(this.userButton8);
            this.Controls.Add(this.userButton6);
            this.Controls.Add(this.userButton10);
            this.Controls.Add(this.userButton5);
            this.Controls.Add(this.userButton7);
            this.Controls.Add(this.userButton3);
            this.Controls.Add(this.userButton4);
            this.Controls.Add(this.userButton2);
            this.Controls.Add(this.userButton1);
            this.helpProvider1.SetHelpKeyword(this, "reference\\CustomizeDialog.htm");
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Name = "CustomizeForm";
            this.helpProvider1.SetShowHelp(this, true);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CustomizeForm";
            this.Shown += new System.EventHandler(this.CustomizeForm_Shown);
            this.MouseEnter += new System.EventHandler(this.CustomizeForm_MouseEnter);
            this.Load += new System.EventHandler(this.CustomizeForm_Load);
            this.Controls.SetChildIndex(this.userButton1, 0);
            this.Controls.SetChildIndex(this.userButton2, 0);
            this.Controls.SetChildIndex(this.userButton4, 0);
            this.Controls.SetChildIndex(this.userButton3, 0);
            this.Controls.SetChildIndex(this.userButton7, 0);
            this.Controls.SetChildIndex(this.userButton5, 0);
            this.Controls.SetChildIndex(this.userButton10, 0);
            this.Controls.SetChildIndex(this.userButton6, 0);
            this.Controls.SetChildIndex(this.userButton8, 0);
            this.Controls.SetChildIndex(this.userButton9, 0);
            this.Controls.SetChildIndex(this.userButton11, 0);
            this.Controls.SetChildIndex(this.userButton12, 0);
            ((System.ComponentModel.ISupportInitialize)(this.userButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userButton2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userButton3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userButton4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userButton5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userButton6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userButton7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userButton8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userButton9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userButton10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userButton11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userButton12)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Alderel.Share.Controls.ctlSkinButton userButton1;
        private Alderel.Share.Controls.ctlSkinButton userButton2;
        private Alderel.Share.Controls.ctlSkinButton userButton3;
        private Alderel.Share.Controls.ctlSkinButton userButton4;
        private Alderel.Share.Controls.ctlSkinButton userButton5;
        private Alderel.Share.Controls.ctlSkinButton userButton6;
        private Alderel.Share.Controls.ctlSkinButton userButton7;
        private Alderel.Share.Controls.ctlSkinButton userButton8;
        private Alderel.Share.Controls.ctlSkinButton userButton9;
        private Alderel.Share.Controls.ctlSkinButton userButton10;
        private Alderel.Share.Controls.ctlSkinButton userButton11;
        private Alderel.Share.Controls.ctlSkinButton userButton12;
        private System.Windows.Forms.ToolTip _buttonToolTips;
    }
}
