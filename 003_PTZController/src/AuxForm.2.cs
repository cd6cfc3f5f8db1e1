using System.Windows.Forms;
using ALDEREL.PTZ.Core;

namespace PTZController {
    /// <summary>
    /// Carries the chosen PtzFunction and an index.
    /// </summary>
    public delegate void AuxEventHandler(PtzFunction fuction, int index);
}
