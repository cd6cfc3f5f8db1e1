namespace ALDEREL.PTZ.Core
{
    /// <summary>
    /// The functions a controller sends. Moves, zoom, focus and iris run until Stop; the others are
    /// single commands whose number (preset, camera, aux output, menu key) is the int parameter.
    /// </summary>
    public enum PtzFunction
    {
        Stop,
        TiltUp,
        TiltDown,
        PanLeft,
        PanRight,
        ZoomIn,
        ZoomOut,
        FocusNear,
        FocusFar,
        IrisOpen,
        IrisClose,
        CamaraOff,
        SetPreset,
        GotoPreset,
        SwitchCamera,
        Auxopen,
        Auxclose,
        PTZ_FUNC_AUX_ON,
        PTZ_FUNC_AUX_OFF,
        PTZ_FUNC_AUX_OPEN,
        PTZ_FUNC_AUX_CLOSE,
        Menu,
        MenuOn,
        MenuOff,
        GENERALMENU,
        MENU,
        PANASONIC_MENU_ON,
        PANASONIC_MENU_OFF,
        PANASONIC_MENU_SET,
        HexData,
    }

    /// <summary>
    /// Whether the current protocol takes absolute pan, tilt and zoom positions.
    /// </summary>
    public enum AbsoluteMoveMode
    {
        NotSupport,
        Support,
    }
}
