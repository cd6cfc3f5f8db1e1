/*
 * The dialog lists the cameras on load and selects the item's camera, which refills the preset
 * list. It then selects the item's preset and shows its stay span. Go sends the current selection
 * through the shared Controller. OK builds the new item from the combo indexes and a copy of the
 * span.
 */
using System;
using System.Windows.Forms;
using ALDEREL.PTZ.Core;
using Alderel.Share.Data;
using PTZController.Logic;

namespace PTZController
{
    /// <summary>
    /// Add/edit dialog for one tour item: camera, preset and stay time. Set Item, Cameras and
    /// Controller before showing it. Only OK replaces Item, with a new item, so the item passed
    /// in is never changed.
    /// </summary>
    public class PresetItemForm : Form
    {
        private TourItem m_item;
        private CameraItemList m_cameras;
        private Controller m_controller;

        public PresetItemForm()
        {
            InitializeComponent();
        }

        public TourItem Item
        {
            get { return m_item; }
            set { m_item = value; }
        }

        public CameraItemList Cameras
        {
            get { return m_cameras; }
            set { m_cameras = value; }
        }

        public Controller Controller
        {
            get { return m_controller; }
            set { m_controller = value; }
        }

        private void PresetItemForm_Load(object sender, EventArgs e)
        {
            // Combo positions equal Cameras indexes, which Item.Camera, the preset refill and the
            // Go button all rely on.
            for (int i = 0; i < Cameras.Length; i++)
            {
                _cameraCombo.Items.Add(Cameras[i].Name);
            }
            // Selecting the camera fills the preset list, so the preset is chosen after it.
            _cameraCombo.SelectedIndex = Item.Camera;
            _presetCombo.SelectedIndex = Item.Preset;

            // A span of 0 or less is "Default"; the edit then keeps its own 5 Second, since it
            // cannot show a value below 1.
            _defaultCheck.Checked = Item.Span.Value <= 0;
            if (!_defaultCheck.Checked)
            {
                // The edit writes into the span it holds, so it gets a copy.
                _spanEdit.Span = (StaySpan)Item.Span.Clone();
                _spanEdit.ApplyValue();
            }
            _spanEdit.Enabled = !_defaultCheck.Checked;
        }

        private void _cameraCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            PresetItemList presets = Cameras[_cameraCombo.SelectedIndex].Presets;
            // Read before Clear, which drops the selection to -1.
            int preset = _presetCombo.SelectedIndex;
            _presetCombo.Items.Clear();
            for (int i = 0; i < presets.Length; i++)
            {
                _presetCombo.Items.Add(presets[i].Name);
            }
            // The old preset index is kept when the new camera has it, else clamped. With index 7
            // and 3 presets, Min(Max(7,0),2) gives 2; on the first fill, -1 becomes 0; a camera
            // with no presets gives -1, leaving nothing selected.
            _presetCombo.SelectedIndex = Math.Min(Math.Max(preset, 0), presets.Length - 1);
        }

        private void _defaultCheck_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule as on load: a checked Default leaves the edit unused.
            _spanEdit.Enabled = !_defaultCheck.Checked;
        }

        /// <summary>
        /// Shows the chosen preset on its camera, then switches back to the controller's camera.
        /// </summary>
        private void _goButton_Click(object sender, EventArgs e)
        {
            // The camera index is also used as the Controller address for the two commands; the
            // old address is restored afterward.
            int camera = _cameraCombo.SelectedIndex;
            byte oldAddress = Controller.Address;
            Controller.Address = (byte)camera;
            Controller.SendCommand(PtzFunction.SwitchCamera, camera);
            // Presets are sent one-based, so list entry 0 is preset 1.
            Controller.SendCommand(PtzFunction.GotoPreset, _presetCombo.SelectedIndex + 1);
            Controller.Address = oldAddress;
            Controller.SendCommand(PtzFunction.SwitchCamera, oldAddress);
        }

        private void _okButton_Click(object sender, EventArgs e)
        {
            // -1 seconds is stored for Default, which load reads back as checked since it is 0 or
            // less; otherwise a copy keeps the item apart from the span the edit keeps writing
            // into.
            StaySpan span = _defaultCheck.Checked
                ? new StaySpan(-1, SpanUnit.Second)
                : (StaySpan)_spanEdit.Span.Clone();
            Item = new TourItem(_cameraCombo.SelectedIndex, _presetCombo.SelectedIndex, span);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The OK button's DialogResult closes the dialog after its Click handler, so Item is
        /// already replaced when ShowDialog returns OK.
        /// </summary>
        private void InitializeComponent()
        {
            this._cameraLabel = new System.Windows.Forms.Label();
            this._cameraCombo = new System.Windows.Forms.ComboBox();
            this._presetLabel = new System.Windows.Forms.Label();
            this._presetCombo = new System.Windows.Forms.ComboBox();
            this._stayLabel = new System.Windows.Forms.Label();
            this._spanEdit = new Alderel.Share.Controls.ctlTimeSpanEdit();
            this._defaultCheck = new System.Windows.Forms.CheckBox();
            this._goButton = new System.Windows.Forms.Button();
            this._okButton = new System.Windows.Forms.Button();
            this._cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // _cameraLabel
            // 
            this._cameraLabel.AutoSize = true;
            this._cameraLabel.Location = new System.Drawing.Point(12, 15);
            this._cameraLabel.Name = "_cameraLabel";
            this._cameraLabel.Text = "Camera";
            // 
            // _cameraCombo
            // 
            this._cameraCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._cameraCombo.Location = new System.Drawing.Point(80, 12);
            this._cameraCombo.Name = "_cameraCombo";
            this._cameraCombo.Size = new System.Drawing.Size(150, 21);
            this._cameraCombo.TabIndex = 0;
            this._cameraCombo.SelectedIndexChanged += new System.EventHandler(this._cameraCombo_SelectedIndexChanged);
            // 
            // _presetLabel
            // 
            this._presetLabel.AutoSize = true;
            this._presetLabel.Location = new System.Drawing.Point(12, 43);
            this._presetLabel.Name = "_presetLabel";
            this._presetLabel.Text = "Preset";
            // 
            // _presetCombo
            // 
            this._presetCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._presetCombo.Location = new System.Drawing.Point(80, 40);
            this._presetCombo.Name = "_presetCombo";
            this._presetCombo.Size = new System.Drawing.Size(150, 21);
            this._presetCombo.TabIndex = 1;
            // 
            // _stayLabel
            // 
            this._stayLabel.AutoSize = true;
            this._stayLabel.Location = new System.Drawing.Point(12, 72);
            this._stayLabel.Name = "_stayLabel";
            this._stayLabel.Text = "Stay time";
            // 
            // _spanEdit
            // 
            this._spanEdit.Location = new System.Drawing.Point(80, 68);
            this._spanEdit.Name = "_spanEdit";
            this._spanEdit.Size = new System.Drawing.Size(106, 23);
            this._spanEdit.TabIndex = 2;
            // 
            // _defaultCheck
            // 
            this._defaultCheck.AutoSize = true;
            this._defaultCheck.Location = new System.Drawing.Point(80, 96);
            this._defaultCheck.Name = "_defaultCheck";
            this._defaultCheck.TabIndex = 3;
            this._defaultCheck.Text = StaySpan.DefaultText;
            this._defaultCheck.CheckedChanged += new System.EventHandler(this._defaultCheck_CheckedChanged);
            // 
            // _goButton
            // 
            this._goButton.Location = new System.Drawing.Point(236, 39);
            this._goButton.Name = "_goButton";
            this._goButton.Size = new System.Drawing.Size(40, 23);
            this._goButton.TabIndex = 4;
            this._goButton.Text = "Go";
            this._goButton.Click += new System.EventHandler(this._goButton_Click);
            // 
            // _okButton
            // 
            this._okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._okButton.Location = new System.Drawing.Point(120, 128);
            this._okButton.Name = "_okButton";
            this._okButton.Size = new System.Drawing.Size(75, 23);
            this._okButton.TabIndex = 5;
            this._okButton.Text = "OK";
            this._okButton.Click += new System.EventHandler(this._okButton_Click);
            // 
            // _cancelButton
            // 
            this._cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._cancelButton.Location = new System.Drawing.Point(201, 128);
            this._cancelButton.Name = "_cancelButton";
            this._cancelButton.Size = new System.Drawing.Size(75, 23);
            this._cancelButton.TabIndex = 6;
            this._cancelButton.Text = "Cancel";
            // 
            // PresetItemForm
            // 
            this.AcceptButton = this._okButton;
            this.CancelButton = this._cancelButton;
            this.ClientSize = new System.Drawing.Size(288, 163);
            this.Controls.Add(this._cameraLabel);
            this.Controls.Add(this._cameraCombo);
            this.Controls.Add(this._presetLabel);
            this.Controls.Add(this._presetCombo);
            this.Controls.Add(this._stayLabel);
            this.Controls.Add(this._spanEdit);
            this.Controls.Add(this._defaultCheck);
            this.Controls.Add(this._goButton);
            this.Controls.Add(this._okButton);
            this.Controls.Add(this._cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PresetItemForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tour Item";
            this.Load += new System.EventHandler(this.PresetItemForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// These controls are created in InitializeComponent; the handlers read their indexes and
        /// check state directly.
        /// </summary>
        private System.Windows.Forms.Label _cameraLabel;
        private System.Windows.Forms.ComboBox _cameraCombo;
        private System.Windows.Forms.Label _presetLabel;
        private System.Windows.Forms.ComboBox _presetCombo;
        private System.Windows.Forms.Label _stayLabel;
        private Alderel.Share.Controls.ctlTimeSpanEdit _spanEdit;
        private System.Windows.Forms.CheckBox _defaultCheck;
        private System.Windows.Forms.Button _goButton;
        private System.Windows.Forms.Button _okButton;
        private System.Windows.Forms.Button _cancelButton;
    }
}
