namespace PTZController
{
    partial class TestForm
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
            this._slider = new Alderel.Share.Controls.ctlSkinSlider();
            this._valueLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // _slider
            // 
            this._slider.BackColor = System.Drawing.Color.Transparent;
            this._slider.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._slider.Location = new System.Drawing.Point(82, 122);
            this._slider.MaxValue = 100;
            this._slider.MinValue = 0;
            this._slider.Name = "_slider";
            this._slider.Size = new System.Drawing.Size(129, 24);
            this._slider.SliderImage = global::PTZController.Properties.Resources.window_auto_scan_slide_btn;
            this._slider.TabIndex = 38;
            this._slider.Value = 0;
            this._slider.ValueChanged = null;
            // 
            // _valueLabel
            // 
            this._valueLabel.AutoSize = true;
            this._valueLabel.Location = new System.Drawing.Point(217, 133);
            this._valueLabel.Name = "_valueLabel";
            this._valueLabel.Size = new System.Drawing.Size(35, 13);
            this._valueLabel.TabIndex = 39;
            this._valueLabel.Text = "label1";
            // 
            // TestForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Controls.Add(this._valueLabel);
            this.Controls.Add(this._slider);
            this.Name = "TestForm";
            this.Text = "TestForm";
            this.Load += new System.EventHandler(this.TestForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Alderel.Share.Controls.ctlSkinSlider _slider;
        private System.Windows.Forms.Label _valueLabel;
    }
}
