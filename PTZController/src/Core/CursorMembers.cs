/*
 * Defines scan-mode codes and a sequential struct matching the Win32 ICONINFO layout used by icon
 * and cursor calls.
 */
using System;
using System.Runtime.InteropServices;

namespace PTZController.Core {
    public enum ScanMode : int {
        autoPan = 0,
        presetScan = 0x01
    }
}

namespace PTZController.Controls {
    [StructLayout(LayoutKind.Sequential)]
    public struct IconInfo {
        public bool fIcon;
        public Int32 xHotspot;
        public Int32 yHotspot;
        public IntPtr hbmMask;
        public IntPtr hbmColor;
    }
}
