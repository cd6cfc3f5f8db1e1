/*
 * Signature for menu callbacks passing a PTZ function and an extra integer.
 */
using ALDEREL.PTZ.Core;

namespace PTZController {
    public delegate void MenuEventHandler(PtzFunction function, int extra);
}
