using System;
using System.Windows.Forms;

namespace PTZController
{
    static class Program
    {
        /// <summary>
        /// The IPC port and service name under which PTZServer publishes PTZCommander; a remote
        /// client connects to ipc://localhost:9100/PTZCommander.
        /// </summary>
        public const int RemotePort = 9100;
        public const string RemoteServiceName = "PTZCommander";

        /// <summary>
        /// The running main window, which PTZCommander drives for remote clients.
        /// </summary>
        public static MainForm MainWindow;

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            RegisterCheck.Install();
            if (!RegisterCheck.CheckFullRegistration())
            {
                // Without an accepted key the program runs only while the evaluation lasts.
                RegisterForm form = new RegisterForm();
                if (form.ShowDialog() != DialogResult.OK && !RegisterCheck.CheckExpiration())
                {
                    return;
                }
            }

            try
            {
                new PTZServer().Run(RemotePort, RemoteServiceName);
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                // The window still runs; only remote clients cannot reach it.
                MessageBox.Show(ex.Message, "Remote control not started");
            }
            MainWindow = new MainForm();
            Application.Run(MainWindow);
        }
    }
}
