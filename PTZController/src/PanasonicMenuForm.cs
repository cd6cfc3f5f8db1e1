/*
 * Turns clicks on a borderless menu window into calls on a caller-supplied MenuEventHandler, each
 * passing a PtzFunction code and an integer argument. The owner must assign MenuEvent before any
 * button is clicked, because every button handler invokes it without a null check. On Load the
 * help file is attached and ApplyStyle runs.
 */
using System;
using System.Windows.Forms;
using ALDEREL.PTZ.Core;

namespace PTZController
{
    public partial class PanasonicMenuForm : SkinForm
    {
        private MenuEventHandler m_menuEvent;

        #region Properties
        public MenuEventHandler MenuEvent
        {
            get { return m_menuEvent; }
            set { m_menuEvent = value; }  
        }
        #endregion

        #region Constructor
        public PanasonicMenuForm()
        {
            InitializeComponent();
        }
        #endregion

        #region Member Methods

        private void _closeButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void PanasonicMenuForm_Load(object sender, EventArgs e)
        {
            // F1 help through helpProvider1 uses this file with the topic keyword set in
            // InitializeComponent; helpButton_Click opens the same file by name.
            helpProvider1.HelpNamespace = "PTZ Helper.chm";
            ApplyStyle();
        }

        private void helpButton_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, "PTZ Helper.chm", HelpNavigator.Topic, helpProvider1.GetHelpKeyword(this));
        }

        #endregion

        #region ptz control event handle

        private void _menuOnButton_Click(object sender, EventArgs e)
        {
            // Menu on and off pass 0 as the argument.
            this.MenuEvent(PtzFunction.PANASONIC_MENU_ON, 0);
        }

        private void _menuOffButton_Click(object sender, EventArgs e)
        {
            this.MenuEvent(PtzFunction.PANASONIC_MENU_OFF, 0);
        }

        private void _set1Button_Click(object sender, EventArgs e)
        {
            // The set buttons pass 4 and 5, after the arrow values 0 to 3.
            this.MenuEvent(PtzFunction.PANASONIC_MENU_SET, 4);
        }

        private void _set2Button_Click(object sender, EventArgs e)
        {
            this.MenuEvent(PtzFunction.PANASONIC_MENU_SET, 5);
        }

        private void _leftButton_Click(object sender, EventArgs e)
        {
            // Arrow values are left 0, right 1, up 2 and down 3.
            this.MenuEvent(PtzFunction.PANASONIC_MENU_SET, 0);
        }

        private void _upButton_Click(object sender, EventArgs e)
        {
            this.MenuEvent(PtzFunction.PANASONIC_MENU_SET, 2);
        }

        private void _rightButton_Click(object sender, EventArgs e)
        {
            this.MenuEvent(PtzFunction.PANASONIC_MENU_SET, 1);
        }

        private void _downButton_Click(object sender, EventArgs e)
        {
            this.MenuEvent(PtzFunction.PANASONIC_MENU_SET, 3);
        }

        #endregion
    }
}
