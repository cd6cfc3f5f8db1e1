using System;
using System.IO;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Text;

namespace ALDEREL.PTZ.Core
{
    /// <summary>
    /// Serial PTZ controller: builds the current protocol's frames for a function and writes
    /// each frame to the open serial port in one write; with no port open a command writes
    /// nothing. Speeds are given on the caller's scale (SetSpeedRange, default 0 to 100) and
    /// mapped linearly onto the protocol's own range.
    /// </summary>
    public class Controller
    {
        public const byte DirectionMove = 0x01;
        public const byte DirectionDown = 0x02;
        public const byte DirectionRight = 0x04;
        public const byte DirectionUp = 0x08;
        public const byte DirectionLeft = 0x10;

        private SerialPort m_port;
        private Stream m_ptyStream;
        private PtzProtocol m_protocol = new PelcoD();
        private int m_speedMin = 0;
        private int m_speedMax = 100;
        private PtzFunction m_motion = PtzFunction.Stop;

        public Controller()
        {
            Address = 1;
        }

        public static string[] PortNames { get { return System.IO.Ports.SerialPort.GetPortNames(); } }
        public static string[] ProtocolNames { get { return new string[] { "Pelco D", "Sony", "Panasonic V1", "Panasonic V2", "American Dynamics", "Bosch" }; } }

        public string ProtocolName { get { return m_protocol.Name; } }
        public AbsoluteMoveMode AbsoluteMove { get { return m_protocol.Absolute ? AbsoluteMoveMode.Support : AbsoluteMoveMode.NotSupport; } }
        public byte Address { get; set; }
        public bool IsOpen { get { return (m_port != null && m_port.IsOpen) || m_ptyStream != null; } }

        /// <summary>
        /// Opens the port at 8N1. The runtime's SerialPort cannot open a pseudo-terminal (setting
        /// its modem lines fails), so a port name that links to /dev/pts/ is written to directly.
        /// </summary>
        public void OpenPort(string portName, int baudRate)
        {
            ClosePort();
            SerialPort port = new SerialPort(portName, baudRate, Parity.None, 8, StopBits.One);
            try
            {
                port.Open();
                m_port = port;
            }
            catch (IOException) when (IsPseudoTerminal(portName))
            {
                port.Dispose();
                m_ptyStream = new FileStream(portName, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
            }
        }

        public void ClosePort()
        {
            if (m_port != null)
            {
                m_port.Close();
                m_port = null;
            }
            if (m_ptyStream != null)
            {
                m_ptyStream.Close();
                m_ptyStream = null;
            }
        }

        public void ChangeProtocol(string name)
        {
            switch (name)
            {
                case "Pelco D": m_protocol = new PelcoD(); break;
                case "Sony": m_protocol = new Visca(); break;
                case "Panasonic V1": m_protocol = new Panasonic(false); break;
                case "Panasonic V2": m_protocol = new Panasonic(true); break;
                case "American Dynamics": m_protocol = new AmericanDynamics(); break;
                case "Bosch": m_protocol = new Bosch(); break;
                default: throw new ArgumentException("Unknown protocol: " + name, "name");
            }
            m_motion = PtzFunction.Stop;
        }

        public void SetSpeedRange(int min, int max)
        {
            m_speedMin = min;
            m_speedMax = max;
        }

        public void AbsolutePanAndTilt(int speed, int pan, int tilt)
        {
            Write(m_protocol.AbsolutePanTilt(Address, PanSpeed(speed), TiltSpeed(speed), pan, tilt));
        }

        public void AbsoluteZoom(int zoom)
        {
            Write(m_protocol.AbsoluteZoom(Address, zoom));
        }

        /// <summary>
        /// Moves without a value go at the middle of the caller's speed scale.
        /// </summary>
        public void SendCommand(PtzFunction function)
        {
            SendCommand(function, IsMove(function) ? (m_speedMin + m_speedMax) / 2 : 0);
        }

        public void SendCommand(PtzFunction function, int value)
        {
            if (function == PtzFunction.Stop)
            {
                Write(m_protocol.Stop(Address, m_motion));
            }
            else if (IsMove(function))
            {
                int pan = function == PtzFunction.PanLeft ? -1 : function == PtzFunction.PanRight ? 1 : 0;
                int tilt = function == PtzFunction.TiltUp ? 1 : function == PtzFunction.TiltDown ? -1 : 0;
                Write(m_protocol.Move(Address, pan, tilt, PanSpeed(value), TiltSpeed(value)));
            }
            else if (function >= PtzFunction.ZoomIn && function <= PtzFunction.IrisClose)
            {
                Write(m_protocol.Lens(Address, function));
            }
            else
            {
                Write(m_protocol.Command(Address, function, value));
                return;
            }
            m_motion = function;
        }

        /// <summary>
        /// HexData writes the bytes as given. Otherwise the bytes are {direction bits, pan speed,
        /// tilt speed}: a combined pan/tilt move, or a stop without the Move bit or a direction.
        /// </summary>
        public void SendCommand(PtzFunction function, byte[] parameters)
        {
            if (function == PtzFunction.HexData)
            {
                Write(new[] { parameters });
                return;
            }
            byte bits = parameters[0];
            int pan = (bits & DirectionRight) != 0 ? 1 : (bits & DirectionLeft) != 0 ? -1 : 0;
            int tilt = (bits & DirectionUp) != 0 ? 1 : (bits & DirectionDown) != 0 ? -1 : 0;
            if ((bits & DirectionMove) == 0 || (pan == 0 && tilt == 0))
            {
                Write(m_protocol.Stop(Address, PtzFunction.Stop));
                m_motion = PtzFunction.Stop;
                return;
            }
            Write(m_protocol.Move(Address, pan, tilt, PanSpeed(parameters[1]), TiltSpeed(parameters[2])));
            m_motion = PtzFunction.PanRight;
        }

        /// <summary>
        /// Pans continuously right (clockwise) or left at speed 1 to 9, mapped onto the
        /// protocol's pan range from its lowest moving speed; start = false stops.
        /// </summary>
        public void AutoScan(bool start, bool clockWise, int speed)
        {
            if (!start)
            {
                SendCommand(PtzFunction.Stop);
                return;
            }
            int low = Math.Max(1, m_protocol.PanMin);
            int panSpeed = Map(speed, 1, 9, Math.Min(low, m_protocol.PanMax), m_protocol.PanMax);
            Write(m_protocol.Move(Address, clockWise ? 1 : -1, 0, panSpeed, m_protocol.TiltMin));
            m_motion = clockWise ? PtzFunction.PanRight : PtzFunction.PanLeft;
        }

        private static bool IsMove(PtzFunction function)
        {
            return function >= PtzFunction.TiltUp && function <= PtzFunction.PanRight;
        }

        private int PanSpeed(int speed)
        {
            return Map(speed, m_speedMin, m_speedMax, m_protocol.PanMin, m_protocol.PanMax);
        }

        private int TiltSpeed(int speed)
        {
            return Map(speed, m_speedMin, m_speedMax, m_protocol.TiltMin, m_protocol.TiltMax);
        }

        /// <summary>
        /// Linear map of value from min..max onto low..high, rounded to the nearest step.
        /// </summary>
        private static int Map(int value, int min, int max, int low, int high)
        {
            if (max <= min)
            {
                return high;
            }
            value = Math.Max(min, Math.Min(max, value));
            return low + ((value - min) * (high - low) * 2 + (max - min)) / (2 * (max - min));
        }

        private void Write(byte[][] frames)
        {
            if (frames.Length == 0 || !IsOpen)
            {
                return;
            }
            foreach (byte[] frame in frames)
            {
                if (m_port != null)
                {
                    m_port.Write(frame, 0, frame.Length);
                }
                else
                {
                    m_ptyStream.Write(frame, 0, frame.Length);
                    m_ptyStream.Flush();
                }
            }
        }

        [DllImport("libc", SetLastError = true)]
        private static extern int readlink(string path, byte[] buffer, int size);

        private static bool IsPseudoTerminal(string path)
        {
            if (Environment.OSVersion.Platform != PlatformID.Unix)
            {
                return false;
            }
            byte[] buffer = new byte[256];
            int length = readlink(path, buffer, buffer.Length);
            string target = length > 0 ? Encoding.ASCII.GetString(buffer, 0, length) : path;
            return target.StartsWith("/dev/pts/");
        }
    }
}
