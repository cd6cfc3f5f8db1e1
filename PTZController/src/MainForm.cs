using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Alderel.Share;
using ALDEREL.PTZ.Core;
using PTZController.Core;
using PTZController.Logic;

namespace PTZController
{
    /// <summary>
    /// The keyboard window: connection, camera and preset list, pan/tilt, zoom, focus and iris,
    /// the aux and customize panels and the dialogs. Every command goes out through one
    /// Controller; a command that fails is shown in the status line.
    /// </summary>
    public partial class MainForm : Form
    {
        private const string ConfigFileName = "config.xml";
        private const string AdProtocol = "American Dynamics";
        private const string BoschProtocol = "Bosch";
        private static readonly int[] BaudRates = { 1200, 2400, 4800, 9600, 19200, 38400, 57600, 115200 };

        /// <summary>
        /// The remote commands that act as a held button, with the function each runs.
        /// </summary>
        private static readonly Dictionary<Commands, PtzFunction> Motions = new Dictionary<Commands, PtzFunction>
        {
            { Commands.Stop, PtzFunction.Stop },
            { Commands.Up, PtzFunction.TiltUp },
            { Commands.Down, PtzFunction.TiltDown },
            { Commands.Left, PtzFunction.PanLeft },
            { Commands.Right, PtzFunction.PanRight },
            { Commands.ZoomIn, PtzFunction.ZoomIn },
            { Commands.ZoomOut, PtzFunction.ZoomOut },
            { Commands.FocusNear, PtzFunction.FocusNear },
            { Commands.FocusFar, PtzFunction.FocusFar },
            { Commands.IrisOpen, PtzFunction.IrisOpen },
            { Commands.IrisClose, PtzFunction.IrisClose },
        };

        private PtzConfigure m_config;
        private Controller m_controller = new Controller();
        private AuxForm m_auxForm = new AuxForm();
        private BoschAUXForm m_boschAuxForm = new BoschAUXForm();
        private CustomizeForm m_customizeForm = new CustomizeForm();
        private PanelForm m_auxPanel;
        // Set while the form fills its lists, so that no selection event sends a command.
        private bool m_loading;

        public MainForm()
        {
            InitializeComponent();
        }

        public static string ConfigPath
        {
            get { return Path.Combine(Application.StartupPath, ConfigFileName); }
        }

        /// <summary>
        /// The aux panel first and the customize panel second, the order of PtzConfigure.PanelPoints.
        /// </summary>
        private PanelForm[] Panels
        {
            get { return new PanelForm[] { m_auxPanel, m_customizeForm }; }
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            m_config = PtzConfigure.Load(ConfigPath, Size);
            Location = new System.Drawing.Point(m_config.MainFormX, m_config.MainFormY);

            m_auxForm.AuxEvent = Send;
            m_boschAuxForm.AuxEvent = Send;
            m_customizeForm.Customs = m_config.Customs;
            m_customizeForm.CustomizeEvent = RunCustom;
            // The panels go where the saved States put them, beside this window.
            foreach (PanelForm panel in new PanelForm[] { m_auxForm, m_boschAuxForm, m_customizeForm })
            {
                panel.Owner = this;
                panel.StartPosition = FormStartPosition.Manual;
            }
            m_auxPanel = m_config.ProtocolName == BoschProtocol ? (PanelForm)m_boschAuxForm : m_auxForm;

            m_loading = true;
            _protocolCombo.Items.AddRange(Controller.ProtocolNames);
            _protocolCombo.SelectedItem = m_config.ProtocolName;
            _portCombo.Items.AddRange(Controller.PortNames);
            _portCombo.SelectedItem = m_config.ComPort;
            foreach (int baud in BaudRates)
            {
                _baudCombo.Items.Add(baud);
            }
            _baudCombo.SelectedItem = m_config.BaudRate;
            m_loading = false;

            _speedSlider.ValueChanged = _speedSlider_ValueChanged;
            _speedSlider.Value = (_speedSlider.MinValue + _speedSlider.MaxValue) / 2;
            m_controller.SetSpeedRange(_speedSlider.MinValue, _speedSlider.MaxValue);
            Connect();
            ShowList();
            m_controller.Address = (byte)CurrentCamera.Address;
        }

        private void MainForm_Shown(object sender, EventArgs e)
        {
            m_config.States.Apply(Panels);
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            m_config.MainFormX = Left;
            m_config.MainFormY = Top;
            try
            {
                m_config.Save(ConfigPath, Panels);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Configuration not saved");
            }
            m_controller.ClosePort();
        }

        #region Connection

        private void connection_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_loading)
            {
                return;
            }
            // Only the changed choice is taken: a saved port that is not plugged in stays chosen.
            if (sender == _protocolCombo)
            {
                m_config.ProtocolName = (string)_protocolCombo.SelectedItem;
            }
            else if (sender == _portCombo)
            {
                m_config.ComPort = (string)_portCombo.SelectedItem;
            }
            else
            {
                m_config.BaudRate = (int)_baudCombo.SelectedItem;
            }
            Connect();
        }

        /// <summary>
        /// Applies the chosen protocol and opens the chosen port. A port that will not open is
        /// reported in the status line; the program goes on without it.
        /// </summary>
        private void Connect()
        {
            m_controller.ChangeProtocol(m_config.ProtocolName);
            ShowAuxPanel(m_config.ProtocolName == BoschProtocol ? (PanelForm)m_boschAuxForm : m_auxForm);
            m_controller.ClosePort();
            try
            {
                m_controller.OpenPort(m_config.ComPort, m_config.BaudRate);
                _statusLabel.Text = m_config.ToString();
            }
            catch (Exception ex)
            {
                _statusLabel.Text = ex.Message;
            }
        }

        /// <summary>
        /// The Bosch protocol has its own aux panel; the new one takes the place of the old.
        /// </summary>
        private void ShowAuxPanel(PanelForm panel)
        {
            if (panel != m_auxPanel)
            {
                panel.Location = m_auxPanel.Location;
                panel.Visible = m_auxPanel.Visible;
                m_auxPanel.Hide();
                m_auxPanel = panel;
            }
        }

        /// <summary>
        /// Sends through the controller; a function the protocol has not goes to the status line.
        /// With no open port nothing is sent, and the status line keeps the reason.
        /// </summary>
        private void Send(Action send)
        {
            try
            {
                send();
            }
            catch (Exception ex)
            {
                _statusLabel.Text = ex.Message;
            }
        }

        private void Send(PtzFunction function, int value)
        {
            Send(() => m_controller.SendCommand(function, value));
        }

        #endregion

        #region Cameras and presets

        private bool PresetView
        {
            get { return m_config.ViewType == PtzConfigure.PresetView; }
        }

        private CameraItem CurrentCamera
        {
            get { return m_config.Cameras[m_config.CameraIndex]; }
        }

        /// <summary>
        /// Lists the cameras, or the presets of the current camera, and selects the current one.
        /// </summary>
        private void ShowList()
        {
            m_loading = true;
            _cameraList.Items.Clear();
            if (PresetView)
            {
                for (int i = 0; i < CurrentCamera.Presets.Length; i++)
                {
                    _cameraList.Items.Add(string.Format("{0:D3}. {1}", i + 1, CurrentCamera.Presets[i].Name));
                }
                _cameraList.SelectedIndex = m_config.PresetIndex;
            }
            else
            {
                _cameraList.Items.AddRange(m_config.Cameras.Items);
                _cameraList.SelectedIndex = m_config.CameraIndex;
            }
            _viewButton.Caption = PresetView ? "Cameras" : "Presets";
            _viewButton.Invalidate();
            _callButton.Enabled = PresetView;
            _setButton.Enabled = PresetView;
            m_loading = false;
        }

        private void _viewButton_Click(object sender, EventArgs e)
        {
            m_config.ViewType = PresetView ? PtzConfigure.CameraView : PtzConfigure.PresetView;
            ShowList();
        }

        private void _cameraList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_loading || _cameraList.SelectedIndex < 0)
            {
                return;
            }
            if (PresetView)
            {
                m_config.PresetIndex = _cameraList.SelectedIndex;
            }
            else
            {
                m_config.CameraIndex = _cameraList.SelectedIndex;
                m_config.PresetIndex = 0;
                m_controller.Address = (byte)CurrentCamera.Address;
                Send(PtzFunction.SwitchCamera, CurrentCamera.Address);
            }
        }

        private void _callButton_Click(object sender, EventArgs e)
        {
            Send(PtzFunction.GotoPreset, m_config.PresetIndex + 1);
        }

        private void _setButton_Click(object sender, EventArgs e)
        {
            Send(PtzFunction.SetPreset, m_config.PresetIndex + 1);
        }

        #endregion

        #region Pan, tilt, zoom, focus and iris

        private void motionButton_MouseDown(object sender, MouseEventArgs e)
        {
            StartMotion((PtzFunction)((Control)sender).Tag);
        }

        private void motionButton_MouseUp(object sender, MouseEventArgs e)
        {
            StartMotion(PtzFunction.Stop);
        }

        /// <summary>
        /// Pan and tilt go at the slider's speed; the controller sends zoom, focus, iris and the
        /// stop at the protocol's own.
        /// </summary>
        private void StartMotion(PtzFunction function)
        {
            Send(function, _speedSlider.Value);
        }

        private void _speedSlider_ValueChanged(object sender, EventArgs e)
        {
            _speedLabel.Text = _speedSlider.Value.ToString();
        }

        #endregion

        #region Panels and dialogs

        private void _auxButton_Click(object sender, EventArgs e)
        {
            m_auxPanel.Visible = !m_auxPanel.Visible;
        }

        private void _customizeButton_Click(object sender, EventArgs e)
        {
            m_customizeForm.Visible = !m_customizeForm.Visible;
        }

        /// <summary>
        /// A hex item sends its bytes as they are; a function item runs aux on, aux off or go to
        /// preset on its own camera, and the current camera is chosen again afterwards. Blank
        /// buttons do nothing.
        /// </summary>
        private void RunCustom(int index)
        {
            CustomItem item = m_config.Customs[index];
            if (string.IsNullOrEmpty(item.Name))
            {
                return;
            }
            if (item.Command == CustomItem.CustomCommand.HexData)
            {
                Send(() => m_controller.SendCommand(PtzFunction.HexData, item.HexValue));
                return;
            }
            PtzFunction function = PtzFunction.GotoPreset;
            if (item.Mode == CustomItem.FunctionMode.AuxOn)
            {
                function = PtzFunction.Auxopen;
            }
            else if (item.Mode == CustomItem.FunctionMode.AuxOff)
            {
                function = PtzFunction.Auxclose;
            }
            m_controller.Address = (byte)item.Camera;
            Send(PtzFunction.SwitchCamera, item.Camera);
            Send(function, item.Value);
            m_controller.Address = (byte)CurrentCamera.Address;
            Send(PtzFunction.SwitchCamera, CurrentCamera.Address);
        }

        private void _editButton_Click(object sender, EventArgs e)
        {
            EditForm form = new EditForm();
            form.Cameras = m_config.Cameras;
            form.Customs = m_config.Customs.Items;
            if (form.ShowDialog(this) == DialogResult.OK)
            {
                m_config.Customs.Items = form.Customs;
                m_customizeForm.ApplyCustomData();
            }
        }

        private void _menuButton_Click(object sender, EventArgs e)
        {
            if (m_config.IsPanasonic())
            {
                PanasonicMenuForm form = new PanasonicMenuForm();
                form.MenuEvent = Send;
                form.ShowDialog(this);
            }
            else if (m_config.ProtocolName == AdProtocol)
            {
                ADRS422485MenuForm form = new ADRS422485MenuForm();
                form.MenuEvent = Send;
                form.ShowDialog(this);
            }
            else
            {
                MenuForm form = new MenuForm();
                form.MenuEvent = Send;
                form.ShowDialog(this);
            }
        }

        private void _tourButton_Click(object sender, EventArgs e)
        {
            TourForm form = new TourForm();
            form.Controller = m_controller;
            form.Cameras = m_config.Cameras;
            form.TourItems = m_config.TourItems;
            form.Span = m_config.TourSpan;
            form.ScanWay = m_config.ScanWay;
            form.ClockWise = m_config.ClockWise;
            form.ScanSpeed = m_config.ScanSpeed;
            form.ShowDialog(this);
            // The tour points the controller at each item's camera; commands go to the chosen one again.
            m_controller.Address = (byte)CurrentCamera.Address;
            m_config.TourItems = form.TourItems;
            m_config.TourSpan = form.Span;
            m_config.ScanWay = form.ScanWay;
            m_config.ClockWise = form.ClockWise;
            m_config.ScanSpeed = form.ScanSpeed;
        }

        private void _autoScanButton_Click(object sender, EventArgs e)
        {
            AutoScanForm form = new AutoScanForm();
            form.Controller = m_controller;
            form.Speed = m_config.ScanSpeed;
            form.ClockWise = m_config.ClockWise;
            form.ShowDialog(this);
            m_config.ScanSpeed = form.Speed;
            m_config.ClockWise = form.ClockWise;
        }

        #endregion

        #region Remote control

        public void DoGUICommand(Commands command)
        {
            DoGUICommand(command, 0);
        }

        /// <summary>
        /// Does what the matching button does, on the UI thread. Moves, zoom, focus and iris run
        /// until Stop; the camera and preset numbers are zero-based indexes as in the list.
        /// </summary>
        public void DoGUICommand(Commands command, int parameter)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<Commands, int>(DoGUICommand), command, parameter);
                return;
            }
            PtzFunction function;
            if (Motions.TryGetValue(command, out function))
            {
                StartMotion(function);
                return;
            }
            switch (command)
            {
                case Commands.SelectCamera:
                    m_config.ViewType = PtzConfigure.CameraView;
                    ShowList();
                    _cameraList.SelectedIndex = parameter;
                    break;
                case Commands.GotoPreset:
                case Commands.SetPreset:
                    m_config.PresetIndex = parameter;
                    ShowList();
                    if (command == Commands.GotoPreset)
                    {
                        _callButton_Click(this, EventArgs.Empty);
                    }
                    else
                    {
                        _setButton_Click(this, EventArgs.Empty);
                    }
                    break;
                case Commands.Speed:
                    _speedSlider.Value = parameter;
                    break;
                case Commands.ShowAux:
                    _auxButton_Click(this, EventArgs.Empty);
                    break;
                case Commands.ShowCustomize:
                    _customizeButton_Click(this, EventArgs.Empty);
                    break;
            }
        }

        /// <summary>
        /// Pans by x and tilts by y at once, each speed on the slider's scale: x above 0 turns
        /// right and below 0 left, y above 0 tilts down and below 0 up; 0 and 0 stops.
        /// </summary>
        public void DoGUIFreeMove(int x, int y)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<int, int>(DoGUIFreeMove), x, y);
                return;
            }
            byte bits = 0;
            if (x != 0 || y != 0)
            {
                bits = Controller.DirectionMove;
            }
            if (x > 0) bits |= Controller.DirectionRight;
            if (x < 0) bits |= Controller.DirectionLeft;
            if (y > 0) bits |= Controller.DirectionDown;
            if (y < 0) bits |= Controller.DirectionUp;
            byte[] parameters = { bits, (byte)Math.Min(Math.Abs(x), 255), (byte)Math.Min(Math.Abs(y), 255) };
            Send(() => m_controller.SendCommand(PtzFunction.TiltDown, parameters));
        }

        #endregion
    }
}
