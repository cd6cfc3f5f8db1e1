/*
 * Shows a dialog of ten numbered on/off button pairs, odd numbers in the left column and even
 * numbers in the right, and turns each click into a callback to the owner. All ten on buttons
 * share one click handler and all ten off buttons share another. Each handler reads an index from
 * the clicked button's Name and calls the AuxEvent delegate with Auxopen or Auxclose and that
 * index. The owner must assign AuxEvent before the user clicks any button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PTZController.Properties;
using ALDEREL.PTZ.Core;

namespace PTZController
{
    /// <summary>
    /// Aux开关量对话框
    /// </summary>
    public class AuxForm : PanelForm
    {
        #region Wizard生成代码
        /// <summary>
        /// Dispose releases this container only when it is non-null; InitializeComponent never
        /// assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Label label1;
        private Alderel.Share.Controls.ctlSkinButton onButton1;
        private Alderel.Share.Controls.ctlSkinButton offButton1;
        private Alderel.Share.Controls.ctlSkinButton offButton3;
        private Label label2;
        private Alderel.Share.Controls.ctlSkinButton onButton3;
        private Alderel.Share.Controls.ctlSkinButton offButton5;
        private Label label3;
        private Alderel.Share.Controls.ctlSkinButton onButton5;
        private Alderel.Share.Controls.ctlSkinButton offButton7;
        private Label label4;
        private Alderel.Share.Controls.ctlSkinButton onButton7;
        private Alderel.Share.Controls.ctlSkinButton offButton9;
        private Label label5;
        private Alderel.Share.Controls.ctlSkinButton onButton9;
        private Alderel.Share.Controls.ctlSkinButton offButton2;
        private Label label6;
        private Alderel.Share.Controls.ctlSkinButton onButton2;
        private Alderel.Share.Controls.ctlSkinButton offButton4;
        private Label label7;
        private Alderel.Share.Controls.ctlSkinButton onButton4;
        private Alderel.Share.Controls.ctlSkinButton offButton6;
        private Label label8;
        private Alderel.Share.Controls.ctlSkinButton onButton6;
        private Alderel.Share.Controls.ctlSkinButton offButton8;
        private Label label9;
        private Alderel.Share.Controls.ctlSkinButton onButton8;
        private Alderel.Share.Controls.ctlSkinButton offButton10;
        private Label label10;
        private Alderel.Share.Controls.ctlSkinButton onButton10;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only when disposing is true, while base.Dispose runs in
            // both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.onButton1 = new Alderel.Share.Controls.ctlSkinButton();
            this.offButton1 = new Alderel.Share.Controls.ctlSkinButton();
            this.offButton3 = new Alderel.Share.Controls.ctlSkinButton();
            this.label2 = new System.Windows.Forms.Label();
            this.onButton3 = new Alderel.Share.Controls.ctlSkinButton();
            this.offButton5 = new Alderel.Share.Controls.ctlSkinButton();
            this.label3 = new System.Windows.Forms.Label();
            this.onButton5 = new Alderel.Share.Controls.ctlSkinButton();
            this.offButton7 = new Alderel.Share.Controls.ctlSkinButton();
            this.label4 = new System.Windows.Forms.Label();
            this.onButton7 = new Alderel.Share.Controls.ctlSkinButton();
            this.offButton9 = new Alderel.Share.Controls.ctlSkinButton();
            this.label5 = new System.Windows.Forms.Label();
            this.onButton9 = new Alderel.Share.Controls.ctlSkinButton();
            this.offButton2 = new Alderel.Share.Controls.ctlSkinButton();
            this.label6 = new System.Windows.Forms.Label();
            this.onButton2 = new Alderel.Share.Controls.ctlSkinButton();
            this.offButton4 = new Alderel.Share.Controls.ctlSkinButton();
            this.label7 = new System.Windows.Forms.Label();
            this.onButton4 = new Alderel.Share.Controls.ctlSkinButton();
            this.offButton6 = new Alderel.Share.Controls.ctlSkinButton();
            this.label8 = new System.Windows.Forms.Label();
            this.onButton6 = new Alderel.Share.Controls.ctlSkinButton();
            this.offButton8 = new Alderel.Share.Controls.ctlSkinButton();
            this.label9 = new System.Windows.Forms.Label();
            this.onButton8 = new Alderel.Share.Controls.ctlSkinButton();
            this.offButton10 = new Alderel.Share.Controls.ctlSkinButton();
            this.label10 = new System.Windows.Forms.Label();
            this.onButton10 = new Alderel.Share.Controls.ctlSkinButton();
            ((System.ComponentModel.ISupportInitialize)(this.onButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.offButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.offButton3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.onButton3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.offButton5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.onButton5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.offButton7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.onButton7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.offButton9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.onButton9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.offButton2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.onButton2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.offButton4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.onButton4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.offButton6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.onButton6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.offButton8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.onButton8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.offButton10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.onButton10)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(15, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(22, 24);
            this.label1.TabIndex = 5;
            this.label1.Text = "1";
            // 
            // onButton1
            // 
            this.onButton1.BackColor = System.Drawing.Color.Transparent;
            this.onButton1.Caption = null;
            this.onButton1.Disable = null;
            this.onButton1.Hover = global::PTZController.Properties.Resources.btn_on_hover;
            this.onButton1.Image = global::PTZController.Properties.Resources.btn_on_normal;
            this.onButton1.Location = new System.Drawing.Point(53, 40);
            this.onButton1.Name = "onButton1";
            this.onButton1.Normal = global::PTZController.Properties.Resources.btn_on_normal;
            this.onButton1.PressButton = false;
            this.onButton1.Pressed = global::PTZController.Properties.Resources.btn_on_press;
            this.onButton1.PressedFlag = false;
            this.onButton1.Size = new System.Drawing.Size(32, 32);
            this.onButton1.TabIndex = 6;
            this.onButton1.TabStop = false;
            this.onButton1.TextColor = System.Drawing.Color.Black;
            this.onButton1.TextFont = null;
            this.onButton1.Click += new System.EventHandler(this.onButton_Click);
            // 
            // offButton1
            // 
            this.offButton1.BackColor = System.Drawing.Color.Transparent;
            this.offButton1.Caption = null;
            this.offButton1.Disable = null;
            this.offButton1.Hover = global::PTZController.Properties.Resources.btn_off_hover;
            this.offButton1.Image = global::PTZController.Properties.Resources.btn_off_normal;
            this.offButton1.Location = new System.Drawing.Point(85, 40);
            this.offButton1.Name = "offButton1";
            this.offButton1.Normal = global::PTZController.Properties.Resources.btn_off_normal;
            this.offButton1.PressButton = false;
            this.offButton1.Pressed = global::PTZController.Properties.Resources.btn_off_press;
            this.offButton1.PressedFlag = false;
            this.offButton1.Size = new System.Drawing.Size(32, 32);
            this.offButton1.TabIndex = 6;
            this.offButton1.TabStop = false;
            this.offButton1.TextColor = System.Drawing.Color.Black;
            this.offButton1.TextFont = null;
            this.offButton1.Click += new System.EventHandler(this.offButton_Click);
            // 
            // offButton3
            // 
            this.offButton3.BackColor = System.Drawing.Color.Transparent;
            this.offButton3.Caption = null;
            this.offButton3.Disable = null;
            this.offButton3.Hover = global::PTZController.Properties.Resources.btn_off_hover;
            this.offButton3.Image = global::PTZController.Properties.Resources.btn_off_normal;
            this.offButton3.Location = new System.Drawing.Point(85, 74);
            this.offButton3.Name = "offButton3";
            this.offButton3.Normal = global::PTZController.Properties.Resources.btn_off_normal;
            this.offButton3.PressButton = false;
            this.offButton3.Pressed = global::PTZController.Properties.Resources.btn_off_press;
            this.offButton3.PressedFlag = false;
            this.offButton3.Size = new System.Drawing.Size(32, 32);
            this.offButton3.TabIndex = 6;
            this.offButton3.TabStop = false;
            this.offButton3.TextColor = System.Drawing.Color.Black;
            this.offButton3.TextFont = null;
            this.offButton3.Click += new System.EventHandler(this.offButton_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(15, 80);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(22, 24);
            this.label2.TabIndex = 5;
            this.label2.Text = "3";
            // 
            // onButton3
            // 
            this.onButton3.BackColor = System.Drawing.Color.Transparent;
            this.onButton3.Caption = null;
            this.onButton3.Disable = null;
            this.onButton3.Hover = global::PTZController.Properties.Resources.btn_on_hover;
            this.onButton3.Image = global::PTZController.Properties.Resources.btn_on_normal;
            this.onButton3.Location = new System.Drawing.Point(53, 74);
            this.onButton3.Name = "onButton3";
            this.onButton3.Normal = global::PTZController.Properties.Resources.btn_on_normal;
            this.onButton3.PressButton = false;
            this.onButton3.Pressed = global::PTZController.Properties.Resources.btn_on_press;
            this.onButton3.PressedFlag = false;
            this.onButton3.Size = new System.Drawing.Size(32, 32);
            this.onButton3.TabIndex = 6;
            this.onButton3.TabStop = false;
            this.onButton3.TextColor = System.Drawing.Color.Black;
            this.onButton3.TextFont = null;
            this.onButton3.Click += new System.EventHandler(this.onButton_Click);
            // 
            // offButton5
            // 
            this.offButton5.BackColor = System.Drawing.Color.Transparent;
            this.offButton5.Caption = null;
            this.offButton5.Disable = null;
            this.offButton5.Hover = global::PTZController.Properties.Resources.btn_off_hover;
            this.offButton5.Image = global::PTZController.Properties.Resources.btn_off_normal;
            this.offButton5.Location = new System.Drawing.Point(85, 109);
            this.offButton5.Name = "offButton5";
            this.offButton5.Normal = global::PTZController.Properties.Resources.btn_off_normal;
            this.offButton5.PressButton = false;
            this.offButton5.Pressed = global::PTZController.Properties.Resources.btn_off_press;
            this.offButton5.PressedFlag = false;
            this.offButton5.Size = new System.Drawing.Size(32, 32);
            this.offButton5.TabIndex = 6;
            this.offButton5.TabStop = false;
            this.offButton5.TextColor = System.Drawing.Color.Black;
            this.offButton5.TextFont = null;
            this.offButton5.Click += new System.EventHandler(this.offButton_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(15, 115);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(22, 24);
            this.label3.TabIndex = 5;
            this.label3.Text = "5";
            // 
            // onButton5
            // 
            this.onButton5.BackColor = System.Drawing.Color.Transparent;
            this.onButton5.Caption = null;
            this.onButton5.Disable = null;
            this.onButton5.Hover = global::PTZController.Properties.Resources.btn_on_hover;
            this.onButton5.Image = global::PTZController.Properties.Resources.btn_on_normal;
            this.onButton5.Location = new System.Drawing.Point(53, 109);
            this.onButton5.Name = "onButton5";
            this.onButton5.Normal = global::PTZController.Properties.Resources.btn_on_normal;
            this.onButton5.PressButton = false;
            this.onButton5.Pressed = global::PTZController.Properties.Resources.btn_on_press;
            this.onButton5.PressedFlag = false;
            this.onButton5.Size = new System.Drawing.Size(32, 32);
            this.onButton5.TabIndex = 6;
            this.onButton5.TabStop = false;
            this.onButton5.TextColor = System.Drawing.Color.Black;
            this.onButton5.TextFont = null;
            this.onButton5.Click += new System.EventHandler(this.onButton_Click);
            // 
            // offButton7
            // 
            this.offButton7.BackColor = System.Drawing.Color.Transparent;
            this.offButton7.Caption = null;
            this.offButton7.Disable = null;
            this.offButton7.Hover = global::PTZController.Properties.Resources.btn_off_hover;
            this.offButton7.Image = global::PTZController.Properties.Resources.btn_off_normal;
            this.offButton7.Location = new System.Drawing.Point(85, 142);
            this.offButton7.Name = "offButton7";
            this.offButton7.Normal = global::PTZController.Properties.Resources.btn_off_normal;
            this.offButton7.PressButton = false;
            this.offButton7.Pressed = global::PTZController.Properties.Resources.btn_off_press;
            this.offButton7.PressedFlag = false;
            this.offButton7.Size = new System.Drawing.Size(32, 32);
            this.offButton7.TabIndex = 6;
            this.offButton7.TabStop = false;
            this.offButton7.TextColor = System.Drawing.Color.Black;
            this.offButton7.TextFont = null;
            this.offButton7.Click += new System.EventHandler(this.offButton_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(15, 148);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(22, 24);
            this.label4.TabIndex = 5;
            this.label4.Text = "7";
            // 
            // onButton7
            // 
            this.onButton7.BackColor = System.Drawing.Color.Transparent;
            this.onButton7.Caption = null;
            this.onButton7.Disable = null;
            this.onButton7.Hover = global::PTZController.Properties.Resources.btn_on_hover;
            this.onButton7.Image = global::PTZController.Properties.Resources.btn_on_normal;
            this.onButton7.Location = new System.Drawing.Point(53, 142);
            this.onButton7.Name = "onButton7";
            this.onButton7.Normal = global::PTZController.Properties.Resources.btn_on_normal;
            this.onButton7.PressButton = false;
            this.onButton7.Pressed = global::PTZController.Properties.Resources.btn_on_press;
            this.onButton7.PressedFlag = false;
            this.onButton7.Size = new System.Drawing.Size(32, 32);
            this.onButton7.TabIndex = 6;
            this.onButton7.TabStop = false;
            this.onButton7.TextColor = System.Drawing.Color.Black;
            this.onButton7.TextFont = null;
            this.onButton7.Click += new System.EventHandler(this.onButton_Click);
            // 
            // offButton9
            // 
            this.offButton9.BackColor = System.Drawing.Color.Transparent;
            this.offButton9.Caption = null;
            this.offButton9.Disable = null;
            this.offButton9.Hover = global::PTZController.Properties.Resources.btn_off_hover;
            this.offButton9.Image = global::PTZController.Properties.Resources.btn_off_normal;
            this.offButton9.Location = new System.Drawing.Point(85, 175);
            this.offButton9.Name = "offButton9";
            this.offButton9.Normal = global::PTZController.Properties.Resources.btn_off_normal;
            this.offButton9.PressButton = false;
            this.offButton9.Pressed = global::PTZController.Properties.Resources.btn_off_press;
            this.offButton9.PressedFlag = false;
            this.offButton9.Size = new System.Drawing.Size(32, 32);
            this.offButton9.TabIndex = 6;
            this.offButton9.TabStop = false;
            this.offButton9.TextColor = System.Drawing.Color.Black;
            this.offButton9.TextFont = null;
            this.offButton9.Click += new System.EventHandler(this.offButton_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(15, 181);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(22, 24);
            this.label5.TabIndex = 5;
            this.label5.Text = "9";
            // 
            // onButton9
            // 
            this.onButton9.BackColor = System.Drawing.Color.Transparent;
            this.onButton9.Caption = null;
            this.onButton9.Disable = null;
            this.onButton9.Hover = global::PTZController.Properties.Resources.btn_on_hover;
            this.onButton9.Image = global::PTZController.Properties.Resources.btn_on_normal;
            this.onButton9.Location = new System.Drawing.Point(53, 175);
            this.onButton9.Name = "onButton9";
            this.onButton9.Normal = global::PTZController.Properties.Resources.btn_on_normal;
            this.onButton9.PressButton = false;
            this.onButton9.Pressed = global::PTZController.Properties.Resources.btn_on_press;
            this.onButton9.PressedFlag = false;
            this.onButton9.Size = new System.Drawing.Size(32, 32);
            this.onButton9.TabIndex = 6;
            this.onButton9.TabStop = false;
            this.onButton9.TextColor = System.Drawing.Color.Black;
            this.onButton9.TextFont = null;
            this.onButton9.Click += new System.EventHandler(this.onButton_Click);
            // 
            // offButton2
            // 
            this.offButton2.BackColor = System.Drawing.Color.Transparent;
            this.offButton2.Caption = null;
            this.offButton2.Disable = null;
            this.offButton2.Hover = global::PTZController.Properties.Resources.btn_off_hover;
            this.offButton2.Image = global::PTZController.Properties.Resources.btn_off_normal;
            this.offButton2.Location = new System.Drawing.Point(221, 40);
            this.offButton2.Name = "offButton2";
            this.offButton2.Normal = global::PTZController.Properties.Resources.btn_off_normal;
            this.offButton2.PressButton = false;
            this.offButton2.Pressed = global::PTZController.Properties.Resources.btn_off_press;
            this.offButton2.PressedFlag = false;
            this.offButton2.Size = new System.Drawing.Size(32, 32);
            this.offButton2.TabIndex = 6;
            this.offButton2.TabStop = false;
            this.offButton2.TextColor = System.Drawing.Color.Black;
            this.offButton2.TextFont = null;
            this.offButton2.Click += new System.EventHandler(this.offButton_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(151, 46);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(22, 24);
            this.label6.TabIndex = 5;
            this.label6.Text = "2";
            // 
            // onButton2
            // 
            this.onButton2.BackColor = System.Drawing.Color.Transparent;
            this.onButton2.Caption = null;
            this.onButton2.Disable = null;
            this.onButton2.Hover = global::PTZController.Properties.Resources.btn_on_hover;
            this.onButton2.Image = global::PTZController.Properties.Resources.btn_on_normal;
            this.onButton2.Location = new System.Drawing.Point(189, 40);
            this.onButton2.Name = "onButton2";
            this.onButton2.Normal = global::PTZController.Properties.Resources.btn_on_normal;
            this.onButton2.PressButton = false;
            this.onButton2.Pressed = global::PTZController.Properties.Resources.btn_on_press;
            this.onButton2.PressedFlag = false;
            this.onButton2.Size = new System.Drawing.Size(32, 32);
            this.onButton2.TabIndex = 6;
            this.onButton2.TabStop = false;
            this.onButton2.TextColor = System.Drawing.Color.Black;
            this.onButton2.TextFont = null;
            this.onButton2.Click += new System.EventHandler(this.onButton_Click);
            // 
            // offButton4
            // 
            this.offButton4.BackColor = System.Drawing.Color.Transparent;
            this.offButton4.Caption = null;
            this.offButton4.Disable = null;
            this.offButton4.Hover = global::PTZController.Properties.Resources.btn_off_hover;
            this.offButton4.Image = global::PTZController.Properties.Resources.btn_off_normal;
            this.offButton4.Location = new System.Drawing.Point(221, 74);
            this.offButton4.Name = "offButton4";
            this.offButton4.Normal = global::PTZController.Properties.Resources.btn_off_normal;
            this.offButton4.PressButton = false;
            this.offButton4.Pressed = global::PTZController.Properties.Resources.btn_off_press;
            this.offButton4.PressedFlag = false;
            this.offButton4.Size = new System.Drawing.Size(32, 32);
            this.offButton4.TabIndex = 6;
            this.offButton4.TabStop = false;
            this.offButton4.TextColor = System.Drawing.Color.Black;
            this.offButton4.TextFont = null;
            this.offButton4.Click += new System.EventHandler(this.offButton_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(151, 80);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(22, 24);
            this.label7.TabIndex = 5;
            this.label7.Text = "4";
            // 
            // onButton4
            // 
            this.onButton4.BackColor = System.Drawing.Color.Transparent;
            this.onButton4.Caption = null;
            this.onButton4.Disable = null;
            this.onButton4.Hover = global::PTZController.Properties.Resources.btn_on_hover;
            this.onButton4.Image = global::PTZController.Properties.Resources.btn_on_normal;
            this.onButton4.Location = new System.Drawing.Point(189, 74);
            this.onButton4.Name = "onButton4";
            this.onButton4.Normal = global::PTZController.Properties.Resources.btn_on_normal;
            this.onButton4.PressButton = false;
            this.onButton4.Pressed = global::PTZController.Properties.Resources.btn_on_press;
            this.onButton4.PressedFlag = false;
            this.onButton4.Size = new System.Drawing.Size(32, 32);
            this.onButton4.TabIndex = 6;
            this.onButton4.TabStop = false;
            this.onButton4.TextColor = System.Drawing.Color.Black;
            this.onButton4.TextFont = null;
            this.onButton4.Click += new System.EventHandler(this.onButton_Click);
            // 
            // offButton6
            // 
            this.offButton6.BackColor = System.Drawing.Color.Transparent;
            this.offButton6.Caption = null;
            this.offButton6.Disable = null;
            this.offButton6.Hover = global::PTZController.Properties.Resources.btn_off_hover;
            this.offButton6.Image = global::PTZController.Properties.Resources.btn_off_normal;
            this.offButton6.Location = new System.Drawing.Point(221, 109);
            this.offButton6.Name = "offButton6";
            this.offButton6.Normal = global::PTZController.Properties.Resources.btn_off_normal;
            this.offButton6.PressButton = false;
            this.offButton6.Pressed = global::PTZController.Properties.Resources.btn_off_press;
            this.offButton6.PressedFlag = false;
            this.offButton6.Size = new System.Drawing.Size(32, 32);
            this.offButton6.TabIndex = 6;
            this.offButton6.TabStop = false;
            this.offButton6.TextColor = System.Drawing.Color.Black;
            this.offButton6.TextFont = null;
            this.offButton6.Click += new System.EventHandler(this.offButton_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(151, 115);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(22, 24);
            this.label8.TabIndex = 5;
            this.label8.Text = "6";
            // 
            // onButton6
            // 
            this.onButton6.BackColor = System.Drawing.Color.Transparent;
            this.onButton6.Caption = null;
            this.onButton6.Disable = null;
            this.onButton6.Hover = global::PTZController.Properties.Resources.btn_on_hover;
            this.onButton6.Image = global::PTZController.Properties.Resources.btn_on_normal;
            this.onButton6.Location = new System.Drawing.Point(189, 109);
            this.onButton6.Name = "onButton6";
            this.onButton6.Normal = global::PTZController.Properties.Resources.btn_on_normal;
            this.onButton6.PressButton = false;
            this.onButton6.Pressed = global::PTZController.Properties.Resources.btn_on_press;
            this.onButton6.PressedFlag = false;
            this.onButton6.Size = new System.Drawing.Size(32, 32);
            this.onButton6.TabIndex = 6;
            this.onButton6.TabStop = false;
            this.onButton6.TextColor = System.Drawing.Color.Black;
            this.onButton6.TextFont = null;
            this.onButton6.Click += new System.EventHandler(this.onButton_Click);
            // 
            // offButton8
            // 
            this.offButton8.BackColor = System.Drawing.Color.Transparent;
            this.offButton8.Caption = null;
            this.offButton8.Disable = null;
            this.offButton8.Hover = global::PTZController.Properties.Resources.btn_off_hover;
            this.offButton8.Image = global::PTZController.Properties.Resources.btn_off_normal;
            this.offButton8.Location = new System.Drawing.Point(221, 142);
            this.offButton8.Name = "offButton8";
            this.offButton8.Normal = global::PTZController.Properties.Resources.btn_off_normal;
            this.offButton8.PressButton = false;
            this.offButton8.Pressed = global::PTZController.Properties.Resources.btn_off_press;
            this.offButton8.PressedFlag = false;
            this.offButton8.Size = new System.Drawing.Size(32, 32);
            this.offButton8.TabIndex = 6;
            this.offButton8.TabStop = false;
            this.offButton8.TextColor = System.Drawing.Color.Black;
            this.offButton8.TextFont = null;
            this.offButton8.Click += new System.EventHandler(this.offButton_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(151, 148);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(22, 24);
            this.label9.TabIndex = 5;
            this.label9.Text = "8";
            // 
            // onButton8
            // 
            this.onButton8.BackColor = System.Drawing.Color.Transparent;
            this.onButton8.Caption = null;
            this.onButton8.Disable = null;
            this.onButton8.Hover = global::PTZController.Properties.Resources.btn_on_hover;
            this.onButton8.Image = global::PTZController.Properties.Resources.btn_on_normal;
            this.onButton8.Location = new System.Drawing.Point(189, 142);
            this.onButton8.Name = "onButton8";
            this.onButton8.Normal = global::PTZController.Properties.Resources.btn_on_normal;
            this.onButton8.PressButton = false;
            this.onButton8.Pressed = global::PTZController.Properties.Resources.btn_on_press;
            this.onButton8.PressedFlag = false;
            this.onButton8.Size = new System.Drawing.Size(32, 32);
            this.onButton8.TabIndex = 6;
            this.onButton8.TabStop = false;
            this.onButton8.TextColor = System.Drawing.Color.Black;
            this.onButton8.TextFont = null;
            this.onButton8.Click += new System.EventHandler(this.onButton_Click);
            // 
            // offButton10
            // 
            this.offButton10.BackColor = System.Drawing.Color.Transparent;
            this.offButton10.Caption = null;
            this.offButton10.Disable = null;
            this.offButton10.Hover = global::PTZController.Properties.Resources.btn_off_hover;
            this.offButton10.Image = global::PTZController.Properties.Resources.btn_off_normal;
            this.offButton10.Location = new System.Drawing.Point(221, 175);
            this.offButton10.Name = "offButton10";
            this.offButton10.Normal = global::PTZController.Properties.Resources.btn_off_normal;
            this.offButton10.PressButton = false;
            this.offButton10.Pressed = global::PTZController.Properties.Resources.btn_off_press;
            this.offButton10.PressedFlag = false;
            this.offButton10.Size = new System.Drawing.Size(32, 32);
            this.offButton10.TabIndex = 6;
            this.offButton10.TabStop = false;
            this.offButton10.TextColor = System.Drawing.Color.Black;
            this.offButton10.TextFont = null;
            this.offButton10.Click += new System.EventHandler(this.offButton_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(145, 181);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(34, 24);
            this.label10.TabIndex = 5;
            this.label10.Text = "10";
            // 
            // onButton10
            // 
            this.onButton10.BackColor = System.Drawing.Color.Transparent;
            this.onButton10.Caption = null;
            this.onButton10.Disable = null;
            this.onButton10.Hover = global::PTZController.Properties.Resources.btn_on_hover;
            this.onButton10.Image = global::PTZController.Properties.Resources.btn_on_normal;
            this.onButton10.Location = new System.Drawing.Point(189, 175);
            this.onButton10.Name = "onButton10";
            this.onButton10.Normal = global::PTZController.Properties.Resources.btn_on_normal;
            this.onButton10.PressButton = false;
            this.onButton10.Pressed = global::PTZController.Properties.Resources.btn_on_press;
            this.onButton10.PressedFlag = false;
            this.onButton10.Size = new System.Drawing.Size(32, 32);
            this.onButton10.TabIndex = 6;
            this.onButton10.TabStop = false;
            this.onButton10.TextColor = System.Drawing.Color.Black;
            this.onButton10.TextFont = null;
            this.onButton10.Click += new System.EventHandler(this.onButton_Click);
            // 
            // AuxForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::PTZController.Properties.Resources.window_bg_AUX;
            this.Caption = "AUX";
            this.ClientSize = new System.Drawing.Size(265, 236);
            this.Controls.Add(this.onButton10);
            this.Controls.Add(this.onButton8);
            this.Controls.Add(this.onButton6);
            this.Controls.Add(this.onButton4);
            this.Controls.Add(this.onButton2);
            this.Controls.Add(this.onButton9);
            this.Controls.Add(this.onButton7);
            this.Controls.Add(this.onButton5);
            this.Controls.Add(this.onButton3);
            this.Controls.Add(this.onButton1);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.offButton10);
            this.Controls.Add(this.offButton8);
            this.Controls.Add(this.offButton6);
            this.Controls.Add(this.offButton4);
            this.Controls.Add(this.offButton2);
            this.Controls.Add(this.offButton9);
            this.Controls.Add(this.offButton7);
            this.Controls.Add(this.offButton5);
            this.Controls.Add(this.offButton3);
            this.Controls.Add(this.offButton1);
            this.helpProvider1.SetHelpKeyword(this, "reference\\AuxDialog.htm");
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Name = "AuxForm";
            this.helpProvider1.SetShowHelp(this, true);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "AUX";
            this.Load += new System.EventHandler(this.AuxForm_Load);
            this.Controls.SetChildIndex(this.offButton1, 0);
            this.Controls.SetChildIndex(this.offButton3, 0);
            this.Controls.SetChildIndex(this.offButton5, 0);
            this.Controls.SetChildIndex(this.offButton7, 0);
            this.Controls.SetChildIndex(this.offButton9, 0);
            this.Controls.SetChildIndex(this.offButton2, 0);
            this.Controls.SetChildIndex(this.offButton4, 0);
            this.Controls.SetChildIndex(this.offButton6, 0);
            this.Controls.SetChildIndex(this.offButton8, 0);
            this.Controls.SetChildIndex(this.offButton10, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.label10, 0);
            this.Controls.SetChildIndex(this.onButton1, 0);
            this.Controls.SetChildIndex(this.onButton3, 0);
            this.Controls.SetChildIndex(this.onButton5, 0);
            this.Controls.SetChildIndex(this.onButton7, 0);
            this.Controls.SetChildIndex(this.onButton9, 0);
            this.Controls.SetChildIndex(this.onButton2, 0);
            this.Controls.SetChildIndex(this.onButton4, 0);
            this.Controls.SetChildIndex(this.onButton6, 0);
            this.Controls.SetChildIndex(this.onButton8, 0);
            this.Controls.SetChildIndex(this.onButton10, 0);
            ((System.ComponentModel.ISupportInitialize)(this.onButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.offButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.offButton3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.onButton3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.offButton5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.onButton5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.offButton7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.onButton7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.offButton9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.onButton9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.offButton2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.onButton2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.offButton4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.onButton4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.offButton6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.onButton6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.offButton8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.onButton8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.offButton10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.onButton10)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


        #endregion

        #region << 构造 >>
        /// <summary>
        /// InitializeComponent creates the twenty buttons and hooks each one to the shared on or
        /// off handler.
        /// </summary>
        public AuxForm()
        {
            InitializeComponent();   
        }
        #endregion

        #region << 事件 >>
        /// <summary>
        /// Wired to Load in InitializeComponent, but it does nothing.
        /// </summary>
        private void AuxForm_Load(object sender, EventArgs e)
        {

        }
        #endregion

        #region << 方法 >>

        private void onButton_Click(object sender, EventArgs e)
        {
            // The index depends only on the control's Name, such as "onButton3" beside the label
            // "3", so renaming a button in the designer changes the index that is sent.
            int index = HelpFunction.ParseIndex((sender as Control).Name);
            // AuxEvent is called without a null check, so a click while no handler is assigned
            // throws NullReferenceException.
            AuxEvent(PtzFunction.Auxopen, index);  
        }

        private void offButton_Click(object sender, EventArgs e)
        {
            int index = HelpFunction.ParseIndex((sender as Control).Name);
            // Follows the same path as onButton_Click, but sends Auxclose instead of Auxopen.
            AuxEvent(PtzFunction.Auxclose, index);  
        }
        #endregion

        private AuxEventHandler _onAuxEvent;

        /// <summary>
        /// Assigning this property replaces any earlier handler rather than adding one, so only the
        /// last owner to set it receives clicks.
        /// </summary>
        public AuxEventHandler AuxEvent
        {
            get { return _onAuxEvent; }
            set { _onAuxEvent = value; }
        }
    }
}
