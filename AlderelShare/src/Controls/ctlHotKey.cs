/*
 * Captures a keyboard shortcut in a single text box. Each KeyDown is intercepted, and its modifier
 * flags and key code are copied into the HotKey held by Key. A readable form such as
 * "Control+Shift+A" is shown in the box. A press of only a modifier, or of Escape, Back or Delete,
 * clears the key code and the text instead. The box never receives typed characters, because every
 * key press is suppressed.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Alderel.Share.Data;

namespace Alderel.Share.Controls
{
    public class ctlHotKey : UserControl
    {
        private IContainer components;
        private TextBox _keyEdit;

        /// <summary>
        /// Keys that cannot serve as the main key of a shortcut; Menu is the Alt key.
        /// </summary>
        private Keys[] _controlKeys = {
                                          Keys.ShiftKey,
                                          Keys.ControlKey,
                                          Keys.Menu,
                                          Keys.Escape,
                                          Keys.Back,
                                          Keys.Delete
                                      };

        private HotKey _key;
        public HotKey Key
        {
            get
            {
                return _key;
            }
            set
            {
                // Replacing the instance does not refresh the text box, which only changes on the
                // next KeyDown.
                _key = value;
            }
        }

        public ctlHotKey()
        {
            _key = new HotKey();
            InitializeComponent();
        }

        private void _keyEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // Stops the key from reaching the text box as a character, so its text is only what
            // this handler writes.
            e.SuppressKeyPress = true;

            string text = "";

            if (e.Control)
            {
                Add(ref text, "Control");
            }

            if (e.Alt)
            {
                Add(ref text, "Alt");
            }

            if (e.Shift)
            {
                Add(ref text, "Shift");
            }

            // For Ctrl+Shift+A the text built so far is "Control+Shift", and A then makes
            // "Control+Shift+A".
            if (!IsControlKey(e.KeyCode))
            {
                Add(ref text, e.KeyCode.ToString());
                _key.AltKey = e.Alt;
                _key.ShiftKey = e.Shift;
                _key.ControlKey = e.Control;
                _key.Code = e.KeyCode;

                _keyEdit.Text = text;
            }
            else
            {
                // Only the code is reset; the modifier flags keep their last values.
                _key.Code = Keys.None;
                _keyEdit.Text = "";
            }
        }

        private void Add(ref string text, string word)
        {
            // Puts a "+" between words but none before the first.
            if (text.Length > 0)
            {
                text += "+";
            }
            text += word;
        }

        private bool IsControlKey(Keys key)
        {
            bool result = false;

            foreach (Keys k in _controlKeys)
            {
                if (k == key)
                {
                    result = true;
                    break;
                }
            }

            return result;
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
            this._keyEdit = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // _keyEdit
            // 
            this._keyEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._keyEdit.Location = new System.Drawing.Point(2, 2);
            this._keyEdit.Margin = new System.Windows.Forms.Padding(0);
            this._keyEdit.Name = "_keyEdit";
            this._keyEdit.Size = new System.Drawing.Size(147, 20);
            this._keyEdit.TabIndex = 0;
            this._keyEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this._keyEdit_KeyDown);
            // 
            // ctlHotKey
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._keyEdit);
            this.Name = "ctlHotKey";
            this.Size = new System.Drawing.Size(150, 24);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
