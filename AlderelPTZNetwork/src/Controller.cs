/*
 * Holds the pieces the camera controllers share: URL and registry constants, option enums, a
 * speed-scaling helper and the abstract Controller. Controller stores the connection details,
 * builds the base URL from them and sends the HTTP requests. Create picks a concrete controller by
 * manufacturer, and a subclass's Connect must fill the protected fields before Domain or DoRequest
 * is used.
 */
using System.Text;
using System.Net;
using System.Diagnostics;

namespace Alderel.PTZ.Network
{
    #region Consts
    public class Consts
    {
        public const string CameraKeyRoot = @"SOFTWARE\PrisaNia\PTZController\Presets";
        public const string IPCameraUrl = @"http://{0}:{1}";

        public static string CombineUrl(string address, int port)
        {
            return string.Format(IPCameraUrl, address, port);
        }
    }
    #endregion

    #region enum
    public enum Manufacturer
    {
        /// <summary>
        /// Invalid is 0, the default value, and Create returns null for it.
        /// </summary>
        Invalid,
        Canon,
        Panasonic,
    }

    public enum ZoomOption
    {
        ZoomStop,
        ZoomIn,
        ZoomOut,
    }

    public enum FocusOption
    {
        FocusStop,
        FocusAuto,
        FocusManual,
        FocusFar,
        FocusNear,
    }

    public enum PanOption
    {
        PanStop,
        PanLeft,
        PanRight,
    }

    public enum TiltOption
    {
        TiltStop,
        TiltUp,
        TiltDown,
    }

    public enum PresetOption
    {
        PresetDelete,
        PresetCall,
        PresetUpdate,
        PresetQuery,
    }
    #endregion

    #region Helpers
    public class Helpers
    {
        /// <summary>
        /// Scales a fraction onto min..max, truncating toward zero: value 0.5 with 1..9 gives 1 +
        /// (int)4.0 = 5. Values outside 0..1 are not clamped, so 1.5 with 1..9 gives 13.
        /// </summary>
        public static int MapTo(float value, int min, int max)
        {
            return min + (int)(value * (max - min));
        }
    }
    #endregion
    
    public abstract class Controller
    {
        #region data members
        protected string _address;
        protected int _port;
        protected string _userName;
        protected string _password;
        #endregion

        #region APIs
        public string Domain
        {
            get { return Consts.CombineUrl(_address, _port); }
        }

        public abstract void Connect(string address, int port, string userName, string password);
        public abstract void Disconnect();
        public abstract void Zoom(ZoomOption option, float speed);
        public abstract void Focus(FocusOption option);
        public abstract void PanTilt(PanOption panOption, float panSpeed, TiltOption tiltOption, float tiltSpeed);
        public abstract void Preset(PresetOption option, ref string presetName);
        #endregion

        /// <summary>
        /// Returns null for Invalid or for any value without a case.
        /// </summary>
        public static Controller Create(Manufacturer deviceType)
        {
            Controller controller = null;
            switch (deviceType)
            {
                case Manufacturer.Canon:
                    controller = new CanonController();
                    break;
                case Manufacturer.Panasonic:
                    controller = new PanasonicController();
                    break;
            }

            return controller;
        }

        /// <summary>
        /// Each call sends a GET with the stored user name and password as credentials. The result
        /// is the bytes from a single Read into an 8192-byte buffer, decoded as ASCII.
        /// </summary>
        protected string DoRequest(string url)
        {
            HttpWebRequest request = HttpWebRequest.Create(url) as HttpWebRequest;
            request.Credentials = new NetworkCredential(_userName, _password);

            string result;
            using (HttpWebResponse response = request.GetResponse() as HttpWebResponse)
            {
                byte[] buffer = new byte[8192];
                int length = response.GetResponseStream().Read(buffer, 0, buffer.Length);
                result = Encoding.ASCII.GetString(buffer, 0, length);
            }

            Debug.Print("[Request]\r\n{0}", url);
            Debug.Print("[Response]\r\n{0}", result);

            return result;
        }
    }
}
