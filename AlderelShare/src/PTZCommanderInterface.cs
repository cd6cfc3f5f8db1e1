using ALDEREL.PTZ.Core;

namespace Alderel.Share
{
    /// <summary>
    /// The remote-control surface that the PTZ controller program publishes over IPC. The
    /// DoCommand overloads take a controller function; the DoGUI calls act as the main window's
    /// own buttons do, with a value from Commands.
    /// </summary>
    public interface PTZCommanderInterface
    {
        void DoCommand(PtzFunction command);
        void DoCommand(PtzFunction command, int parameter);
        void DoCommand(PtzFunction command, byte[] parameters);
        void DoGUICommand(int command);
        void DoGUICommand2(int command, int parameter);
        void DoGUIFreeMove(int x, int y);
    }

    /// <summary>
    /// The main window's own commands. Moves, zoom, focus and iris run until Stop. SelectCamera,
    /// GotoPreset and SetPreset take a zero-based camera or preset index, Speed the speed value.
    /// </summary>
    public enum Commands
    {
        Stop,
        Up,
        Down,
        Left,
        Right,
        ZoomIn,
        ZoomOut,
        FocusNear,
        FocusFar,
        IrisOpen,
        IrisClose,
        SelectCamera,
        GotoPreset,
        SetPreset,
        Speed,
        ShowAux,
        ShowCustomize,
    }
}
