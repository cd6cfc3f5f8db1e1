/*
 * Drives a camera through its "-wvhttp-01-" CGI interface over HTTP and keeps presets in the
 * current user's registry. Connect opens a session, and its id, kept in _connectionID, is sent as
 * "s" on every later control request. Connect then reads the pan, tilt and zoom speed ranges used
 * to scale speeds, and claims control; Disconnect yields control and closes the session. Zoom,
 * Focus and PanTilt therefore need Connect to have run first. Presets are "pan=..;tilt=..;zoom=.."
 * strings built by GetLocation and replayed by CallPreset, both read with ParseValue.
 */
using System;
using System.Linq;

namespace Alderel.PTZ.Network
{
    public class CanonController : Controller
    {
        #region Api Commands
        /// <summary>
        /// The placeholders are Domain, the session id, the mode word and a speed produced by
        /// Helpers.MapTo.
        /// </summary>
        const string ZoomCommandFormat = "{0}/-wvhttp-01-/control.cgi?s={1}&zoom={2}&zoom.speed.dir={3}";
        const string FocusCommandFormat = "{0}/-wvhttp-01-/control.cgi?s={1}&focus={2}";
        #endregion

        #region Speed
        string _connectionID;
        int    _cameraID;
        /// <summary>
        /// The speed ranges are filled by ParseSpeed during Connect. Until then all are 0, so MapTo
        /// turns any speed into 0.
        /// </summary>
        int _zoomSpeedMin;
        int _zoomSpeedMax;
        int _panSpeedMin;
        int _panSpeedMax;
        int _tiltSpeedMin;
        int _tiltSpeedMax;
        #endregion

        #region APIs
        public override void Connect(string address, int port, string userName, string password)
        {
            _address = address;
            _port = port;
            _userName = userName;
            _password = password;

            string transaction = string.Format("{0}/-wvhttp-01-/open.cgi", Domain);
            string response = DoRequest(transaction);

            // The session id has to be taken before info.cgi and claim.cgi are sent, since both
            // pass it as "s".
            _connectionID = ParseValue(response, "s");

            string request = string.Format("{0}/-wvhttp-01-/info.cgi?s={1}", Domain, _connectionID);
            response = DoRequest(request);

            // A missing speed key makes ParseValue return null and int.Parse throw, so Connect
            // stops before Claim.
            ParseSpeed(response);

            Claim();
        }

        void ParseSpeed(string text)
        {
            _panSpeedMin = int.Parse(ParseValue(text, "pan.speed.min"));
            _panSpeedMax = int.Parse(ParseValue(text, "pan.speed.max"));
            _tiltSpeedMin = int.Parse(ParseValue(text, "tilt.speed.min"));
            _tiltSpeedMax = int.Parse(ParseValue(text, "tilt.speed.max"));
            _zoomSpeedMin = int.Parse(ParseValue(text, "zoom.speed.min"));
            _zoomSpeedMax = int.Parse(ParseValue(text, "zoom.speed.max"));
        }

        void Claim()
        {
            string transaction = string.Format("{0}/-wvhttp-01-/claim.cgi?s={1}", Domain, _connectionID);
            DoRequest(transaction);
        }

        public override void Disconnect()
        {
            // Control is yielded before close.cgi ends the session whose id the yield request
            // uses.
            Yield();

            string transaction = string.Format("{0}/-wvhttp-01-/close.cgi?s={1}", Domain, _connectionID);
            DoRequest(transaction);
        }

        void Yield()
        {
            string transaction = string.Format("{0}/-wvhttp-01-/yield.cgi?s={1}", Domain, _connectionID);
            DoRequest(transaction);
        }

        public override void Zoom(ZoomOption option, float speed)
        {
            // An option outside the three cases leaves mode null, which string.Format writes as an
            // empty value.
            string mode = null;
            switch (option)
            {
                case ZoomOption.ZoomIn:
                    mode = "tele";
                    break;
                case ZoomOption.ZoomOut:
                    mode = "wide";
                    break;
                case ZoomOption.ZoomStop:
                    mode = "stop";
                    break;
            }
            // Example: speed 0.5 with a zoom range of 1 to 7 sends 1 + (int)(0.5 × 6) = 4.
            DoRequest(string.Format(ZoomCommandFormat, Domain, _connectionID, mode, Helpers.MapTo(speed, _zoomSpeedMin, _zoomSpeedMax)));
        }

        public override void Focus(FocusOption option)
        {
            string mode = null;
            switch (option)
            {
                case FocusOption.FocusStop:
                    mode = "stop";
                    break;
                case FocusOption.FocusAuto:
                    mode = "auto";
                    break;
                case FocusOption.FocusManual:
                    mode = "manual";
                    break;
                case FocusOption.FocusFar:
                    mode = "far";
                    break;
                case FocusOption.FocusNear:
                    mode = "near";
                    break;
            }

            DoRequest(string.Format(FocusCommandFormat, Domain, _connectionID, mode));
        }

        public override void PanTilt(PanOption panOption, float panSpeed, TiltOption tiltOption, float tiltSpeed)
        {
            // One request carries both a pan and a tilt part, so it moves or stops both axes at
            // once; stop parts carry no speed.
            string request = string.Format("{0}/-wvhttp-01-/control.cgi?s={1}", Domain, _connectionID);

            switch (panOption)
            {
                case PanOption.PanStop:
                    request += "&pan=stop";
                    break;
                case PanOption.PanLeft:
                    request += string.Format("&pan=left&pan.speed.dir={0}", Helpers.MapTo(panSpeed, _panSpeedMin, _panSpeedMax));
                    break;
                case PanOption.PanRight:
                    request += string.Format("&pan=right&pan.speed.dir={0}", Helpers.MapTo(panSpeed, _panSpeedMin, _panSpeedMax));
                    break;
            }

            switch (tiltOption)
            {
                case TiltOption.TiltStop:
                    request += "&tilt=stop";
                    break;
                case TiltOption.TiltUp:
                    request += string.Format("&tilt=up&tilt.speed.dir={0}", Helpers.MapTo(tiltSpeed, _tiltSpeedMin, _tiltSpeedMax));
                    break;
                case TiltOption.TiltDown:
                    request += string.Format("&tilt=down&tilt.speed.dir={0}", Helpers.MapTo(tiltSpeed, _tiltSpeedMin, _tiltSpeedMax));
                    break;
            }

            DoRequest(request);
        }

        public override void Preset(PresetOption option, ref string presetName)
        {
            // Each camera has its own key, named address@port under CameraKeyRoot, with one string
            // value per preset name. CreateSubKey also opens an existing key, and OpenSubKey runs
            // only when it returns null.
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
                    // A name that does not exist is ignored.
                    key.DeleteValue(presetName, false);
                    break;
                case PresetOption.PresetCall:
                    // A missing name yields null, and no position is sent.
                    string value = key.GetValue(presetName) as string;

                    if (value != null)
                        CallPreset(value);
                    break;

                case PresetOption.PresetUpdate:
                    key.SetValue(presetName, GetLocation());
                    break;

                case PresetOption.PresetQuery:
                    string[] presetNames = key.GetValueNames();
                    // The names go back through the ref parameter joined by ';', e.g.
                    // "Home;Stage". With no presets the result is an empty string.
                    presetName = string.Join(";", presetNames);
                    break;
            }
        }
        #endregion

        #region private methods
        /// <summary>
        /// Finds the first occurrence of key, then the first '=' and the first newline after it,
        /// and returns the trimmed text between them. With no newline it reads to the end of text.
        /// E.g. "a=1\nzoom.speed.max=8\r\n" with "zoom.speed.max" gives "8", and Trim drops the
        /// '\r'.
        /// </summary>
        string ParseValue(string text, string key)
        {
            int keyIndex = text.IndexOf(key);
            if (keyIndex < 0)
            {
                return null;
            }

            int equal = text.IndexOf('=', keyIndex);
            int end = text.IndexOf('\n', keyIndex);
            if (end < 0)
            {
                end = text.Length;
            }

            return text.Substring(equal + 1, end - equal - 1).Trim();
        }

        void CallPreset(string value)
        {
            // value comes from GetLocation. E.g. "pan=120;tilt=-30;zoom=4000" splits into three
            // parts, ParseValue takes 120, -30 and 4000 from them, and one control request sends
            // these as absolute positions.
            string[] split = value.Split(';');

            int panPosition = int.Parse(ParseValue(split[0], "pan"));
            int tiltPosition = int.Parse(ParseValue(split[1], "tilt"));
            int zoomPosition = int.Parse(ParseValue(split[2], "zoom"));

            string request = string.Format("{0}/-wvhttp-01-/control.cgi?s={1}", Domain, _connectionID);
            request += string.Format("&pan={0}&tilt={1}&zoom={2}", panPosition, tiltPosition, zoomPosition);
            DoRequest(request);
        }

        string GetLocation()
        {
            // GetCameraInfo is requested without the session id, and the positions are read from
            // its pan_current_value, tilt_current_value and zoom_current_value entries.
            string request = string.Format("{0}/-wvhttp-01-/GetCameraInfo", Domain);
            string response = DoRequest(request);

            int panPosition = int.Parse(ParseValue(response, "pan_current_value"));
            int tiltPosition = int.Parse(ParseValue(response, "tilt_current_value"));
            int zoomPosition = int.Parse(ParseValue(response, "zoom_current_value"));

            return string.Format("pan={0};tilt={1};zoom={2}", panPosition, tiltPosition, zoomPosition);
        }
        #endregion
    }
}
