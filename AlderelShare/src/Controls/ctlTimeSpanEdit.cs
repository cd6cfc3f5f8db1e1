/*
 * Edits a StaySpan with a number spinner and a unit list. The list indices 0, 1 and 2 match
 * SpanUnit Second, Minute and Hour. Span reads the controls into the held StaySpan each time it is
 * read. Setting Span only stores the object, and ApplyValue copies it into the controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Alderel.Share.Data;

namespace Alderel.Share.Controls
{
    public class ctlTimeSpanEdit : UserControl
    {
        private const int DefaultStayTime = 5;

        private IContainer components;
        private NumericUpDown _valueSpin;
        private ComboBox _unitCombo;

        private StaySpan _span = new StaySpan();

        public ctlTimeSpanEdit()
        {
            InitializeComponent();
        }

        private void ctlTimeSpanEdit_Load(object sender, EventArgs e)
        {
            // Load puts 5 seconds into the controls, so ApplyValue must run after Load or its
            // values are overwritten.
            _valueSpin.Value = DefaultStayTime;
            _unitCombo.SelectedIndex = 0;
        }

        public StaySpan Span
        {
            get
            {
                // Writes into the same held instance and returns it, so the caller shares it with
                // this control.
                _span.Value = (int)_valueSpin.Value;
                _span.Unit = (SpanUnit)_unitCombo.SelectedIndex;
                return _span;
            }
            set
            {
                _span = value;
            }
        }

        public void ApplyValue()
        {
            _valueSpin.Value = _span.Value;
            _unitCombo.SelectedIndex = (int)_span.Unit;
        }

        private void _valueSpin_ValueChanged(object sender, EventArgs e)
        {
            // Resetting to 5 raises ValueChanged again, which passes this check and ends there.
            if (_valueSpin.Value <= 0)
            {
                MessageBox.Show("Stay time should be a positive value.");
                _valueSpin.Value = DefaultStayTime;
                Focus();
            }
        }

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
            this._valueSpin = new System.Windows.Forms.NumericUpDown();
            this._unitCombo = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this._valueSpin)).BeginInit();
            this.SuspendLayout();
            // 
            // _valueSpin
            // 
            this._valueSpin.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this._valueSpin.Location = new System.Drawing.Point(0, 1);
            this._valueSpin.Name = "_valueSpin";
            this._valueSpin.Size = new System.Drawing.Size(40, 20);
            this._valueSpin.TabIndex = 4;
            this._valueSpin.ValueChanged += new System.EventHandler(this._valueSpin_ValueChanged);
            // 
            // _unitCombo
            // 
            this._unitCombo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._unitCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._unitCombo.FormattingEnabled = true;
            this._unitCombo.Items.AddRange(new object[] {
            "Second",
            "Minute",
            "Hour"});
            this._unitCombo.Location = new System.Drawing.Point(43, 1);
            this._unitCombo.Name = "_unitCombo";
            this._unitCombo.Size = new System.Drawing.Size(63, 21);
            this._unitCombo.TabIndex = 5;
            // 
            // ctlTimeSpanEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._unitCombo);
            this.Controls.Add(this._valueSpin);
            this.Name = "ctlTimeSpanEdit";
            this.Size = new System.Drawing.Size(106, 23);
            this.Load += new System.EventHandler(this.ctlTimeSpanEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this._valueSpin)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
