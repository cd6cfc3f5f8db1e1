using System.Collections.Generic;
using System.Text;

namespace ALDEREL.PTZ.Core
{
    /// <summary>
    /// Panasonic text frames: STX "AD" + two-digit address + ";GC7:" + a seven-character command
    /// + ETX ("GCF:" carries two commands joined by ':'). V1 is the conventional protocol
    /// (receiver commands 202x, pan/tilt speeds 0 to 7), V2 the new camera protocol (90xx, pan/tilt
    /// speeds 0 to F, presets 1 to 64).
    /// </summary>
    internal sealed class Panasonic : PtzProtocol
    {
        private readonly bool m_v2;

        public Panasonic(bool v2)
        {
            m_v2 = v2;
        }

        public override string Name { get { return m_v2 ? "Panasonic V2" : "Panasonic V1"; } }
        public override int PanMin { get { return 0; } }
        public override int PanMax { get { return m_v2 ? 15 : 7; } }
        public override int TiltMin { get { return 0; } }
        public override int TiltMax { get { return PanMax; } }

        private static byte[][] Frame(byte address, string command)
        {
            string header = command.Length > 7 ? "GCF" : "GC7";
            return new[] { Encoding.ASCII.GetBytes("\x02" + "AD" + address.ToString("00") + ";" + header + ":" + command + "\x03") };
        }

        /// <summary>
        /// The eight directions run clockwise from left: 8 left, 9 up-left, A up, B up-right,
        /// C right, D down-right, E down, F down-left.
        /// </summary>
        public override byte[][] Move(byte address, int pan, int tilt, int panSpeed, int tiltSpeed)
        {
            char direction = Direction(pan, tilt);
            if (m_v2)
            {
                return Frame(address, "9028" + direction + panSpeed.ToString("X") + tiltSpeed.ToString("X"));
            }
            return Frame(address, "202136" + direction + ":2022" + panSpeed + tiltSpeed + "0");
        }

        private static char Direction(int pan, int tilt)
        {
            if (tilt > 0)
            {
                return pan < 0 ? '9' : pan > 0 ? 'B' : 'A';
            }
            if (tilt < 0)
            {
                return pan < 0 ? 'F' : pan > 0 ? 'D' : 'E';
            }
            return pan < 0 ? '8' : 'C';
        }

        public override byte[][] Lens(byte address, PtzFunction function)
        {
            switch (function)
            {
                case PtzFunction.ZoomIn: return Frame(address, m_v2 ? "9022000" : "2021228");
                case PtzFunction.ZoomOut: return Frame(address, m_v2 ? "9026000" : "202122C");
                case PtzFunction.FocusNear: return Frame(address, m_v2 ? "9034002" : "202122E");
                case PtzFunction.FocusFar: return Frame(address, m_v2 ? "9034006" : "202122A");
                case PtzFunction.IrisOpen: return Frame(address, m_v2 ? "90300A8" : "0021002");
                default: return Frame(address, m_v2 ? "90300A9" : "0021003");
            }
        }

        /// <summary>
        /// V2 iris commands are single steps, so an iris stop sends nothing there.
        /// </summary>
        public override byte[][] Stop(byte address, PtzFunction motion)
        {
            if (IsZoom(motion) || IsFocus(motion))
            {
                return Frame(address, m_v2 ? (IsZoom(motion) ? "9028000" : "9034008") : "2021224");
            }
            if (IsIris(motion))
            {
                return m_v2 ? None : Frame(address, "0021004");
            }
            return Frame(address, m_v2 ? "9028100" : "2021324");
        }

        /// <summary>
        /// Menu codes 0 to 3 move the menu cursor with short pan/tilt moves, as the camera takes
        /// pan/tilt as cursor keys while its setup menu is open; menu on/off and Set 1/Set 2 have
        /// no frame here, their command codes being unknown to this project. Presets 1 to 64: go
        /// to 0x00 + n - 1, set 0x64 + n - 1, in V1 as the second of the two commands 00219F0 and
        /// 0022xx0. Aux 1 on/off are conventional receiver commands, which the new protocol's
        /// cameras take too; no other aux output has a command.
        /// </summary>
        public override byte[][] Command(byte address, PtzFunction function, int value)
        {
            if (function == PtzFunction.PANASONIC_MENU_SET && value >= 0 && value <= 3)
            {
                return Arrow(address, value);
            }
            if (function == PtzFunction.GotoPreset || function == PtzFunction.SetPreset)
            {
                // Past 64 a go-to code would be a set code, so other numbers have no frame.
                if (value < 1 || value > 64)
                    throw Unsupported(function);
                string preset = ((function == PtzFunction.SetPreset ? 0x64 : 0) + value - 1).ToString("X2");
                return Frame(address, m_v2 ? "90300" + preset : "00219F0:0022" + preset + "0");
            }
            if ((function == PtzFunction.Auxopen || function == PtzFunction.Auxclose) && value == 1)
            {
                return Frame(address, function == PtzFunction.Auxopen ? "2021160" : "2021161");
            }
            return base.Command(address, function, value);
        }
    }

    /// <summary>
    /// American Dynamics RS-422/485: dome address, command code, checksum, where the checksum
    /// makes all bytes of the message add up to 0 modulo 256. The 3-byte moves carry no speed.
    /// Codes: pan 81 left, 82 right, 83 stop; tilt 84 up, 85 down, 86 stop; focus 87 near,
    /// 88 far, 89 stop; zoom 8A in, 8B out, 8C stop; iris 90 open, 91 close, 92 stop.
    /// </summary>
    internal sealed class AmericanDynamics : PtzProtocol
    {
        private readonly Dictionary<byte, int> m_outputs = new Dictionary<byte, int>();

        public override string Name { get { return "American Dynamics"; } }
        public override int PanMin { get { return 0; } }
        public override int PanMax { get { return 0; } }
        public override int TiltMin { get { return 0; } }
        public override int TiltMax { get { return 0; } }

        private static byte[] Message(byte address, params int[] body)
        {
            byte[] frame = new byte[body.Length + 2];
            frame[0] = address;
            int sum = address;
            for (int i = 0; i < body.Length; i++)
            {
                frame[i + 1] = (byte)body[i];
                sum += body[i];
            }
            frame[frame.Length - 1] = (byte)-sum;
            return frame;
        }

        private static byte[][] Frames(byte address, params int[] commands)
        {
            List<byte[]> frames = new List<byte[]>();
            foreach (int command in commands)
            {
                frames.Add(Message(address, command));
            }
            return frames.ToArray();
        }

        public override byte[][] Move(byte address, int pan, int tilt, int panSpeed, int tiltSpeed)
        {
            List<byte[]> frames = new List<byte[]>();
            if (pan != 0)
            {
                frames.Add(Message(address, pan < 0 ? 0x81 : 0x82));
            }
            if (tilt != 0)
            {
                frames.Add(Message(address, tilt > 0 ? 0x84 : 0x85));
            }
            return frames.ToArray();
        }

        public override byte[][] Lens(byte address, PtzFunction function)
        {
            switch (function)
            {
                case PtzFunction.ZoomIn: return Frames(address, 0x8A);
                case PtzFunction.ZoomOut: return Frames(address, 0x8B);
                case PtzFunction.FocusNear: return Frames(address, 0x87);
                case PtzFunction.FocusFar: return Frames(address, 0x88);
                case PtzFunction.IrisOpen: return Frames(address, 0x90);
                default: return Frames(address, 0x91);
            }
        }

        public override byte[][] Stop(byte address, PtzFunction motion)
        {
            if (IsZoom(motion) || IsFocus(motion) || IsIris(motion))
            {
                return Frames(address, IsZoom(motion) ? 0x8C : IsFocus(motion) ? 0x89 : 0x92);
            }
            return Frames(address, 0x83, 0x86);
        }

        /// <summary>
        /// Presets are C7 with 01 (set) or 02 (go to) and the number. Menu keys 0 to 3 move the
        /// menu cursor; 4 (select) is a short iris open. MenuOn/MenuOff (D4/D5) are unchecked.
        /// </summary>
        public override byte[][] Command(byte address, PtzFunction function, int value)
        {
            switch (function)
            {
                case PtzFunction.SetPreset: return new[] { Message(address, 0xC7, 0x01, value) };
                case PtzFunction.GotoPreset: return new[] { Message(address, 0xC7, 0x02, value) };
                case PtzFunction.Auxopen:
                case PtzFunction.Auxclose: return Output(address, function, value);
                case PtzFunction.MenuOn: return Frames(address, 0xD4);
                case PtzFunction.MenuOff: return Frames(address, 0xD5);
                case PtzFunction.Menu: return value == 4 ? Frames(address, 0x90, 0x92) : Arrow(address, value);
                default: return base.Command(address, function, value);
            }
        }

        /// <summary>
        /// Command E0 + bits sets the dome's outputs 1 to 4 (bits 0 to 3) all at once, so the
        /// others keep what was last sent to that dome from here (all off at first).
        /// </summary>
        private byte[][] Output(byte address, PtzFunction function, int number)
        {
            if (number < 1 || number > 4)
            {
                throw Unsupported(function);
            }
            int outputs;
            m_outputs.TryGetValue(address, out outputs);
            int bit = 1 << (number - 1);
            outputs = function == PtzFunction.Auxopen ? outputs | bit : outputs & ~bit;
            m_outputs[address] = outputs;
            return Frames(address, 0xE0 | outputs);
        }
    }

    /// <summary>
    /// Bosch OSRD: 0x80 + count of the bytes after it, address high and low 7 bits, opcode,
    /// data, checksum = sum of all bytes before it and 0x7F. Pan/tilt/zoom/focus/iris use
    /// opcode 5 (variable speed, pan and tilt 0 to 15); aux on/off and presets use opcode 7.
    /// </summary>
    internal sealed class Bosch : PtzProtocol
    {
        private const int ZoomSpeed = 4;
        private const int AuxOn = 1;
        private const int AuxOff = 2;
        private const int PresetSet = 4;
        private const int PresetShot = 5;
        private const int LatchingAuxOn = 9;
        private const int LatchingAuxOff = 10;
        private const int MainMenu = 46;

        public override string Name { get { return "Bosch"; } }
        public override int PanMin { get { return 0; } }
        public override int PanMax { get { return 15; } }
        public override int TiltMin { get { return 0; } }
        public override int TiltMax { get { return 15; } }

        private static byte[][] Frame(byte address, int opcode, params int[] data)
        {
            byte[] frame = new byte[data.Length + 5];
            frame[0] = (byte)(0x80 + data.Length + 4);
            frame[1] = (byte)((address >> 7) & 0x7F);
            frame[2] = (byte)(address & 0x7F);
            frame[3] = (byte)opcode;
            for (int i = 0; i < data.Length; i++)
            {
                frame[i + 4] = (byte)(data[i] & 0x7F);
            }
            int sum = 0;
            for (int i = 0; i < frame.Length - 1; i++)
            {
                sum += frame[i];
            }
            frame[frame.Length - 1] = (byte)(sum & 0x7F);
            return new[] { frame };
        }

        /// <summary>
        /// Opcode 5 data: byte 1 tilt speed (bits 0-3) and zoom speed (4-6); byte 2 focus far,
        /// iris close, iris open (bits 0-2) and pan speed (3-6); byte 3 pan right, pan left,
        /// tilt down, tilt up, zoom out, zoom in, focus near (bits 0-6).
        /// </summary>
        private static byte[][] Variable(byte address, int panSpeed, int tiltSpeed, int zoomSpeed, int lens2, int moves)
        {
            return Frame(address, 0x05, tiltSpeed | (zoomSpeed << 4), lens2 | (panSpeed << 3), moves);
        }

        public override byte[][] Move(byte address, int pan, int tilt, int panSpeed, int tiltSpeed)
        {
            int moves = (pan > 0 ? 0x01 : 0) | (pan < 0 ? 0x02 : 0) | (tilt < 0 ? 0x04 : 0) | (tilt > 0 ? 0x08 : 0);
            return Variable(address, pan != 0 ? panSpeed : 0, tilt != 0 ? tiltSpeed : 0, 0, 0, moves);
        }

        public override byte[][] Lens(byte address, PtzFunction function)
        {
            switch (function)
            {
                case PtzFunction.ZoomIn: return Variable(address, 0, 0, ZoomSpeed, 0, 0x20);
                case PtzFunction.ZoomOut: return Variable(address, 0, 0, ZoomSpeed, 0, 0x10);
                case PtzFunction.FocusNear: return Variable(address, 0, 0, 0, 0, 0x40);
                case PtzFunction.FocusFar: return Variable(address, 0, 0, 0, 0x01, 0);
                case PtzFunction.IrisOpen: return Variable(address, 0, 0, 0, 0x04, 0);
                default: return Variable(address, 0, 0, 0, 0x02, 0);
            }
        }

        public override byte[][] Stop(byte address, PtzFunction motion)
        {
            return Variable(address, 0, 0, 0, 0, 0);
        }

        /// <summary>
        /// Opcode 7 data: byte 1 function code with bits 7-9 of the number in bits 4-6, byte 2
        /// the number's low 7 bits. MENU is aux on 46 (the main setup menu). The protocol has
        /// no aux open/close: AUX_ON/OFF send the plain aux on/off codes (1, 2) and AUX_OPEN/CLOSE
        /// the latching aux on/off codes (9, 10), the protocol's other on/off pair.
        /// </summary>
        private static byte[][] Aux(byte address, int function, int number)
        {
            return Frame(address, 0x07, function | ((number >> 7) << 4), number & 0x7F);
        }

        public override byte[][] Command(byte address, PtzFunction function, int value)
        {
            switch (function)
            {
                case PtzFunction.SetPreset: return Aux(address, PresetSet, value);
                case PtzFunction.GotoPreset: return Aux(address, PresetShot, value);
                case PtzFunction.Auxopen:
                case PtzFunction.PTZ_FUNC_AUX_ON: return Aux(address, AuxOn, value);
                case PtzFunction.Auxclose:
                case PtzFunction.PTZ_FUNC_AUX_OFF: return Aux(address, AuxOff, value);
                case PtzFunction.PTZ_FUNC_AUX_OPEN: return Aux(address, LatchingAuxOn, value);
                case PtzFunction.PTZ_FUNC_AUX_CLOSE: return Aux(address, LatchingAuxOff, value);
                case PtzFunction.MENU: return Aux(address, AuxOn, MainMenu);
                case PtzFunction.GENERALMENU: return Arrow(address, value);
                default: return base.Command(address, function, value);
            }
        }
    }
}
