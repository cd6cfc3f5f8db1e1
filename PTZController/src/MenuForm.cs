/*
 * Shows a small dialog whose four arrow buttons and Menu button pass their presses to the
 * MenuEvent handler set by the caller; click handlers call it without a null check, so set it
 * before showing.
 */
using System;
using System.Windows.Forms;
using ALDEREL.PTZ.Core;

namespace PTZController
{
    public partial class MenuForm : PanelForm
    {
        public MenuForm()
            : base()
        {
            InitializeComponent();
        }

        public MenuEventHandler MenuEvent
        {
            get
            {
                return this.m_menuEvent;
            }
            set
            {
                this.m_menuEvent = value;
            }
        }

        protected override void HandleClose()
        {
            this.Close();
        }

        private void MenuForm_Load(object sender, EventArgs e)
        {
            // Pairs with the help keyword and topic navigator set in InitializeComponent, so F1
            // opens that topic in this help file.
            helpProvider1.HelpNamespace = "PTZ Helper.chm";
        }
    }
}
