using System;
using System.Collections.Generic;

namespace ALDEREL.PTZ.Core
{
    /// <summary>
    /// One camera protocol: builds the frames for a function. Speeds arrive already mapped onto
    /// the protocol's own range; pan is -1 (left), 0 or 1 (right), tilt -1 (down), 0 or 1 (up).
    /// Each returned frame goes out in one write; an empty list means nothing is sent.
    /// </summary>
    internal abstract class PtzProtocol
    {
        protected static readonly byte[][] None = new byte[0][];

        public abstract string Name { get; }
        public abstract int PanMin { get; }
        public abstract int PanMax { get; }
        public abstract int TiltMin { get; }
        public abstract int TiltMax { get; }

        public virtual bool Absolute
        {
            get { return false; }
        }

        public abstract byte[][] Move(byte address, int pan, int tilt, int panSpeed, int tiltSpeed);

        /// <summary>
        /// Starts zoom, focus or iris (ZoomIn to IrisClose).
        /// </summary>
        public abstract byte[][] Lens(byte address, PtzFunction function);

        /// <summary>
        /// Stops the motion started last: a lens function stops that lens group, anything else
        /// stops pan and tilt.
        /// </summary>
        public abstract byte[][] Stop(byte address, PtzFunction motion);

        /// <summary>
        /// Every other function. SwitchCamera sends nothing, because the address travels in
        /// every frame of each protocol here.
        /// </summary>
        public virtual byte[][] Command(byte address, PtzFunction function, int value)
        {
            if (function == PtzFunction.SwitchCamera)
            {
                return None;
            }
            throw Unsupported(function);
        }

        public virtual byte[][] AbsolutePanTilt(byte address, int panSpeed, int tiltSpeed, int pan, int tilt)
        {
            throw new NotSupportedException(string.Format("The {0} protocol has no absolute pan and tilt.", Name));
        }

        public virtual byte[][] AbsoluteZoom(byte address, int zoom)
        {
            throw new NotSupportedException(string.Format("The {0} protocol has no absolute zoom.", Name));
        }

        protected NotSupportedException Unsupported(PtzFunction function)
        {
            return new NotSupportedException(string.Format("{0} is not supported by the {1} protocol.", function, Name));
        }

        /// <summary>
        /// A menu arrow (0 left, 1 right, 2 up, 3 down): a short move at half speed, then the stop.
        /// </summary>
        protected byte[][] Arrow(byte address, int value)
        {
            int pan = value == 0 ? -1 : value == 1 ? 1 : 0;
            int tilt = value == 2 ? 1 : value == 3 ? -1 : 0;
            List<byte[]> frames = new List<byte[]>(Move(address, pan, tilt, (PanMin + PanMax + 1) / 2, (TiltMin + TiltMax + 1) / 2));
            frames.AddRange(Stop(address, PtzFunction.Stop));
            return frames.ToArray();
        }

        protected static bool IsZoom(PtzFunction f)
        {
            return f == PtzFunction.ZoomIn || f == PtzFunction.ZoomOut;
        }

        protected static bool IsFocus(PtzFunction f)
        {
            return f == PtzFunction.FocusNear || f == PtzFunction.FocusFar;
        }

        protected static bool IsIris(PtzFunction f)
        {
            return f == PtzFunction.IrisOpen || f == PtzFunction.IrisClose;
        }
    }

    /// <summary>
    /// Pelco D: FF, address, command 1, command 2, data 1 (pan speed), data 2 (tilt speed),
    /// checksum = sum of bytes 2 to 6 modulo 256.
    /// </summary>
    internal sealed class PelcoD : PtzProtocol
    {
        public override string Name { get { return "Pelco D"; } }
        public override int PanMin { get { return 0x00; } }
        public override int PanMax { get { return 0x3F; } }
        public override int TiltMin { get { return 0x00; } }
        public override int TiltMax { get { return 0x3F; } }

        private static byte[][] Frame(byte address, int command1, int command2, int data1, int data2)
        {
            byte[] frame = { 0xFF, address, (byte)command1, (byte)command2, (byte)data1, (byte)data2, 0 };
            frame[6] = (byte)(address + command1 + command2 + data1 + data2);
            return new[] { frame };
        }

        public override byte[][] Move(byte address, int pan, int tilt, int panSpeed, int tiltSpeed)
        {
            int command2 = (pan > 0 ? 0x02 : 0) | (pan < 0 ? 0x04 : 0) | (tilt > 0 ? 0x08 : 0) | (tilt < 0 ? 0x10 : 0);
            return Frame(address, 0, command2, pan != 0 ? panSpeed : 0, tilt != 0 ? tiltSpeed : 0);
        }

        public override byte[][] Lens(byte address, PtzFunction function)
        {
            switch (function)
            {
                case PtzFunction.ZoomIn: return Frame(address, 0, 0x20, 0, 0);
                case PtzFunction.ZoomOut: return Frame(address, 0, 0x40, 0, 0);
                case PtzFunction.FocusFar: return Frame(address, 0, 0x80, 0, 0);
                case PtzFunction.FocusNear: return Frame(address, 0x01, 0, 0, 0);
                case PtzFunction.IrisOpen: return Frame(address, 0x02, 0, 0, 0);
                default: return Frame(address, 0x04, 0, 0, 0);
            }
        }

        public override byte[][] Stop(byte address, PtzFunction motion)
        {
            return Frame(address, 0, 0, 0, 0);
        }

        /// <summary>
        /// Camera off is the camera on/off bit without the sense bit; the menu is preset 95.
        /// </summary>
        public override byte[][] Command(byte address, PtzFunction function, int value)
        {
            switch (function)
            {
                case PtzFunction.CamaraOff: return Frame(address, 0x08, 0, 0, 0);
                case PtzFunction.SetPreset: return Frame(address, 0, 0x03, 0, value);
                case PtzFunction.GotoPreset: return Frame(address, 0, 0x07, 0, value);
                case PtzFunction.Auxopen: return Frame(address, 0, 0x09, 0, value);
                case PtzFunction.Auxclose: return Frame(address, 0, 0x0B, 0, value);
                case PtzFunction.MENU: return Frame(address, 0, 0x07, 0, 95);
                case PtzFunction.GENERALMENU: return Arrow(address, value);
                default: return base.Command(address, function, value);
            }
        }
    }

    /// <summary>
    /// Sony VISCA: header 0x80 + address (1 to 7), terminator FF, no checksum.
    /// </summary>
    internal sealed class Visca : PtzProtocol
    {
        public override string Name { get { return "Sony"; } }
        public override int PanMin { get { return 0x01; } }
        public override int PanMax { get { return 0x18; } }
        public override int TiltMin { get { return 0x01; } }
        public override int TiltMax { get { return 0x14; } }
        public override bool Absolute { get { return true; } }

        private static byte[][] Frame(byte address, params int[] body)
        {
            byte[] frame = new byte[body.Length + 2];
            frame[0] = (byte)(0x80 | (address & 0x07));
            for (int i = 0; i < body.Length; i++)
            {
                frame[i + 1] = (byte)body[i];
            }
            frame[frame.Length - 1] = 0xFF;
            return new[] { frame };
        }

        public override byte[][] Move(byte address, int pan, int tilt, int panSpeed, int tiltSpeed)
        {
            return Frame(address, 0x01, 0x06, 0x01, panSpeed, tiltSpeed,
                pan < 0 ? 0x01 : pan > 0 ? 0x02 : 0x03, tilt > 0 ? 0x01 : tilt < 0 ? 0x02 : 0x03);
        }

        public override byte[][] Lens(byte address, PtzFunction function)
        {
            int group = IsZoom(function) ? 0x07 : IsFocus(function) ? 0x08 : 0x0B;
            bool first = function == PtzFunction.ZoomIn || function == PtzFunction.FocusFar || function == PtzFunction.IrisOpen;
            return Frame(address, 0x01, 0x04, group, first ? 0x02 : 0x03);
        }

        /// <summary>
        /// Zoom and focus have their own stops; iris up and down are single steps, so nothing
        /// is left to stop.
        /// </summary>
        public override byte[][] Stop(byte address, PtzFunction motion)
        {
            if (IsZoom(motion) || IsFocus(motion))
            {
                return Frame(address, 0x01, 0x04, IsZoom(motion) ? 0x07 : 0x08, 0x00);
            }
            return IsIris(motion) ? None : Frame(address, 0x01, 0x06, 0x01, PanMin, TiltMin, 0x03, 0x03);
        }

        /// <summary>
        /// Presets are the camera memories, numbered from 0; MENU toggles the menu display.
        /// </summary>
        public override byte[][] Command(byte address, PtzFunction function, int value)
        {
            switch (function)
            {
                case PtzFunction.CamaraOff: return Frame(address, 0x01, 0x04, 0x00, 0x03);
                case PtzFunction.SetPreset: return Frame(address, 0x01, 0x04, 0x3F, 0x01, value - 1);
                case PtzFunction.GotoPreset: return Frame(address, 0x01, 0x04, 0x3F, 0x02, value - 1);
                case PtzFunction.MENU: return Frame(address, 0x01, 0x06, 0x06, 0x10);
                case PtzFunction.GENERALMENU: return Arrow(address, value);
                default: return base.Command(address, function, value);
            }
        }

        /// <summary>
        /// Positions are sent as 16-bit values, one nibble a byte.
        /// </summary>
        public override byte[][] AbsolutePanTilt(byte address, int panSpeed, int tiltSpeed, int pan, int tilt)
        {
            return Frame(address, 0x01, 0x06, 0x02, panSpeed, tiltSpeed,
                (pan >> 12) & 0xF, (pan >> 8) & 0xF, (pan >> 4) & 0xF, pan & 0xF,
                (tilt >> 12) & 0xF, (tilt >> 8) & 0xF, (tilt >> 4) & 0xF, tilt & 0xF);
        }

        public override byte[][] AbsoluteZoom(byte address, int zoom)
        {
            return Frame(address, 0x01, 0x04, 0x47, (zoom >> 12) & 0xF, (zoom >> 8) & 0xF, (zoom >> 4) & 0xF, zoom & 0xF);
        }
    }
}
