/*
 * Skinned menu dialog that turns button clicks into camera on-screen menu commands by calling the
 * owner-supplied MenuEvent delegate with a function and a numeric argument. The direction and
 * select buttons all send PtzFunction.Menu and differ only by argument, while Menu On and Menu Off
 * send their own function with 0.
 */
using System;
using System.Windows.Forms;
using ALDEREL.PTZ.Core;

namespace PTZController
{
    public partial class ADRS422485MenuForm : SkinForm
    {
        /// <summary>
        /// Must be assigned before any button is clicked, since each handler invokes it without a
        /// null check.
        /// </summary>
        private MenuEventHandler m_menuEvent;

        public ADRS422485MenuForm()
        {
            InitializeComponent();
        }

        private void _menuOnButton_Click(object sender, EventArgs e)
        {
            MenuEvent(PtzFunction.MenuOn, 0);
        }

        private void _menuOffButton_Click(object sender, EventArgs e)
        {
            MenuEvent(PtzFunction.MenuOff, 0);
        }

        private void _closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void _upButton_Click(object sender, EventArgs e)
        {
            // Arguments sent with PtzFunction.Menu: left 0, right 1, up 2, down 3, select 4.
            MenuEvent(PtzFunction.Menu, 2);
        }

        private void _downButton_Click(object sender, EventArgs e)
        {
            MenuEvent(PtzFunction.Menu, 3);
        }

        private void _leftButton_Click(object sender, EventArgs e)
        {
            MenuEvent(PtzFunction.Menu, 0);
        }

        private void _rightButton_Click(object sender, EventArgs e)
        {
            MenuEvent(PtzFunction.Menu, 1);
        }

        private void _selectButton_Click(object sender, EventArgs e)
        {
            MenuEvent(PtzFunction.Menu, 4);
        }

        public MenuEventHandler MenuEvent
        {
            get { return m_menuEvent; }
            set { m_menuEvent = value; }
        }

        private void ADRS422485MenuForm_Load(object sender, EventArgs e)
        {
            // Gives the help provider its file at load, so F1 opens the same topic the help button
            // opens.
            helpProvider1.HelpNamespace = "PTZ Helper.chm";
            ApplyStyle();
        }

        private void helpButton_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, "PTZ Helper.chm", HelpNavigator.Topic, helpProvider1.GetHelpKeyword(this));
        }
    }
}
