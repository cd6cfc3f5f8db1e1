/*
 * Lets the user edit one customize button in a modal dialog. Load fills the combo boxes from the
 * two enums and the camera list, then shows the fields of the copy held in m_item. The chosen
 * command enables either the camera, mode and value controls or the hex box. Closing with OK
 * parses the hex text and, if it is valid, writes every field back into the copy, which the caller
 * then reads from Item.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using PTZController.Logic;

namespace PTZController
{
    /// <summary>
    /// Edit dialog for one customize button. Set Cameras and Item before showing it. The dialog
    /// works on a copy of Item, so Cancel leaves the item passed in as it was; OK makes Item the
    /// edited copy.
    /// </summary>
    public class ItemForm : Form
    {
        /// <summary>
        /// The dialog's own copy; edits go only here, never to the object that was assigned.
        /// </summary>
        private CustomItem m_item;
        /// <summary>
        /// Kept by reference and only read. It must be set before Load runs.
        /// </summary>
        private CameraItemList m_cameras;

        public ItemForm()
        {
            InitializeComponent();
        }

        public CustomItem Item
        {
            get { return m_item; }
            set { m_item = new CustomItem(value); }
        }

        /// <summary>
        /// The camera list's index is the camera address stored in the item.
        /// </summary>
        public CameraItemList Cameras
        {
            get { return m_cameras; }
            set { m_cameras = value; }
        }

        private void ItemForm_Load(object sender, EventArgs e)
        {
            // Each combo index is used directly as the enum value, so this relies on the enum
            // values running from zero without gaps.
            _commandCombo.Items.AddRange(Enum.GetNames(typeof(CustomItem.CustomCommand)));
            _modeCombo.Items.AddRange(Enum.GetNames(typeof(CustomItem.FunctionMode)));
            for (int i = 0; i < Cameras.Length; i++)
            {
                _cameraCombo.Items.Add(Cameras[i].ToString());
            }

            _nameEdit.Text = m_item.Name;
            // Setting SelectedIndex raises SelectedIndexChanged, which sets the enabled state of
            // the other controls, so no separate call is needed.
            _commandCombo.SelectedIndex = (int)m_item.Command;
            // A camera address outside the list makes SelectedIndex throw
            // ArgumentOutOfRangeException.
            _cameraCombo.SelectedIndex = m_item.Camera;
            _modeCombo.SelectedIndex = (int)m_item.Mode;
            // NumericUpDown throws for a value outside its range, here 0 to 255.
            _valueSpin.Value = m_item.Value;
            _hexEdit.Text = m_item.HexString;
            _descriptionEdit.Text = m_item.Description;
        }

        /// <summary>
        /// Camera, mode and value belong to the Function command, the hex bytes to HexData.
        /// </summary>
        private void _commandCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool isFunction = _commandCombo.SelectedIndex == (int)CustomItem.CustomCommand.Function;
            _cameraCombo.Enabled = isFunction;
            _modeCombo.Enabled = isFunction;
            _valueSpin.Enabled = isFunction;
            _hexEdit.Enabled = !isFunction;
        }

        /// <summary>
        /// Reads hex bytes separated by spaces, such as "0A FF 12". Empty text gives an empty
        /// array; any other token than one or two hex digits gives null.
        /// </summary>
        private static byte[] ParseHex(string text)
        {
            // Only spaces separate tokens, and runs of spaces give no empty tokens: "0A  FF 1"
            // gives 0x0A, 0xFF, 0x01.
            string[] tokens = text.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            byte[] bytes = new byte[tokens.Length];
            for (int i = 0; i < tokens.Length; i++)
            {
                // The length check rejects tokens such as "0FF", which TryParse alone would accept
                // as 255.
                if (tokens[i].Length > 2
                    || !byte.TryParse(tokens[i], NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out bytes[i]))
                {
                    // Null tells invalid text apart from empty text, which gives a zero-length
                    // array.
                    return null;
                }
            }
            return bytes;
        }

        private void ItemForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only OK copies the fields back; an invalid hex text keeps the dialog open.
            if (DialogResult != DialogResult.OK)
                return;

            // The hex text is checked whatever the command is, so invalid text left in the
            // disabled hex box still keeps the dialog open.
            byte[] hex = ParseHex(_hexEdit.Text);
            if (hex == null)
            {
                MessageBox.Show(
                    "Invalid hex data. Type bytes as hex pairs separated by spaces, like 0A FF 12."
                    , "Error"
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Error);
                _hexEdit.Focus();
                // Cancelling the close keeps the dialog open, so the user can correct the text.
                e.Cancel = true;
                return;
            }

            m_item.Name = _nameEdit.Text;
            m_item.Command = (CustomItem.CustomCommand)_commandCombo.SelectedIndex;
            m_item.Camera = _cameraCombo.SelectedIndex;
            m_item.Mode = (CustomItem.FunctionMode)_modeCombo.SelectedIndex;
            // The spin's range of 0 to 255 makes this cast lossless.
            m_item.Value = (int)_valueSpin.Value;
            m_item.HexValue = hex;
            m_item.Description = _descriptionEdit.Text;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The OK and Cancel buttons set DialogResult, which ItemForm_FormClosing reads to decide
        /// whether to copy the fields back.
        /// </summary>
        private void InitializeComponent()
        {
            this._nameLabel = new System.Windows.Forms.Label();
            this._nameEdit = new System.Windows.Forms.TextBox();
            this._commandLabel = new System.Windows.Forms.Label();
            this._commandCombo = new System.Windows.Forms.ComboBox();
            this._cameraLabel = new System.Windows.Forms.Label();
            this._cameraCombo = new System.Windows.Forms.ComboBox();
            this._modeLabel = new System.Windows.Forms.Label();
            this._modeCombo = new System.Windows.Forms.ComboBox();
            this._valueLabel = new System.Windows.Forms.Label();
            this._valueSpin = new System.Windows.Forms.NumericUpDown();
            this._hexLabel = new System.Windows.Forms.Label();
            this._hexEdit = new System.Windows.Forms.TextBox();
            this._descriptionLabel = new System.Windows.Forms.Label();
            this._descriptionEdit = new System.Windows.Forms.TextBox();
            this._okButton = new System.Windows.Forms.Button();
            this._cancelButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this._valueSpin)).BeginInit();
            this.SuspendLayout();
            // 
            // _nameLabel
            // 
            this._nameLabel.AutoSize = true;
            this._nameLabel.Location = new System.Drawing.Point(12, 15);
            this._nameLabel.Name = "_nameLabel";
            this._nameLabel.Text = "Name";
            // 
            // _nameEdit
            // 
            this._nameEdit.Location = new System.Drawing.Point(90, 12);
            this._nameEdit.Name = "_nameEdit";
            this._nameEdit.Size = new System.Drawing.Size(180, 20);
            this._nameEdit.TabIndex = 0;
            // 
            // _commandLabel
            // 
            this._commandLabel.AutoSize = true;
            this._commandLabel.Location = new System.Drawing.Point(12, 42);
            this._commandLabel.Name = "_commandLabel";
            this._commandLabel.Text = "Command";
            // 
            // _commandCombo
            // 
            this._commandCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._commandCombo.Location = new System.Drawing.Point(90, 39);
            this._commandCombo.Name = "_commandCombo";
            this._commandCombo.Size = new System.Drawing.Size(180, 21);
            this._commandCombo.TabIndex = 1;
            this._commandCombo.SelectedIndexChanged += new System.EventHandler(this._commandCombo_SelectedIndexChanged);
            // 
            // _cameraLabel
            // 
            this._cameraLabel.AutoSize = true;
            this._cameraLabel.Location = new System.Drawing.Point(12, 69);
            this._cameraLabel.Name = "_cameraLabel";
            this._cameraLabel.Text = "Camera";
            // 
            // _cameraCombo
            // 
            this._cameraCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._cameraCombo.Location = new System.Drawing.Point(90, 66);
            this._cameraCombo.Name = "_cameraCombo";
            this._cameraCombo.Size = new System.Drawing.Size(180, 21);
            this._cameraCombo.TabIndex = 2;
            // 
            // _modeLabel
            // 
            this._modeLabel.AutoSize = true;
            this._modeLabel.Location = new System.Drawing.Point(12, 96);
            this._modeLabel.Name = "_modeLabel";
            this._modeLabel.Text = "Mode";
            // 
            // _modeCombo
            // 
            this._modeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._modeCombo.Location = new System.Drawing.Point(90, 93);
            this._modeCombo.Name = "_modeCombo";
            this._modeCombo.Size = new System.Drawing.Size(180, 21);
            this._modeCombo.TabIndex = 3;
            // 
            // _valueLabel
            // 
            this._valueLabel.AutoSize = true;
            this._valueLabel.Location = new System.Drawing.Point(12, 123);
            this._valueLabel.Name = "_valueLabel";
            this._valueLabel.Text = "Value";
            // 
            // _valueSpin
            // 
            this._valueSpin.Location = new System.Drawing.Point(90, 121);
            this._valueSpin.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this._valueSpin.Name = "_valueSpin";
            this._valueSpin.Size = new System.Drawing.Size(60, 20);
            this._valueSpin.TabIndex = 4;
            // 
            // _hexLabel
            // 
            this._hexLabel.AutoSize = true;
            this._hexLabel.Location = new System.Drawing.Point(12, 150);
            this._hexLabel.Name = "_hexLabel";
            this._hexLabel.Text = "Hex data";
            // 
            // _hexEdit
            // 
            this._hexEdit.Location = new System.Drawing.Point(90, 147);
            this._hexEdit.Name = "_hexEdit";
            this._hexEdit.Size = new System.Drawing.Size(180, 20);
            this._hexEdit.TabIndex = 5;
            // 
            // _descriptionLabel
            // 
            this._descriptionLabel.AutoSize = true;
            this._descriptionLabel.Location = new System.Drawing.Point(12, 177);
            this._descriptionLabel.Name = "_descriptionLabel";
            this._descriptionLabel.Text = "Description";
            // 
            // _descriptionEdit
            // 
            this._descriptionEdit.Location = new System.Drawing.Point(90, 174);
            this._descriptionEdit.Name = "_descriptionEdit";
            this._descriptionEdit.Size = new System.Drawing.Size(180, 20);
            this._descriptionEdit.TabIndex = 6;
            // 
            // _okButton
            // 
            this._okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._okButton.Location = new System.Drawing.Point(114, 206);
            this._okButton.Name = "_okButton";
            this._okButton.Size = new System.Drawing.Size(75, 23);
            this._okButton.TabIndex = 7;
            this._okButton.Text = "OK";
            // 
            // _cancelButton
            // 
            this._cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._cancelButton.Location = new System.Drawing.Point(195, 206);
            this._cancelButton.Name = "_cancelButton";
            this._cancelButton.Size = new System.Drawing.Size(75, 23);
            this._cancelButton.TabIndex = 8;
            this._cancelButton.Text = "Cancel";
            // 
            // ItemForm
            // 
            this.AcceptButton = this._okButton;
            this.CancelButton = this._cancelButton;
            this.ClientSize = new System.Drawing.Size(282, 241);
            this.Controls.Add(this._nameLabel);
            this.Controls.Add(this._nameEdit);
            this.Controls.Add(this._commandLabel);
            this.Controls.Add(this._commandCombo);
            this.Controls.Add(this._cameraLabel);
            this.Controls.Add(this._cameraCombo);
            this.Controls.Add(this._modeLabel);
            this.Controls.Add(this._modeCombo);
            this.Controls.Add(this._valueLabel);
            this.Controls.Add(this._valueSpin);
            this.Controls.Add(this._hexLabel);
            this.Controls.Add(this._hexEdit);
            this.Controls.Add(this._descriptionLabel);
            this.Controls.Add(this._descriptionEdit);
            this.Controls.Add(this._okButton);
            this.Controls.Add(this._cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ItemForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Customize Item";
            this.Load += new System.EventHandler(this.ItemForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ItemForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this._valueSpin)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label _nameLabel;
        private System.Windows.Forms.TextBox _nameEdit;
        private System.Windows.Forms.Label _commandLabel;
        private System.Windows.Forms.ComboBox _commandCombo;
        private System.Windows.Forms.Label _cameraLabel;
        private System.Windows.Forms.ComboBox _cameraCombo;
        private System.Windows.Forms.Label _modeLabel;
        private System.Windows.Forms.ComboBox _modeCombo;
        private System.Windows.Forms.Label _valueLabel;
        private System.Windows.Forms.NumericUpDown _valueSpin;
        private System.Windows.Forms.Label _hexLabel;
        private System.Windows.Forms.TextBox _hexEdit;
        private System.Windows.Forms.Label _descriptionLabel;
        private System.Windows.Forms.TextBox _descriptionEdit;
        private System.Windows.Forms.Button _okButton;
        private System.Windows.Forms.Button _cancelButton;
    }
}
