/*
 * Makes PTZCommander callable from other processes on this machine by registering an IPC channel
 * and a well-known service type. Any setup failure is rethrown as a RemotingException that carries
 * the port and the innermost error message.
 */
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
                // SingleCall builds a fresh PTZCommander for each incoming call, so nothing
                // persists from one call to the next.
                RemotingConfiguration.RegisterWellKnownServiceType(remoteObject, serviceName, WellKnownObjectMode.SingleCall);
            }
            catch (Exception e)
            {
                // The caller learns that no remote service runs.
                throw new RemotingException(String.Format("Remote control on port {0} is not available: {1}", port, e.GetBaseException().Message), e);
            }
        }
    }
}
