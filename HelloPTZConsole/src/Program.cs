using System;
using System.Threading;
using ALDEREL.PTZ.Core;

namespace HelloPTZConsole
{
    /// <summary>
    /// Main class
	/// 
    /// The sample code to control a Sony or Pelco-D camera is as followed.
    /// This sample code uses the PTZ C# Controller (object) to control the camera via 
    /// the serial com port in your computer.
    /// </summary>
    class Program
    {
        // Main program.
        static void Main(string[] args)
        {
            // Check the serial port is existed.
            if (Controller.PortNames.Length == 0)
            {
                Console.WriteLine("No COM port in your computer. ");
                Console.ReadKey();
                return;
            }

            // List the serial ports.
            foreach (string portName in Controller.PortNames)
            {
                Console.WriteLine("{0}", portName);
            }
			
            // Open the port of PTZ controller.
            Controller ptzCTRL = new Controller();
            try
            {
                // Opens the first listed port at 2400 baud. If this fails, the program ends before
                // any camera command is sent.
                ptzCTRL.OpenPort(Controller.PortNames[0], 2400);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Exception: {0}", ex.Message);
                Console.ReadKey();
                return;
            }
            
			// Example 1: control a camera supports absolute move
			ptzCTRL.ChangeProtocol("Sony");
            // Absolute moves are sent only when the controller reports support; otherwise Example
            // 1 is skipped.
            if (ALDEREL.PTZ.Core.AbsoluteMoveMode.Support == ptzCTRL.AbsoluteMove)
            {
                ptzCTRL.AbsolutePanAndTilt(5, 3500, 450);
                // Gives the pan and tilt move one second before the zoom command is sent.
                Thread.Sleep(1000);
                ptzCTRL.AbsoluteZoom(10);
            }

            // Example 2: control a camera locates at address 1 support Pelco-D protocol
            ptzCTRL.SetSpeedRange(0, 100);
            ptzCTRL.ChangeProtocol("Pelco D");
            ptzCTRL.Address = 1;
            
            // Example 2.1: run as TILT DOWN command, the camera turns right and down.
            // speed Tilt = 5, speed Pan = 5
            byte[] tiltDownParam = new byte[3];
            // Math.Abs keeps the speed non-negative, since a negative value would wrap when cast
            // to byte.
            byte speedTiltDown = (byte)Math.Abs(5);
            byte speedPanDown = (byte)Math.Abs(5); // pan = 5
            tiltDownParam[0] = Controller.DirectionMove | Controller.DirectionRight | Controller.DirectionDown; // Command fields
            tiltDownParam[1] = speedPanDown;
            tiltDownParam[2] = speedTiltDown;
            // Parameter order is command field, then pan speed, then tilt speed.
            ptzCTRL.SendCommand(PtzFunction.TiltDown, tiltDownParam); // go
            // The camera keeps moving until Stop is sent, so this sleep sets the move length.
            Thread.Sleep(2000);
            ptzCTRL.SendCommand(PtzFunction.Stop); // stay
            
            // Close the serial port.
            Console.Write("Press any key to quit... ");
            Console.ReadKey();
            // Sent before ClosePort, because the command needs the port still open.
            ptzCTRL.SendCommand(PtzFunction.CamaraOff); // off
            ptzCTRL.ClosePort();
        }
    }
}
