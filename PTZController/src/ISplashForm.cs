/*
 * Contract for a splash screen that shows startup status text.
 */
using System;
using System.Windows.Forms;

namespace PTZController
{
    public interface ISplashForm
    {
        void SetStatusInfo(String NewStatusInfo);
    }
}
