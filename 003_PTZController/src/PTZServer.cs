using System;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels.Ipc;

namespace PTZController
{
    public class PTZServer
    {
		public void Run(Int32 port, String serviceName) {
            try
            {
                IpcChannel ipcChannel = new IpcChannel(String.Format("localhost:{0}", port));
                ChannelServices.RegisterChannel(ipcChannel);
                Type remoteObject = Type.GetType("PTZController.PTZCommander");
                RemotingConfiguration.RegisterWellKnownServiceType(remoteObject, serviceName, WellKnownObjectMode.SingleCall);
            }
            catch (Exception e) { }
        }
    }
}
