/*
 * Drives a camera through "cgi-bin/aw_ptz" commands, where "%23" is a URL-encoded '#' placed
 * before each command. No session is opened: Connect only stores the address and credentials and
 * Disconnect does nothing, so each request stands alone. Moving speeds become two-digit codes
 * centred on StopSpeed 50, with higher codes for zoom in, pan right and tilt up. Presets live
 * under the same per-camera registry key layout as the other controller. They hold decimal
 * "pan;tilt;zoom" strings that GetLocation reads from the camera and CallPreset sends back in hex.
 */
using System;
using System.Linq;

namespace Alderel.PTZ.Network
{
    public class PanasonicController : Controller
    {
        #region api commands
        const string CgiUri = "cgi-bin/aw_ptz?cmd=";
        /// <summary>
        /// A speed from 0 to 1 moves up to 49 steps either side of 50, so codes run from 1 to 99.
        /// </summary>
        const int MaxSpeed = 49;
        const int StopSpeed = 50;
        #endregion

        /// <summary>
        /// Only stores the values that Domain and DoRequest use; no request is sent here, so an
        /// unreachable camera is not noticed until the first command.
        /// </summary>
        public override void Connect(string address, int port, string userName, string password)
        {
            _address = address;
            _port = port;
            _userName = userName;
            _password = password;
        }

        public override void Disconnect()
        {
        }

        public override void Zoom(ZoomOption option, float speed)
        {
            int speedCode = StopSpeed;
            switch (option)
            {
                case ZoomOption.ZoomIn:
                    // Zoom in (tele) raises the code above 50; speed 0.5 gives 74 (50 + 24.5,
                    // truncated).
                    speedCode = (int)(StopSpeed + speed * MaxSpeed);
                    break;
                case ZoomOption.ZoomOut:
                    speedCode = (int)(StopSpeed - speed * MaxSpeed);
                    break;
            }

            // D2 pads to two digits, and ZoomStop or speed 0 sends Z50.
            string request = string.Format("{0}/{1}%23Z{2:D2}&res=1", Domain, CgiUri, speedCode);
            DoRequest(request);
        }

        public override void Focus(FocusOption option)
        {
            int speedCode = StopSpeed;
            string request = null;

            switch (option)
            {
                case FocusOption.FocusNear:
                    // Near and far use the fixed codes 40 and 60, with no speed argument.
                    speedCode = StopSpeed - 10;
                    request = string.Format("{0}/{1}%23F{2:D2}&res=1", Domain, CgiUri, speedCode);
                    break;
                case FocusOption.FocusFar:
                    speedCode = StopSpeed + 10;
                    request = string.Format("{0}/{1}%23F{2:D2}&res=1", Domain, CgiUri, speedCode);
                    break;
                case FocusOption.FocusStop:
                    request = string.Format("{0}/{1}%23F{2:D2}&res=1", Domain, CgiUri, StopSpeed);
                    break;
                case FocusOption.FocusAuto:
                    // Auto focus sends D11 and manual focus sends D10.
                    request = string.Format("{0}/{1}%23D1{2}&res=1", Domain, CgiUri, 1);
                    break;
                case FocusOption.FocusManual:
                    request = string.Format("{0}/{1}%23D1{2}&res=1", Domain, CgiUri, 0);
                    break;
            }

            DoRequest(request);
        }

        public override void PanTilt(PanOption panOption, float panSpeed, TiltOption tiltOption, float tiltSpeed)
        {
            int panSpeedCode = StopSpeed;
            int tiltSpeedCode = StopSpeed;
            switch (panOption)
            {
                case PanOption.PanLeft:
                    // E.g. pan left at 0.5 gives (int)(50 - 24.5), and the cast truncates 25.5 to
                    // 25.
                    panSpeedCode = (int)(StopSpeed - panSpeed * MaxSpeed);
                    break;
                case PanOption.PanRight:
                    panSpeedCode = (int)(StopSpeed + panSpeed * MaxSpeed);
                    break;
            }

            switch (tiltOption)
            {
                case TiltOption.TiltDown:
                    tiltSpeedCode = (int)(StopSpeed - tiltSpeed * MaxSpeed);
                    break;
                case TiltOption.TiltUp:
                    tiltSpeedCode = (int)(StopSpeed + tiltSpeed * MaxSpeed);
                    break;
            }

            // The pan code comes first: pan right at full speed with tilt stopped sends "PTS9950".
            string request = string.Format("{0}/{1}%23PTS{2:D2}{3:D2}&res=1", Domain, CgiUri, panSpeedCode, tiltSpeedCode);
            DoRequest(request);
        }

        public override void Preset(PresetOption option, ref string presetName)
        {
            string keyPath = string.Format(@"{0}\{1}@{2}", Consts.CameraKeyRoot, _address, _port);
            Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(keyPath,
                Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree);
            if (key == null)
            {
                key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(keyPath, true);
            }

            using (key)
            switch (option)
            {
                case PresetOption.PresetDelete:
                    key.DeleteValue(presetName, false);
                    break;
                case PresetOption.PresetCall:
                    string value = key.GetValue(presetName) as string;

                    if (value != null)
                        CallPreset(value);
                    break;

                case PresetOption.PresetUpdate:
                    key.SetValue(presetName, GetLocation());
                    break;

                case PresetOption.PresetQuery:
                    string[] presetNames = key.GetValueNames();
                    presetName = string.Join(";", presetNames);
                    break;
            }
        }

        void CallPreset(string value)
        {
            string[] split = value.Split(';');

            // E.g. the stored string "32768;32768;1365" sends APC80008000, with pan and tilt as
            // four uppercase hex digits. After 130 ms it sends AXZ555, with zoom as three hex
            // digits.
            string request = string.Format("{0}/{1}%23APC{2:X4}{3:X4}&res=1", Domain, CgiUri, int.Parse(split[0]), int.Parse(split[1]));
            DoRequest(request);

            System.Threading.Thread.Sleep(130);

            request = string.Format("{0}/{1}%23AXZ{2:X3}&res=1", Domain, CgiUri, int.Parse(split[2]));
            DoRequest(request);
        }

        string GetLocation()
        {
            string request = string.Format("{0}/{1}%23APC&res=1", Domain, CgiUri);
            string response = DoRequest(request);
            // Pan is the four hex digits from index 3 of the APC reply, and tilt is the rest from
            // index 7. Both are stored in decimal so that CallPreset can int.Parse them.
            uint pan = Convert.ToUInt32(response.Substring(3, 4), 16);
            uint tilt = Convert.ToUInt32(response.Substring(7), 16);

            request = string.Format("{0}/{1}%23GZ&res=1", Domain, CgiUri);
            response = DoRequest(request);
            // In the zoom reply, the hex value starts after the first two characters.
            uint zoomValue = Convert.ToUInt32(response.Substring(2), 16);

            return string.Format("{0};{1};{2}", pan, tilt, zoomValue);
        }
    }
}
