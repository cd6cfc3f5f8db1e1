/*
 * Serves calls that arrive over .NET Remoting. The DoCommand overloads only write the command and
 * its arguments to debug output. The GUI methods cast the raw integers to Commands and hand them
 * to the main window held by Program. As a MarshalByRefObject it is reached through a proxy, and
 * it keeps no state of its own between calls.
 */
using System;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels.Ipc;
using ALDEREL.PTZ.Core;
using Alderel.Share;
using System.Diagnostics;

namespace PTZController
{
    public class PTZCommander : MarshalByRefObject, PTZCommanderInterface
    {
        #region"PTZCommanderInterface Members"
        public void DoCommand(PtzFunction command)
        {
            Debug.Print("Remoting Command {0}.", command);
        }
        public void DoCommand(PtzFunction command, int parameter)
        {
            Debug.Print("Remoting Command {0}, {1}.", command, parameter);
        }
        public void DoCommand(PtzFunction command, byte[] parameters)
        {
            // Reads the first three entries, so a shorter array throws IndexOutOfRangeException.
            Debug.Print("Remoting Command {0}, {1}, {2}, {3}.", command, parameters[0], parameters[1], parameters[2]);
        }
        #endregion"PTZCommanderInterface Members"

        #region"GUI Support"
        public void DoGUICommand(int command)
        {
            Program.MainWindow.DoGUICommand((Commands)command);
        }
        public void DoGUICommand2(int command, int parameter)
        {
            Program.MainWindow.DoGUICommand((Commands)command, parameter);
        }
        public void DoGUIFreeMove(int x, int y)
        {
            Program.MainWindow.DoGUIFreeMove(x, y);
        }
        #endregion"Gui Support"
    }
}
