using System.Drawing;
using System.Windows.Forms;
using Alderel.Share.Controls;
using ALDEREL.PTZ.Core;
using PTZController.Properties;

namespace PTZController
{
    partial class MainForm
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

        /// <summary>
        /// A skinned text button in the style of the panels.
        /// </summary>
        private ctlSkinButton NewButton(string name, string caption, int x, int y)
        {
            ctlSkinButton button = new ctlSkinButton();
            button.Name = name;
            button.Caption = caption;
            button.BackColor = Color.Transparent;
            button.Disable = Resources.btn_little_dis;
            button.Hover = Resources.btn_little_hover;
            button.Normal = Resources.btn_little_normal;
            button.Pressed = Resources.btn_little_press;
            button.Location = new Point(x, y);
            button.TextColor = Color.White;
            button.TextFont = new Font("Arial", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Controls.Add(button);
            return button;
        }

        /// <summary>
        /// A button that runs its function while it is held down.
        /// </summary>
        private ctlSkinButton NewMotionButton(string name, string caption, int x, int y, PtzFunction function)
        {
            ctlSkinButton button = NewButton(name, caption, x, y);
            button.Tag = function;
            button.MouseDown += new MouseEventHandler(this.motionButton_MouseDown);
            button.MouseUp += new MouseEventHandler(this.motionButton_MouseUp);
            return button;
        }

        private ctlSkinButton NewArrowButton(string name, int x, int y, PtzFunction function, Image normal, Image hover, Image pressed, Image disable)
        {
            ctlSkinButton button = NewMotionButton(name, null, x, y, function);
            button.Disable = disable;
            button.Hover = hover;
            button.Normal = normal;
            button.Pressed = pressed;
            return button;
        }

        private Label NewLabel(string text, int x, int y)
        {
            Label label = new Label();
            label.AutoSize = true;
            label.ForeColor = Color.White;
            label.BackColor = Color.Transparent;
            label.Location = new Point(x, y);
            label.Text = text;
            Controls.Add(label);
            return label;
        }

        private ComboBox NewCombo(string name, int y)
        {
            ComboBox combo = new ComboBox();
            combo.Name = name;
            combo.DropDownStyle = ComboBoxStyle.DropDownList;
            combo.Location = new Point(70, y);
            combo.Size = new Size(132, 21);
            combo.SelectedIndexChanged += new System.EventHandler(this.connection_SelectedIndexChanged);
            Controls.Add(combo);
            return combo;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SuspendLayout();
            NewLabel("Protocol", 8, 11);
            this._protocolCombo = NewCombo("_protocolCombo", 8);
            NewLabel("Port", 8, 38);
            this._portCombo = NewCombo("_portCombo", 35);
            NewLabel("Baud", 8, 65);
            this._baudCombo = NewCombo("_baudCombo", 62);
            this._statusLabel = NewLabel("", 8, 90);
            this._statusLabel.AutoSize = false;
            this._statusLabel.Size = new Size(194, 15);
            // 
            // _cameraList
            // 
            this._cameraList = new SkinListBox();
            this._cameraList.Name = "_cameraList";
            this._cameraList.Location = new Point(8, 110);
            this._cameraList.Size = new Size(194, 186);
            this._cameraList.SelectedIndexChanged += new System.EventHandler(this._cameraList_SelectedIndexChanged);
            this.Controls.Add(this._cameraList);
            this._viewButton = NewButton("_viewButton", "Presets", 20, 302);
            this._viewButton.Click += new System.EventHandler(this._viewButton_Click);
            this._callButton = NewButton("_callButton", "Call", 113, 302);
            this._callButton.Click += new System.EventHandler(this._callButton_Click);
            this._setButton = NewButton("_setButton", "Set", 113, 330);
            this._setButton.Click += new System.EventHandler(this._setButton_Click);
            // 
            // pan and tilt
            // 
            this._upButton = NewArrowButton("_upButton", 83, 362, PtzFunction.TiltUp, Resources.btn_up_normal, Resources.btn_up_hover, Resources.btn_up_press, Resources.btn_up_dis);
            this._leftButton = NewArrowButton("_leftButton", 35, 410, PtzFunction.PanLeft, Resources.btn_left_normal, Resources.btn_left_hover, Resources.btn_left_press, Resources.btn_left_dis);
            this._rightButton = NewArrowButton("_rightButton", 131, 410, PtzFunction.PanRight, Resources.btn_right_normal, Resources.btn_right_hover, Resources.btn_right_press, Resources.btn_right_dis);
            this._downButton = NewArrowButton("_downButton", 83, 458, PtzFunction.TiltDown, Resources.btn_down_normal, Resources.btn_down_hover, Resources.btn_down_press, Resources.btn_down_dis);
            // 
            // speed
            // 
            NewLabel("Speed", 8, 516);
            this._speedSlider = new ctlSkinSlider();
            this._speedSlider.Name = "_speedSlider";
            this._speedSlider.BackColor = Color.Transparent;
            this._speedSlider.BorderStyle = BorderStyle.FixedSingle;
            this._speedSlider.Location = new Point(55, 510);
            this._speedSlider.Size = new Size(110, 24);
            this._speedSlider.MinValue = 1;
            this._speedSlider.MaxValue = 100;
            this._speedSlider.SliderImage = Resources.window_auto_scan_slide_btn;
            this.Controls.Add(this._speedSlider);
            this._speedLabel = NewLabel("", 172, 516);
            // 
            // zoom, focus and iris
            // 
            this._zoomInButton = NewMotionButton("_zoomInButton", "Zoom +", 20, 545, PtzFunction.ZoomIn);
            this._zoomOutButton = NewMotionButton("_zoomOutButton", "Zoom -", 113, 545, PtzFunction.ZoomOut);
            this._focusNearButton = NewMotionButton("_focusNearButton", "Near", 20, 573, PtzFunction.FocusNear);
            this._focusFarButton = NewMotionButton("_focusFarButton", "Far", 113, 573, PtzFunction.FocusFar);
            this._irisOpenButton = NewMotionButton("_irisOpenButton", "Iris +", 20, 601, PtzFunction.IrisOpen);
            this._irisCloseButton = NewMotionButton("_irisCloseButton", "Iris -", 113, 601, PtzFunction.IrisClose);
            // 
            // panels and dialogs
            // 
            this._auxButton = NewButton("_auxButton", "AUX", 20, 635);
            this._auxButton.Click += new System.EventHandler(this._auxButton_Click);
            this._customizeButton = NewButton("_customizeButton", "Customize", 113, 635);
            this._customizeButton.Click += new System.EventHandler(this._customizeButton_Click);
            this._editButton = NewButton("_editButton", "Edit", 20, 663);
            this._editButton.Click += new System.EventHandler(this._editButton_Click);
            this._menuButton = NewButton("_menuButton", "Menu", 113, 663);
            this._menuButton.Click += new System.EventHandler(this._menuButton_Click);
            this._tourButton = NewButton("_tourButton", "Tour", 20, 691);
            this._tourButton.Click += new System.EventHandler(this._tourButton_Click);
            this._autoScanButton = NewButton("_autoScanButton", "Auto Scan", 113, 691);
            this._autoScanButton.Click += new System.EventHandler(this._autoScanButton_Click);
            // 
            // MainForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(40, 60, 90);
            this.ClientSize = new Size(210, 722);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "PTZ Controller";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.FormClosing += new FormClosingEventHandler(this.MainForm_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ComboBox _protocolCombo;
        private ComboBox _portCombo;
        private ComboBox _baudCombo;
        private Label _statusLabel;
        private SkinListBox _cameraList;
        private ctlSkinButton _viewButton;
        private ctlSkinButton _callButton;
        private ctlSkinButton _setButton;
        private ctlSkinButton _upButton;
        private ctlSkinButton _leftButton;
        private ctlSkinButton _rightButton;
        private ctlSkinButton _downButton;
        private ctlSkinSlider _speedSlider;
        private Label _speedLabel;
        private ctlSkinButton _zoomInButton;
        private ctlSkinButton _zoomOutButton;
        private ctlSkinButton _focusNearButton;
        private ctlSkinButton _focusFarButton;
        private ctlSkinButton _irisOpenButton;
        private ctlSkinButton _irisCloseButton;
        private ctlSkinButton _auxButton;
        private ctlSkinButton _customizeButton;
        private ctlSkinButton _editButton;
        private ctlSkinButton _menuButton;
        private ctlSkinButton _tourButton;
        private ctlSkinButton _autoScanButton;
    }
}
