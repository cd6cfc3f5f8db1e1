/*
 * Shows a registration dialog that names the days left, or says the evaluation expired, and blocks
 * dismissal for a five-second countdown. A thread-pool timer drives the countdown and marshals
 * label and button updates onto the UI thread. A correct code completes registration and returns
 * OK. Buy Now opens a purchase URL read from the registry, or a built-in default.
 */
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.Timers;
using System.Windows.Forms;

namespace PTZController
{
    public partial class RegisterForm : System.Windows.Forms.Form
    {
        public RegisterForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        /// <summary>
        /// This timer raises Elapsed off the UI thread, since no SynchronizingObject is set, so
        /// updates go through RefreshCaption.
        /// </summary>
        private System.Timers.Timer aTimer = new System.Timers.Timer();
        private string timeTipString = "Register Later button will be enabled after ";
        /// <summary>
        /// The countdown starts at 5. The literal "5 Second" in InitStaus must match this starting
        /// value.
        /// </summary>
        private int nSec = 5;
        /// <summary>
        /// Runs from Load. The Later button stays disabled until OnTimedEvent drives nSec to 0.
        /// </summary>
        private void InitStaus()
        {
            if (RegisterCheck.CheckExpiration())
            {
                int daysLeft = RegisterCheck.DaysLeft;
                this.Text = "Register " + daysLeft + " Days Left";
            }
            else
            {
                this.Text = "Evaluation Version Expired";
            }
            labelTimeTip.Text = timeTipString + "5 Second";
            btnRegisterLater.Enabled = false;

            aTimer.Elapsed += new ElapsedEventHandler(OnTimedEvent);
            aTimer.Interval = 1000;
            aTimer.Enabled = true;

            // Replaces the designer's fixed version text with the running assembly's version.
            lbVersion.Text = GetBuildVersion();

        }
        private string GetBuildVersion()
        {

            Assembly assem = Assembly.GetExecutingAssembly();
            Version ver = assem.GetName().Version;
            string assemblyVersion = string.Format("v {0}.{1}", ver.Major, ver.Minor);
            return assemblyVersion;
        }
        private void OnTimedEvent(object source, ElapsedEventArgs e)
        {
            // The timer is stopped during each tick and restarted only while time remains, so
            // ticks never overlap. Trace: 5→4→…→0, then the timer stays off.
            aTimer.Enabled = false;
            nSec--;
            RefreshCaption(timeTipString + nSec + " Second");
            if (nSec > 0)
            {
                aTimer.Enabled = true;
            }
        }

        private delegate void _RefreshCaption(string text);
        private void RefreshCaption(string text)
        {
            if (labelTimeTip.InvokeRequired)
            {
                // Invoke blocks the timer thread until the UI thread has applied the text and the
                // button state.
                this.Invoke(new _RefreshCaption(delegate (string s)
                {
                    labelTimeTip.Text = s;
                    btnRegisterLater.Enabled = (nSec == 0);
                }), text);
            }
            else
            {
                labelTimeTip.Text = text;
                btnRegisterLater.Enabled = (nSec == 0);
            }
        }
       

        private void btnBuyNow_Click(object sender, EventArgs e)
        {
            BuyNow();
        }
        private void BuyNow()
        {
            string buyUrl = regGetBuyURL();
            // GetValue yields null when the value is absent, and the lookup yields "" when no key
            // exists; both fall back to the default.
            if (string.IsNullOrEmpty(buyUrl))
            {
                buyUrl = "http://www.regnow.com/softsell/nph-softsell.cgi?item=YOUR_ITEM_ID";

            }

            try
            {   // Start the default web browser.
                Process.Start(buyUrl);

            }
            catch (Win32Exception noBrowser)
            {
                System.Diagnostics.Trace.WriteLine(noBrowser.Message);
            }
        }
        private string regGetBuyURL()
        {
            string companyname = "PrisaNia";
            string ApplicationName = "PTZ Controller";
            string Version = "0";

            string BuyURL = "";

            string keyName = "SOFTWARE\\Digital River\\SoftwarePassport\\" + companyname + "\\" + ApplicationName + "\\" + Version;


            try
            {
                // The machine-wide key is tried first, and the per-user key only if it is missing.
                RegistryKey masterKey = Registry.LocalMachine.OpenSubKey(keyName);
                if (masterKey == null)
                {
                    masterKey = Registry.CurrentUser.OpenSubKey(keyName);
                }
                if (masterKey != null)
                {
                    BuyURL = (string)masterKey.GetValue("BuyURL");
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.Message);
            }

            return BuyURL;
        }

        private void btnRegisterLater_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            if (RegisterCheck.IsCorrectRegistrationCode(txtCode.Text))
            {
                // Full registration is recorded before the dialog result is set.
                RegisterCheck.BuildFullRegistration();
                System.Windows.Forms.MessageBox.Show("Activated, Thanks");
                // Setting DialogResult starts a close, which FormClosing still cancels while the
                // countdown is above 0.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Wrong Keycode!");
            }
        }

        private void Register_FormClosed(object sender, FormClosedEventArgs e)
        {
            aTimer.Enabled = false;
        }

        private void Register_Load(object sender, EventArgs e)
        {
            helpProviderRegister.HelpNamespace = HelpFunction.GetHelpPath();

            InitStaus();
        }

        private void LinkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.prisania.com");
        }

        private void RegisterForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every close path, including the title-bar button, is refused until the countdown
            // reaches 0.
            e.Cancel = (nSec > 0);

        }
    }
}
