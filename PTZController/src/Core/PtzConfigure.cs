/*
 * Holds the controller's saved settings and moves them to and from an XML file with XmlSerializer.
 * The settings cover the serial link (port, baud rate, protocol), the current selection and view,
 * the main form position, scan and tour options, and the camera, custom-button, panel-state and
 * tour lists. Load reads the whole object from a file. If reading fails, it returns a fresh
 * default instead, centred on the primary screen. Save first copies the live panel forms into
 * States, then writes the public read/write properties. Deserialization starts from the
 * parameterless constructor, so its defaults stay in place for any element missing from the file.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using ALDEREL.PTZ.Core;
using Alderel.Share.Data;
using PTZController.Logic;

namespace PTZController.Core
{
    /// <summary>
    /// This's class aboute Configuration of PTZController 
    /// saved xml file from individual values.
    /// </summary>
    [XmlRoot("configure")]
    public class PtzConfigure
    {
        #region Constant Variable
        /// <summary>
        /// PanelCount matches the two entries in PanelPoints, and CameraCount gives cameras with
        /// addresses 0 to 255, as CameraItemList(count) builds them.
        /// </summary>
        public const int PanelCount = 2;
        public const int CameraCount = 256;
        public const int PresetCount = 127;
        public const int AuxCount = 10;
        public const int CustomCount = 12;
        /// <summary>
        /// Every default custom preset shortcut built in the constructors uses this as its camera
        /// number.
        /// </summary>
        public const int BroadcastAddress = 255;
        public const int CustomizePresetCount = 9;

        public const uint CameraView = 1;
        public const uint PresetView = 2;

        #region Panel location
        private static readonly Point AuxPanelPoint = new Point(216, 498);
        private static readonly Point CustomPanelPoint = new Point(223, -17);


        /// <summary>
        /// Static initializers run in textual order, so AuxPanelPoint and CustomPanelPoint must
        /// stay declared above this array. If they were moved below it, the array would capture
        /// Point.Empty values. The order here (aux, then custom) is the order handed to
        /// PanelStateList.
        /// </summary>
        public static readonly Point[] PanelPoints = { AuxPanelPoint, CustomPanelPoint };

        #endregion
        #endregion
        #region Private Variable

        private const string XmlConfigName = "config.xml";
        private int m_cameraIndex;
        private int m_presetIndex;
        private uint m_viewType;
        /// <summary>
        /// These defaults apply whenever the matching element is missing from the file, since
        /// deserialization starts from the parameterless constructor: protocol "Pelco D" at 2400
        /// baud, clockwise scanning at speed 1.
        /// </summary>
        private string m_protocolName = "Pelco D";
        private string m_comPort;
        private int m_baudRate = 2400;
        private int m_mainFormX;
        private int m_mainFormY;

        private bool m_clockWise = true;
        private int m_scanSpeed = 1;
        private StaySpan _tourSpan;

        private CameraItemList m_cameras;
        private CustomItemList m_customs;
        private PanelStateList m_states;
        private ScanMode _scanWay = ScanMode.presetScan;
        private TourItemCollection _tourItems;
        #endregion

        #region Public Method
        public const int DefaultTourSpan = 5;

        /// <summary>
        /// XmlSerializer calls this constructor as well as application code. It leaves MainFormX
        /// and MainFormY at 0 and builds every list at full size, so a config without list elements
        /// still has all cameras and custom slots.
        /// </summary>
        public PtzConfigure()
        {
            // Picks the first port that Controller.PortNames reports, when there is one; otherwise
            // ComPort stays null.
            if (Controller.PortNames.Length > 0)
                ComPort = Controller.PortNames[0];

            ViewType = 0;
            Cameras = new CameraItemList(CameraCount);
            // This creates CustomizePresetCount (nine) preset shortcuts, followed by blanks up to
            // CustomCount, 12 items in total.
            Customs = new CustomItemList(CustomizePresetCount, CustomCount);
            States = new PanelStateList(PanelPoints, false);
            TourSpan = new StaySpan(DefaultTourSpan, SpanUnit.Second);
            TourItems = new TourItemCollection();
        }

        /// <summary>
        /// Load uses this constructor when no config can be read, so the form opens centred rather
        /// than at (0,0).
        /// </summary>
        public PtzConfigure(Size mainFormSz)
        {
            if (Controller.PortNames.Length > 0)
                ComPort = Controller.PortNames[0];

            ViewType = 0;
            // For a primary screen at (0,0) sized 1920x1080 and a form 800x600, X = (1920-800)/2 =
            // 560 and Y = (1080-600)/2 = 240. Non-primary screens are skipped, and if no screen is
            // primary the position stays (0,0).
            foreach (var scr in Screen.AllScreens)
            {
                if (scr.Primary)
                {
                    m_mainFormX = scr.Bounds.Left + (scr.Bounds.Width - mainFormSz.Width) / 2;
                    m_mainFormY = scr.Bounds.Top + (scr.Bounds.Height - mainFormSz.Height) / 2;
                }
            }

            Cameras = new CameraItemList(CameraCount);
            Customs = new CustomItemList(CustomizePresetCount, CustomCount);
            States = new PanelStateList(PanelPoints, false);

            TourSpan = new StaySpan(DefaultTourSpan, SpanUnit.Second);
            TourItems = new TourItemCollection();
        }

        /// <summary>
        /// Reload config file .
        /// </summary>
        /// <param name="path"></param>
        /// <param name="mainFormSz">size of form with primary function </param>
        /// <returns></returns>
        public static PtzConfigure Load(string path, Size mainFormSz)
        {
            PtzConfigure cfg = null;

            // Any failure, such as a missing file, unreadable XML or a wrong root element, falls
            // into the catch and yields defaults. The caller never sees the error and cannot tell
            // a loaded config from a new one.
            try
            {
                using (TextReader reader = new StreamReader(path))
                {
                    XmlSerializer xs = new XmlSerializer(typeof(PtzConfigure));
                    cfg = xs.Deserialize(reader) as PtzConfigure;
                }
            }
            catch (Exception)
            {
                cfg = new PtzConfigure(mainFormSz);
            }
            return cfg;
        }

        /// <summary>
        /// Overwrites the file at basePath. States must be refreshed from the panels before
        /// Serialize, so the written panel states match the open forms rather than the ones loaded
        /// at startup.
        /// </summary>
        public void Save(string basePath, PanelForm[] panels)
        {
            TextWriter writer = new StreamWriter(basePath);
            XmlSerializer xs = new XmlSerializer(typeof(PtzConfigure));
            m_states.Update(panels);
            xs.Serialize(writer, this);
            writer.Close();
        }

        public override string ToString()
        {
            // Yields, for example, "COM1 2400 Pelco D".
            return String.Format("{0} {1} {2}", this.ComPort, this.BaudRate, this.ProtocolName);
        }

        /// <summary>
        /// whether current protocol use panasonic or not
        /// </summary>
        /// <returns>
        /// true : panasonic protocol, false : not panasonic
        /// </returns>
        public bool IsPanasonic()
        {
            // This is an exact, case-sensitive match against the two names; any other spelling
            // counts as not Panasonic.
            return ProtocolName == "Panasonic V1" || ProtocolName == "Panasonic V2";
        }

        /// <summary>
        /// current selected camera
        /// </summary>
        public int CameraIndex
        {
            get { return m_cameraIndex; }
            set { m_cameraIndex = value; }
        }

        /// <summary>
        /// current selected camere's preset
        /// </summary>
        public int PresetIndex
        {
            get
            { return m_presetIndex; }
            set { m_presetIndex = value; }
        }

        /// <summary>
        /// which form showing current.camera list or preset list
        /// </summary>
        public uint ViewType
        {
            get { return m_viewType; }
            set { m_viewType = value; }
        }

        /// <summary>
        /// current selected ptz's name or one of camera's
        /// </summary>
        public string ProtocolName
        {
            get { return m_protocolName; }
            set { m_protocolName = value; }
        }

        public string ComPort
        {
            get { return m_comPort; }
            set { m_comPort = value; }
        }

        public int BaudRate
        {
            get { return m_baudRate; }
            set { m_baudRate = value; }
        }

        public bool ClockWise
        {
            get { return m_clockWise; }
            set { m_clockWise = value; }
        }

        public int ScanSpeed
        {
            get { return m_scanSpeed; }
            set { m_scanSpeed = value; }
        }

        public int MainFormX
        {
            get { return m_mainFormX; }
            set { m_mainFormX = value; }
        }

        public int MainFormY
        {
            get { return m_mainFormY; }
            set { m_mainFormY = value; }
        }

        public StaySpan TourSpan
        {
            get { return _tourSpan; }
            set { _tourSpan = value; }
        }

        /// <summary>
        /// default camera list by PTZ type
        /// </summary>
        [XmlElement("cameras")]
        public CameraItemList Cameras
        {
            get { return m_cameras; }
            set { m_cameras = value; }
        }

        /// <summary>
        /// default customize presets
        /// </summary>
        [XmlElement("customs")]
        public CustomItemList Customs
        {
            get { return m_customs; }
            set { m_customs = value; }
        }

        /// <summary>
        /// states of two forms
        /// </summary>
        [XmlElement("states")]
        public PanelStateList States
        {
            get { return m_states; }
            set { m_states = value; }
        }

        public ScanMode ScanWay
        {
            get { return _scanWay; }
            set { _scanWay = value; }
        }

        [XmlElement("tourItems")]
        public TourItemCollection TourItems
        {
            get { return _tourItems; }
            set { _tourItems = value; }
        }
        #endregion
    }
}
