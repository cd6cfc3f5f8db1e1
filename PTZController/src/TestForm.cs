/*
 * Test window pairing a skinned slider (range 0 to 100) with a label that shows the slider's
 * current value as text.
 */
using System;
using System.Windows.Forms;

namespace PTZController
{
    public partial class TestForm : Form
    {
        public TestForm()
        {
            InitializeComponent();
        }

        private void TestForm_Load(object sender, EventArgs e)
        {
            // Subscribed before the value is set, so any change notification raised by that
            // assignment already reaches the label.
            _slider.ValueChanged += new EventHandler(_slider_ValueChanged);
            _slider.Value = 48;
        }

        private void _slider_ValueChanged(object sender, EventArgs e)
        {
            _valueLabel.Text = _slider.Value.ToString();
        }
    }
}
