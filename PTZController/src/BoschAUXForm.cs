/*
 * Shows a small panel where the user picks an auxiliary number and presses one of four buttons to
 * send an on, off, open or close request. Each button handler reads the spinner at click time and
 * passes its function code and that number to the one delegate held in AuxEvent, which the host
 * form must assign. The constructor builds the controls and then starts the spinner at zero.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALDEREL.PTZ.Core;

namespace PTZController
{
    public class BoschAUXForm : PanelForm
    {
        private const Int32 AuxItemCount = 128;

        private System.ComponentModel.IContainer components;
        private NumericUpDown _auxIndexSpin;
        private Alderel.Share.Controls.ctlSkinButton _onButton;
        private Alderel.Share.Controls.ctlSkinButton _offButton;
        private Alderel.Share.Controls.ctlSkinButton _openButton;
        private Alderel.Share.Controls.ctlSkinButton _closeButton;
        private Label label1;

        /// <summary>
        /// Frees the designer container only on an explicit dispose, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(Boolean disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }


        /// <summary>
        /// Layout is suspended, and each control's BeginInit is matched by an EndInit at the end,
        /// so property changes apply as one batch; the spinner's maximum, a decimal built from
        /// {255,0,0,0}, is 255.
        /// </summary>
        private void InitializeComponent()
        {
            this._auxIndexSpin = new System.Windows.Forms.NumericUpDown();
            this._onButton = new Alderel.Share.Controls.ctlSkinButton();
            this._offButton = new Alderel.Share.Controls.ctlSkinButton();
            this._openButton = new Alderel.Share.Controls.ctlSkinButton();
            this._closeButton = new Alderel.Share.Controls.ctlSkinButton();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this._auxIndexSpin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._onButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._offButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._openButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._closeButton)).BeginInit();
            this.SuspendLayout();
            // 
            // _auxIndexSpin
            // 
            this._auxIndexSpin.Location = new System.Drawing.Point(154, 104);
            this._auxIndexSpin.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this._auxIndexSpin.Name = "_auxIndexSpin";
            this._auxIndexSpin.Size = new System.Drawing.Size(60, 20);
            this._auxIndexSpin.TabIndex = 10;
            // 
            // _onButton
            // 
            this._onButton.BackColor = System.Drawing.Color.Transparent;
            this._onButton.Caption = "On";
            this._onButton.Disable = global::PTZController.Properties.Resources.btn_little_dis;
            this._onButton.Hover = global::PTZController.Properties.Resources.btn_little_hover;
            this._onButton.Image = global::PTZController.Properties.Resources.btn_little_normal;
            this._onButton.Location = new System.Drawing.Point(54, 139);
            this._onButton.Name = "_onButton";
            this._onButton.Normal = global::PTZController.Properties.Resources.btn_little_normal;
            this._onButton.PressButton = false;
            this._onButton.Pressed = global::PTZController.Properties.Resources.btn_little_press;
            this._onButton.PressedFlag = false;
            this._onButton.Size = new System.Drawing.Size(77, 25);
            this._onButton.TabIndex = 37;
            this._onButton.TabStop = false;
            this._onButton.TextColor = System.Drawing.Color.White;
            this._onButton.TextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._onButton.Click += new System.EventHandler(this._onButton_Click);
            // 
            // _offButton
            // 
            this._offButton.BackColor = System.Drawing.Color.Transparent;
            this._offButton.Caption = "Off";
            this._offButton.Disable = global::PTZController.Properties.Resources.btn_little_dis;
            this._offButton.Hover = global::PTZController.Properties.Resources.btn_little_hover;
            this._offButton.Image = global::PTZController.Properties.Resources.btn_little_normal;
            this._offButton.Location = new System.Drawing.Point(137, 139);
            this._offButton.Name = "_offButton";
            this._offButton.Normal = global::PTZController.Properties.Resources.btn_little_normal;
            this._offButton.PressButton = false;
            this._offButton.Pressed = global::PTZController.Properties.Resources.btn_little_press;
            this._offButton.PressedFlag = false;
            this._offButton.Size = new System.Drawing.Size(77, 25);
            this._offButton.TabIndex = 37;
            this._offButton.TabStop = false;
            this._offButton.TextColor = System.Drawing.Color.White;
            this._offButton.TextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._offButton.Click += new System.EventHandler(this._offButton_Click);
            // 
            // _openButton
            // 
            this._openButton.BackColor = System.Drawing.Color.Transparent;
            this._openButton.Caption = "Open";
            this._openButton.Disable = global::PTZController.Properties.Resources.btn_little_dis;
            this._openButton.Hover = global::PTZController.Properties.Resources.btn_little_hover;
            this._openButton.Image = global::PTZController.Properties.Resources.btn_little_normal;
            this._openButton.Location = new System.Drawing.Point(54, 60);
            this._openButton.Name = "_openButton";
            this._openButton.Normal = global::PTZController.Properties.Resources.btn_little_normal;
            this._openButton.PressButton = false;
            this._openButton.Pressed = global::PTZController.Properties.Resources.btn_little_press;
            this._openButton.PressedFlag = false;
            this._openButton.Size = new System.Drawing.Size(77, 25);
            this._openButton.TabIndex = 37;
            this._openButton.TabStop = false;
            this._openButton.TextColor = System.Drawing.Color.White;
            this._openButton.TextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._openButton.Click += new System.EventHandler(this._openButton_Click);
            // 
            // _closeButton
            // 
            this._closeButton.BackColor = System.Drawing.Color.Transparent;
            this._closeButton.Caption = "Close";
            this._closeButton.Disable = global::PTZController.Properties.Resources.btn_little_dis;
            this._closeButton.Hover = global::PTZController.Properties.Resources.btn_little_hover;
            this._closeButton.Image = global::PTZController.Properties.Resources.btn_little_normal;
            this._closeButton.Location = new System.Drawing.Point(137, 60);
            this._closeButton.Name = "_closeButton";
            this._closeButton.Normal = global::PTZController.Properties.Resources.btn_little_normal;
            this._closeButton.PressButton = false;
            this._closeButton.Pressed = global::PTZController.Properties.Resources.btn_little_press;
            this._closeButton.PressedFlag = false;
            this._closeButton.Size = new System.Drawing.Size(77, 25);
            this._closeButton.TabIndex = 37;
            this._closeButton.TabStop = false;
            this._closeButton.TextColor = System.Drawing.Color.White;
            this._closeButton.TextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._closeButton.Click += new System.EventHandler(this._closeButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(49)))), ((int)(((byte)(90)))));
            this.label1.Location = new System.Drawing.Point(51, 106);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(99, 16);
            this.label1.TabIndex = 38;
            this.label1.Text = "AUX Number:";
            // 
            // BoschAUXForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Caption = "AUX";
            this.ClientSize = new System.Drawing.Size(265, 221);
            this.Controls.Add(this.label1);
            this.Controls.Add(this._closeButton);
            this.Controls.Add(this._openButton);
            this.Controls.Add(this._offButton);
            this.Controls.Add(this._onButton);
            this.Controls.Add(this._auxIndexSpin);
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Name = "frmBoschAUX";
            this.helpProvider1.SetShowHelp(this, true);
            this.ShowInTaskbar = false;
            this.Text = "AUX";
            this.Controls.SetChildIndex(this._auxIndexSpin, 0);
            this.Controls.SetChildIndex(this._onButton, 0);
            this.Controls.SetChildIndex(this._offButton, 0);
            this.Controls.SetChildIndex(this._openButton, 0);
            this.Controls.SetChildIndex(this._closeButton, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            ((System.ComponentModel.ISupportInitialize)(this._auxIndexSpin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._onButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._offButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._openButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._closeButton)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private AuxEventHandler m_onAuxEvent;
        /// <summary>
        /// Assigning replaces any earlier handler instead of adding one, because this is a plain
        /// delegate property, not an event.
        /// </summary>
        public AuxEventHandler AuxEvent
        {
            get { return m_onAuxEvent; }
            set { m_onAuxEvent = value; }
        }

        public BoschAUXForm()
        {
            InitializeComponent();

            // Runs after InitializeComponent, which creates the spin control.
            _auxIndexSpin.Value = 0;
        }
        
        /// <summary>
        /// All four buttons call AuxEvent without a null check, so a click before a handler is
        /// assigned throws NullReferenceException. The number passed is the spin's whole value, 0
        /// to 255.
        /// </summary>
        private void _onButton_Click(object sender, EventArgs e)
        {
            AuxEvent(PtzFunction.PTZ_FUNC_AUX_ON, (Int32)_auxIndexSpin.Value);
        }

        private void _offButton_Click(object sender, EventArgs e)
        {
            AuxEvent(PtzFunction.PTZ_FUNC_AUX_OFF, (Int32)_auxIndexSpin.Value);
        }

        private void _openButton_Click(object sender, EventArgs e)
        {
            AuxEvent(PtzFunction.PTZ_FUNC_AUX_OPEN, (Int32)_auxIndexSpin.Value);
        }

        private void _closeButton_Click(object sender, EventArgs e)
        {
            AuxEvent(PtzFunction.PTZ_FUNC_AUX_CLOSE, (Int32)_auxIndexSpin.Value);
        }
    }
}
