/*
 * Signature for callbacks reporting a PTZ function with an index.
 */
using ALDEREL.PTZ.Core;

namespace PTZController {
    public delegate void AuxEventHandler(PtzFunction function, int index);
}
