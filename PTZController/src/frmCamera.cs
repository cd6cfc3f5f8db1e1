/*
 * Modal dialog that collects one camera's name, manufacturer, address, port and credentials and
 * returns them through Item. Closing with OK runs the FormClosing checks, which keep the dialog
 * open until the fields pass, so callers should read Item only after ShowDialog returns OK.
 */
using System;
using System.Windows.Forms;

namespace PTZController
{
    using System.Net;
    using Logic;

    public partial class frmCamera : Form
    {
        public frmCamera()
        {
            InitializeComponent();
            // Preselects the first manufacturer so Item never reports an empty manufacturer from
            // the drop-down list.
            _manufacturerCombo.SelectedIndex = 0;
        }

        public CameraEntry Item
        {
            get
            {
                // Builds a new entry from the current field text on each read; int.Parse throws
                // FormatException if the port box is not a number.
                return new CameraEntry
                {
                    Name = _nameEdit.Text,
                    Manufacturer = _manufacturerCombo.Text,
                    Address = _addressEdit.Text,
                    Port = int.Parse(_portEdit.Text),
                    UserName = _userNameEdit.Text,
                    Password = _passwordEdit.Text
                };
            }
        }

        private void frmCamera_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only an OK close is validated; Cancel, Escape or the close box skip all checks.
            if (DialogResult == DialogResult.OK)
            {
                // Checks run name, then address, then port, stopping at the first failure; the
                // name is trimmed, so spaces alone are rejected.
                if (_nameEdit.Text.Trim().Length == 0)
                {
                    MessageBox.Show(
                        "Name shouldn't be empty."
                        , "Error"
                        , MessageBoxButtons.OK
                        , MessageBoxIcon.Error);

                    _nameEdit.Focus();
                    e.Cancel = true;
                }
                else
                {
                    IPAddress address;
                    int port;
                    // TryParse accepts only a literal IP address, so a host name is rejected here.
                    if (!IPAddress.TryParse(_addressEdit.Text, out address))
                    {
                        MessageBox.Show(
                            "Invalid camera address. Should be an IP address like 192.168.0.100."
                            , "Error"
                            , MessageBoxButtons.OK
                            , MessageBoxIcon.Error);

                        _addressEdit.Focus();
                        // Cancelling the close keeps the dialog open with focus on the field that
                        // failed.
                        e.Cancel = true;
                    }
                    else if (!int.TryParse(_portEdit.Text, out port))
                    {
                        MessageBox.Show(
                            "Invalid port. Should be a number like 80."
                            , "Error"
                            , MessageBoxButtons.OK
                            , MessageBoxIcon.Error);

                        _portEdit.Focus();
                        e.Cancel = true;
                    }
                }
            }
        }
    }
}
