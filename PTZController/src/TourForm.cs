/*
 * Edits an ordered list of tour items shown in a list view and runs it in one of two ways: as a
 * timed preset scan, where a 1000 ms timer calls TourItems.Tour, or as a continuous auto pan,
 * where Controller.AutoScan runs on the device. The public properties are read into the controls
 * in Load. Direction, speed and mode are written back in FormClosed, and the default stay time is
 * written back by the Exit handler. State decides which controls UpdateButtonsState enables, and
 * Run, Pause and Stop each branch on ScanWay. Every row edit goes through a helper that changes
 * the view and the collection at the same index.
 */
using Alderel.Share.Controls;
using Alderel.Share.Data;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PTZController.Logic;
using PTZController.Core;

namespace PTZController
{
    /// <summary>
    /// Dialog that edits a list of camera presets with stay times and runs it as a timed preset
    /// tour or as a continuous auto pan. The list view rows and TourItems.Items are kept
    /// index-aligned: every add, edit, delete, move and clear touches both at the same index.
    /// </summary>
    public class TourForm : SkinForm
    {
        /// <summary>
        /// Shared by the Save and Load dialogs. It holds pairs of display text and pattern,
        /// separated by '|'.
        /// </summary>
        const string TourFileFilter = "Tour Configuration Files(*.tour)|*.tour|All Files(*.*)|*.*||";
        const string PromptTitle = "Confirm";
        const string DeletePrompt = "Do you want to delete the selected item?";
        const string ClearPrompt = "Do you want to clear ALL items in the list?";

        #region New Properties

        /// <summary>
        /// The default stay time. Load copies it into _defaultSpanEdit, and it is copied back only
        /// by the Exit and close buttons.
        /// </summary>
        private StaySpan _span;

        public StaySpan Span
        {
            get { return _span; }
            set { _span = value; }
        }

        /// <summary>
        /// Starts as an empty collection, so Load can build an empty list when nothing was
        /// assigned. Loading a file replaces this object.
        /// </summary>
        private TourItemCollection _tourItems = new TourItemCollection();

        public TourItemCollection TourItems
        {
            get { return _tourItems; }
            set { _tourItems = value; }
        }

        /// <summary>
        /// AddItemToShow and EditItemToShow index this by item.Camera. It must therefore be set
        /// before Load whenever TourItems already holds items.
        /// </summary>
        private CameraItemList _cameras;

        public CameraItemList Cameras
        {
            get { return _cameras; }
            set { _cameras = value; }
        }

        /// <summary>
        /// Load reads this to choose the radio button. UpdateScanWay overwrites it from the radios
        /// on Run and on close.
        /// </summary>
        private ScanMode _scanWay;

        public ScanMode ScanWay
        {
            get { return _scanWay; }
            set { _scanWay = value; }
        }

        /// <summary>
        /// True presses the clockwise button on Load. DoStart and FormClosed set it from that
        /// button's pressed state.
        /// </summary>
        private bool m_clockWise;

        public bool ClockWise
        {
            get { return m_clockWise; }
            set { m_clockWise = value; }
        }

        /// <summary>
        /// The speed passed to AutoScan. The slider limits it to the range 1 to 9.
        /// </summary>
        private int m_scanSpeed;

        public int ScanSpeed
        {
            get { return m_scanSpeed; }
            set { m_scanSpeed = value; }
        }

        #endregion
        /// <summary>
        /// Run is allowed from Stopped or Paused. Pause is allowed only from Running. Stop is
        /// allowed from Running or Paused.
        /// </summary>
        public enum TourState
        {
            Running = 0,
            Stopped = 1,
            Paused = 2,
        }
        
        /// <summary>
        /// Starts as Stopped, so every editing control is enabled when the form first loads.
        /// </summary>
        private TourState _state = TourState.Stopped;

        public TourState State
        {
            get { return _state; }
            set { _state = value; }
        }

        /// <summary>
        /// Passed to PresetItemForm and TourItems.Tour, and used directly for AutoScan and Go To.
        /// This class never checks it for null.
        /// </summary>
        private ALDEREL.PTZ.Core.Controller _controller;

        public ALDEREL.PTZ.Core.Controller Controller
        {
            get { return _controller; }
            set { _controller = value; }
        }

        /// <summary>
        /// Seed for the Add dialog: camera 0, preset 0, a -1 second span. Each accepted Add or Edit
        /// replaces it, so the next Add opens with the last values entered.
        /// </summary>
        private PTZController.Logic.TourItem _previousItem = new PTZController.Logic.TourItem(0, 0, new StaySpan(-1, SpanUnit.Second));

        public TourForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters here. The handler is attached before the slider value is set, and the
        /// rows are built before UpdateButtonsState reads the row count.
        /// </summary>
        private void TourForm_Load(object sender, EventArgs e)
        {
            // Subscribed before _speedSlider.Value is set below, so the speed label can follow the
            // restored speed. The designer leaves ValueChanged null.
            this._speedSlider.ValueChanged += new EventHandler(_speedSlider_ValueChanged);
            // Any ScanWay other than presetScan selects the Auto Pan radio.
            _presetScanRadio.Checked = ScanWay == ScanMode.presetScan;
            _autoPanRadio.Checked = !_presetScanRadio.Checked;
            _defaultSpanEdit.Span = this.Span;
            _defaultSpanEdit.ApplyValue();
            // The two direction buttons are set as opposites, so exactly one of them shows as
            // pressed after Load.
            _clockWiseButton.PressedFlag = ClockWise;
            _counterClockWiseButton.PressedFlag = !ClockWise; 
            _speedSlider.Value = ScanSpeed;
            ShowTourItems();
            UpdateButtonsState();
            // The help file is named without a folder, so it is found relative to the process's
            // current directory.
            this.helpProvider1.HelpNamespace = "PTZ Helper.chm";
            ApplyStyle();
            
        }

        /// <summary>
        /// Mirrors the slider value as text. The designer starts both the label and the slider at
        /// 1.
        /// </summary>
        private void _speedSlider_ValueChanged(object sender, EventArgs e)
        {
            _speedLabel.Text = _speedSlider.Value.ToString();
        }

        private void _addButton_Click(object sender, EventArgs e)
        {
            DoAdd();
        }

        /// <summary>
        /// Opens PresetItemForm seeded with the last accepted values. On OK it appends the result
        /// to the collection and to the view, one after the other, so both grow at the same end.
        /// </summary>
        private void DoAdd()
        {
            PresetItemForm dlgForm = new PresetItemForm();
            // find suitable parameters
            dlgForm.Item = this._previousItem;

            // The dialog gets the same camera list and controller that this form uses.
            dlgForm.Cameras = this.Cameras;
            dlgForm.Controller = this.Controller;
            if (dlgForm.ShowDialog() == DialogResult.OK)
            {
                // The item added to the list is dlgForm.Item itself. Only a clone is kept as the
                // seed for the next Add.
                _previousItem = dlgForm.Item.Clone() as TourItem;
                this.TourItems.Items.Add(dlgForm.Item);
                AddItemToShow(dlgForm.Item);
                _presetsListView.Focus();
                // Refreshes the buttons because the row count changed. For example, Clear becomes
                // enabled after the first Add.
                UpdateButtonsState();
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // on both the OK and the Cancel paths.
            dlgForm.Dispose();
        }

        /// <summary>
        /// Builds one row whose columns are camera name, preset name and stay-time text, in the
        /// same order as the column headers. ImageIndex 0 is the not-current icon, and Tag points
        /// at the same TourItem object that is stored in the collection.
        /// </summary>
        private void AddItemToShow(PTZController.Logic.TourItem item)
        {
            string[] subItems = new string[3];
            // Precondition: item.Camera must index Cameras and item.Preset must index that
            // camera's Presets. Loaded items go through here too.
            subItems[0] = this.Cameras[item.Camera].Name;
            subItems[1] = this.Cameras[item.Camera].Presets[item.Preset].Name;
            subItems[2] = item.Span.ToString();
            ListViewItem li = new ListViewItem(subItems);
            li.ImageIndex = 0;
            li.Tag = item;
            // Appends at the end. The caller must append the matching item to TourItems.Items so
            // the indices stay aligned.
            _presetsListView.Items.Add(li);
        }

        /// <summary>
        /// Builds the same three columns as AddItemToShow. Index must be an existing row, because
        /// the row is assigned rather than inserted.
        /// </summary>
        private void EditItemToShow(int index, TourItem item)
        {
            string[] subItems = new string[3];
            subItems[0] = Cameras[item.Camera].Name;
            subItems[1] = Cameras[item.Camera].Presets[item.Preset].Name;
            subItems[2] = item.Span.ToString();
            ListViewItem li = new ListViewItem(subItems);
            li.ImageIndex = 0;
            li.Tag = item;
            // The whole row is replaced, so its icon resets to 0 (not current).
            _presetsListView.Items[index] = li;
        }

        private void _editButton_Click(object sender, EventArgs e)
        {
            DoEdit();
        }

        /// <summary>
        /// Does nothing when no row is selected. MultiSelect is off, so SelectedIndices[0] is the
        /// only selected row.
        /// </summary>
        private void DoEdit()
        {
            if (_presetsListView.SelectedIndices.Count > 0)
            {
                int index = _presetsListView.SelectedIndices[0];
              
                PresetItemForm dlgForm = new PresetItemForm();
                    dlgForm.Controller = Controller;

                // The dialog edits a clone. The list slot is replaced only on OK, so Cancel leaves
                // the stored item as it was.
                dlgForm.Item = this.TourItems.Items[index].Clone() as PTZController.Logic.TourItem;
                dlgForm.Cameras = this.Cameras;
                if (dlgForm.ShowDialog() == DialogResult.OK)
                {
                    // The edited values also become the seed for the next Add.
                    _previousItem = dlgForm.Item.Clone() as TourItem;
                    this.TourItems.Items[index] = dlgForm.Item;
                    EditItemToShow(index, dlgForm.Item);
                    _presetsListView.Focus();
                }
                dlgForm.Dispose();
            }
        }

        /// <summary>
        /// Also handles _closeButton. UpdateButtonsState never disables the close button, so this
        /// handler can run while a scan is active.
        /// </summary>
        private void _exitButton_Click(object sender, EventArgs e)
        {
            // Only the Exit and close buttons copy the default stay time back to Span. Closing the
            // form any other way leaves Span unchanged.
            Span = _defaultSpanEdit.Span;
            // Close raises FormClosed, which stops any active scan and writes the direction, speed
            // and mode back.
            Close();
        }
        

        /// <summary>
        /// List editing, file operations and mode settings are enabled only while Stopped.
        /// UpdateArrow indexes the list view by TourItems.Cursor, so rows must not shift during a
        /// run.
        /// </summary>
        private void UpdateButtonsState()
        {
            // For example, with 3 rows and row 0 selected while Stopped, Up and Top are disabled
            // and Down and Bottom are enabled.
            bool selected = false;
            bool stopped = State == TourState.Stopped;

            int count = _presetsListView.Items.Count;
            int selectedIndex = -1;
            if (_presetsListView.SelectedIndices.Count > 0)
            {
                selectedIndex = _presetsListView.SelectedIndices[0];
                selected = true;
            }

            // Disable when not Stopped
            _addButton.Enabled = stopped;
            _editButton.Enabled = selected && stopped;
            _deleteButton.Enabled = selected && stopped;
            _clearButton.Enabled = stopped;
            // selectedIndex > 0 keeps index - 1 in range for the Up handler, and selectedIndex <
            // count - 1 keeps index + 1 in range for Down.
            _upButton.Enabled = selected && stopped && count > 1 && selectedIndex > 0;
            _downButton.Enabled = selected && stopped && count > 1 && selectedIndex < count - 1;
            _topButton.Enabled = selected && stopped && count > 1 && selectedIndex > 0;
            _bottomButton.Enabled = selected && stopped && count > 1 && selectedIndex < count - 1;

            // Run stays enabled while Paused, so it also serves as resume.
            _runButton.Enabled = State == TourState.Stopped || State == TourState.Paused;
            _pauseButton.Enabled = State == TourState.Running;
            _stopButton.Enabled = State != TourState.Stopped;

            _saveButton.Enabled = stopped;
            _loadButton.Enabled = stopped;
            // Exit is locked while running or paused, but the close button stays usable.
            // FormClosed then stops the scan.
            _exitButton.Enabled = stopped;

            // Disabling the list view blocks selection changes and double-click edits during a
            // run.
            _presetsListView.Enabled = stopped;
            _defaultSpanEdit.Enabled = stopped;
            // Go To needs a selected row because it reads TourItems.Items at the selected index.
            _gotoButton.Enabled = stopped && selectedIndex >= 0;
            // This later assignment replaces the one above and also requires a non-empty list.
            _clearButton.Enabled = stopped && count > 0;
            this._clockWiseButton.Enabled = stopped;
            this._counterClockWiseButton.Enabled = stopped;
            this._speedSlider.Enabled = stopped;
            this._presetScanRadio.Enabled = State == TourState.Stopped;
            this._autoPanRadio.Enabled = State == TourState.Stopped;
            // The mode indicator shows only while the radios are locked, next to the mode that is
            // running.
            this.picAutoPan.Visible = !_autoPanRadio.Enabled && _autoPanRadio.Checked;
            this.picPresetScan.Visible = !_presetScanRadio.Enabled && _presetScanRadio.Checked;
        }
        
        /// <summary>
        /// Routed through DoEdit, so it has the same no-selection guard as the Edit button.
        /// </summary>
        private void _presetsListView_DoubleClick(object sender, EventArgs e)
        {
            DoEdit();
        }

        /// <summary>
        /// Writes the collection itself. The rows only mirror it, so nothing is read back from the
        /// view.
        /// </summary>
        private void _saveButton_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDlg1 = new SaveFileDialog();
            saveFileDlg1.Filter = TourFileFilter;
            if (saveFileDlg1.ShowDialog() == DialogResult.OK)
            {
                string fileName = saveFileDlg1.FileName;
                TourItems.Save(fileName);
            }
        }

        private void _loadButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDlg1 = new OpenFileDialog();
            openFileDlg1.Filter = TourFileFilter;
            if (openFileDlg1.ShowDialog() == DialogResult.OK)
            {
                string fileName = openFileDlg1.FileName;
                // The loaded collection replaces TourItems outright, and the view is rebuilt from
                // it.
                TourItems = TourItemCollection.Load(fileName);
                ShowTourItems();
                UpdateButtonsState();
            }
        }

        /// <summary>
        /// Rebuilds every row from the collection in order, so row i shows Items[i] and every icon
        /// is reset to not-current.
        /// </summary>
        private void ShowTourItems()
        {
            _presetsListView.Items.Clear();
            for (int i = 0; i < TourItems.Items.Count; i++)
            {
                AddItemToShow(TourItems.Items[i]);
            }
        }

        /// <summary>
        /// Asks for confirmation, then removes the row at the same index from both lists.
        /// UpdateButtonsState then disables the buttons that need a selection or a longer list.
        /// </summary>
        private void _deleteButton_Click(object sender, EventArgs e)
        {
            if (_presetsListView.SelectedIndices.Count > 0)
            {
                DialogResult result = MessageBox.Show(TourForm.DeletePrompt, PromptTitle, MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    // The same index is removed from both the view and TourItems to keep them
                    // aligned.
                    int index = _presetsListView.SelectedIndices[0];
                    _presetsListView.Items.RemoveAt(index);
                    TourItems.Items.RemoveAt(index);
                    UpdateButtonsState();
                }
            }
        }

        /// <summary>
        /// Clear is enabled only when the list has rows, and Yes empties the view and the
        /// collection together.
        /// </summary>
        private void _clearButton_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show(TourForm.ClearPrompt, PromptTitle, MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                _presetsListView.Items.Clear();
                TourItems.Items.Clear();
                UpdateButtonsState();
            }
        }

        /// <summary>
        /// Each selection change re-evaluates Edit, Delete, Go To and the four move buttons.
        /// </summary>
        private void _presetsListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateButtonsState();
        }

        private void _upButton_Click(object sender, EventArgs e)
        {
            // Returns -1 when nothing is selected. The move buttons are disabled in that case, so
            // MoveItem is not reached with -1.
            int index = GetSelectedIndex();
            MoveItem(index, index - 1);
        }

        /// <summary>
        /// Down is disabled on the last row, so index + 1 never passes the end.
        /// </summary>
        private void _downButton_Click(object sender, EventArgs e)
        {
            int index = GetSelectedIndex();
            MoveItem(index, index + 1);

        }

        /// <summary>
        /// For example, [A,B,C] with row 2 selected becomes [C,A,B].
        /// </summary>
        private void _topButton_Click(object sender, EventArgs e)
        {
            int index = GetSelectedIndex();
            MoveItem(index, 0);

        }

        /// <summary>
        /// The target is computed before the removal. For [A,B,C] with row 0 selected, the target
        /// is 2; RemoveAt gives [B,C], and Insert at 2 appends, giving [B,C,A].
        /// </summary>
        private void _bottomButton_Click(object sender, EventArgs e)
        {
            int index = GetSelectedIndex();
            MoveItem(index, _presetsListView.Items.Count - 1);
        }

        /// <summary>
        /// With MultiSelect off, this returns the single selected row, or -1 when none is selected.
        /// </summary>
        private int GetSelectedIndex()
        {
            int index = -1;

            if (_presetsListView.SelectedIndices.Count > 0)
            {
                index = _presetsListView.SelectedIndices[0];
            }
            return index;
        }

        /// <summary>
        /// Removes the row at source and inserts it at target; the rows in between shift. Example:
        /// [A,B,C,D] with source 3 and target 0 gives [D,A,B,C]. The same move is applied to
        /// TourItems to keep the indices aligned.
        /// </summary>
        private void MoveItem(int source, int target)
        {
            // The same ListViewItem object is reinserted, so its Tag and icon move with it.
            ListViewItem sourceItem = _presetsListView.Items[source];
            _presetsListView.Items.RemoveAt(source);
            _presetsListView.Items.Insert(target, sourceItem);

            // The identical remove-then-insert on the collection reproduces the row order exactly,
            // including the shift of the rows in between.
            TourItem sourceConfig = TourItems.Items[source];
            TourItems.Items.RemoveAt(source);
            TourItems.Items.Insert(target, sourceConfig);

            // Reselecting the moved row lets repeated Up/Down clicks keep moving the same item.
            _presetsListView.Items[target].Selected = true;
            _presetsListView.Focus();
        }


        /// <summary>
        /// The mode is read from the radios first so DoStart branches on it. The radios are
        /// disabled unless Stopped, so a resume from Paused keeps the mode that was running.
        /// </summary>
        private void _runButton_Click(object sender, EventArgs e)
        {
            UpdateScanWay();       
            DoStart();
        }

        /// <summary>
        /// Any state other than Preset Scan checked maps to autoPan.
        /// </summary>
        private void UpdateScanWay()
        {
            if (_presetScanRadio.Checked)
                this.ScanWay = ScanMode.presetScan;
            else
                this.ScanWay = ScanMode.autoPan;
        }

        private void DoStart()
        {
            // Only _clockWiseButton is read, so any state where it is not pressed runs
            // counter-clockwise.
            ClockWise = _clockWiseButton.PressedFlag;
            // The slider value is captured at Run time. The slider is locked afterwards, so the
            // speed cannot change mid-run.
            this.ScanSpeed = _speedSlider.Value;

            if (ScanWay == ScanMode.presetScan)
            {
                // Only a start from Stopped resets the tour and sends the first step at once. A
                // start from Paused only re-enables the timer, so the tour continues from its
                // current Cursor.
                bool newState = State == TourState.Stopped;
                TourItems.Start(newState);

                if (newState)
                {
                    // Tour receives the controller and the default stay time as it is currently
                    // set in the editor.
                    TourItems.Tour(this.Controller, _defaultSpanEdit.Span);
                }

                // From now on, each timer tick performs the next Tour call.
                _tourTimer.Enabled = true;
                // In preset scan both direction buttons show the plain disabled image. In auto pan
                // the chosen direction keeps a selected-looking disabled image while locked.
                _clockWiseButton.Disable = PTZController.Properties.Resources.btn_clockwise_dis;
                _counterClockWiseButton.Disable = PTZController.Properties.Resources.btn_counterclockwise_dis;

                // Marks the Cursor row. With an empty list, UpdateArrow changes nothing.
                UpdateArrow();
            }
            else
            {
                _clockWiseButton.Disable = ClockWise ? PTZController.Properties.Resources.btn_clockwise_select_disable : PTZController.Properties.Resources.btn_clockwise_dis;
                _counterClockWiseButton.Disable = ClockWise ? PTZController.Properties.Resources.btn_counterclockwise_dis : PTZController.Properties.Resources.btn_counterclockwise_select_disable;
                // Auto pan runs on the device with the chosen direction and speed. No timer is
                // used in this mode.
                _controller.AutoScan(true,ClockWise,ScanSpeed);
            }
            
            // State is set only after the device commands are sent, and then UpdateButtonsState
            // locks editing and shows the mode indicator.
            State = TourState.Running;
            UpdateButtonsState();
        }

        private void _pauseButton_Click(object sender, EventArgs e)
        {
            DoPause();
        }

        private void DoPause()
        {
            // State is set first. A tick already queued then sees a state other than Running and
            // does nothing.
            State = TourState.Paused;
            if (ScanWay == ScanMode.presetScan)
            {
                // Pausing a preset scan only stops the timer. Cursor is left as it is for resume.
                _tourTimer.Enabled = false;
            }
            else
            {
                // Auto pan is halted with AutoScan(false). Resume sends AutoScan(true) again from
                // DoStart.
                _controller.AutoScan(false, ClockWise, ScanSpeed);
            }
            UpdateButtonsState();
        }

        private void _stopButton_Click(object sender, EventArgs e)
        {
            DoStop();
        }

        private void DoStop()
        {
            // State is set first so that a tick arriving during the stop finds the tour not
            // Running.
            State = TourState.Stopped;

            if (ScanWay == ScanMode.presetScan)
            {
                _tourTimer.Enabled = false;

                // Clears the current-row icon on every row, since Stop can happen at any Cursor.
                for (int i = 0; i < _presetsListView.Items.Count; i++)
                {
                    _presetsListView.Items[i].ImageIndex = 0;
                }
                // The icons are cleared here because ShowTourItems is not called on Stop.
                TourItems.Stop();
            }
            else
            {
                // Auto pan sends the same AutoScan(false) as Pause. For this mode, Stop differs
                // from Pause only in the State it leaves behind.
                _controller.AutoScan(false,ClockWise, ScanSpeed);
            }
            UpdateButtonsState();
        }

        /// <summary>
        /// Runs only while State is Running, so Pause and Stop take effect even if a tick was
        /// already queued.
        /// </summary>
        private void _tourTimer_Tick(object sender, EventArgs e)
        {
            // The timer ticks every 1000 ms. Each tick moves the arrow to the current Cursor and
            // then calls Tour with the current default stay time.
            if (_state == TourState.Running)
            {
                // UpdateArrow runs before Tour, so the arrow marks the Cursor left by the previous
                // Tour call.
                UpdateArrow();
                TourItems.Tour(this.Controller, _defaultSpanEdit.Span);
            }
        }

        /// <summary>
        /// Also runs once in DoStart, so the first row is marked as soon as a new tour starts.
        /// </summary>
        private void UpdateArrow()
        {
            // Clears the icon on the row before Cursor, wrapping to the last row when Cursor is 0,
            // then marks Cursor. Example: with 4 rows and Cursor 0, row 3 is cleared and row 0 is
            // marked. Precondition: Cursor is less than the row count. An empty list is skipped.
            int current = this.TourItems.Cursor;

            if (_presetsListView.Items.Count > 0)
            {
                if (current > 0)
                {
                    _presetsListView.Items[current - 1].ImageIndex = 0;
                }
                else
                {
                    _presetsListView.Items[_presetsListView.Items.Count - 1].ImageIndex = 0;
                }
                _presetsListView.Items[current].ImageIndex = 1;
            }
        }

        /// <summary>
        /// Can run while State is Running or Paused, because the close button is never disabled.
        /// </summary>
        private void TourForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A running or paused tour or pan is stopped, so the camera is not left scanning after
            // the dialog closes. The settings are then written back to the properties for the
            // caller.
            if (State != TourState.Stopped)
            {
                DoStop();
            }
            // These values are read from the controls, so direction, speed and mode changes are
            // kept even if Run was never pressed.
            ClockWise = _clockWiseButton.PressedFlag ;
            ScanSpeed = _speedSlider.Value;
            UpdateScanWay();
        }

        /// <summary>
        /// Enabled only while Stopped with a row selected. It sends three commands, and
        /// Controller.Address is restored between the second and the third.
        /// </summary>
        private void _goToPresetButton_Click(object sender, EventArgs e)
        {
            if (_presetsListView.SelectedIndices.Count > 0)
            {
                int index = _presetsListView.SelectedIndices[0];

                // The address is saved so it can be restored after the item's camera has been
                // addressed.
                byte oldAddress = this.Controller.Address;

                // The controller is pointed at the item's camera only for this command pair. The
                // byte cast keeps the low 8 bits of Camera.
                this.Controller.Address = (byte)this.TourItems.Items[index].Camera;
                this.Controller.SendCommand(ALDEREL.PTZ.Core.PtzFunction.SwitchCamera, this.TourItems.Items[index].Camera);
                // Preset is used as a zero-based index into Presets, so the command gets Preset +
                // 1. For example, Preset 0 sends 1.
                this.Controller.SendCommand(ALDEREL.PTZ.Core.PtzFunction.GotoPreset, this.TourItems.Items[index].Preset + 1);
                // restore this controller's address
                this.Controller.Address = oldAddress;
                // The previous address is restored and the camera is switched back, so later
                // commands go to the camera that was active before.
                this.Controller.SendCommand(ALDEREL.PTZ.Core.PtzFunction.SwitchCamera, oldAddress);

                // Focus returns to the list so the selection stays visible for further actions.
                _presetsListView.Focus();
            }
        }

        private void _clockWiseButton_Click(object sender, EventArgs e)
        {
            // Click comes before this latch button's own MouseClick sets it, so a button not yet
            // pressed is being pressed now and the other direction button is cleared.
            if (_clockWiseButton.PressedFlag == false)
                _counterClockWiseButton.PressedFlag = false;
        }

        /// <summary>
        /// Mirrors the clockwise handler. Pressing either direction button releases the other.
        /// </summary>
        private void _counterClockWiseButton_Click(object sender, EventArgs e)
        {
            if (_counterClockWiseButton.PressedFlag == false)
                _clockWiseButton.PressedFlag = false;
        }


        /// <summary>
        /// Opens the same help file and topic that helpProvider1 is set up with.
        /// </summary>
        private void helpButton_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, "PTZ Helper.chm", HelpNavigator.Topic, "Reference\\AutoScanDialog.htm");
        }

        private void _defaultSpanEdit_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// components owns the timer and the image list, which are created with it in
        /// InitializeComponent, so disposing it releases both.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the controls and sets the values the code above relies on: a 1000 ms tour timer,
        /// a slider range of 1 to 9, a default stay time of 5 seconds, and image list slots 0 and 1
        /// for the row icons. It wires every handler except the slider's ValueChanged, which Load
        /// attaches.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TourForm));
            Alderel.Share.Data.StaySpan staySpan1 = new Alderel.Share.Data.StaySpan();
            this._tourTimer = new System.Windows.Forms.Timer(this.components);
            this._counterClockWiseButton = new Alderel.Share.Controls.ctlSkinButton();
            this._clockWiseButton = new Alderel.Share.Controls.ctlSkinButton();
            this._speedLabel = new System.Windows.Forms.Label();
            this._autoPanRadio = new System.Windows.Forms.RadioButton();
            this._presetScanRadio = new System.Windows.Forms.RadioButton();
            this._presetsListView = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this._statesImageList = new System.Windows.Forms.ImageList(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this._defaultSpanEdit = new Alderel.Share.Controls.ctlTimeSpanEdit();
            this._addButton = new Alderel.Share.Controls.ctlSkinButton();
            this._editButton = new Alderel.Share.Controls.ctlSkinButton();
            this._deleteButton = new Alderel.Share.Controls.ctlSkinButton();
            this._clearButton = new Alderel.Share.Controls.ctlSkinButton();
            this._upButton = new Alderel.Share.Controls.ctlSkinButton();
            this._downButton = new Alderel.Share.Controls.ctlSkinButton();
            this._topButton = new Alderel.Share.Controls.ctlSkinButton();
            this._bottomButton = new Alderel.Share.Controls.ctlSkinButton();
            this._gotoButton = new Alderel.Share.Controls.ctlSkinButton();
            this._saveButton = new Alderel.Share.Controls.ctlSkinButton();
            this._loadButton = new Alderel.Share.Controls.ctlSkinButton();
            this._runButton = new Alderel.Share.Controls.ctlSkinButton();
            this._pauseButton = new Alderel.Share.Controls.ctlSkinButton();
            this._stopButton = new Alderel.Share.Controls.ctlSkinButton();
            this._exitButton = new Alderel.Share.Controls.ctlSkinButton();
            this._speedSlider = new Alderel.Share.Controls.ctlSkinSlider();
            this._closeButton = new Alderel.Share.Controls.ctlSkinButton();
            this.titleLabel = new System.Windows.Forms.Label();
            this.helpButton = new Alderel.Share.Controls.ctlSkinButton();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.picPresetScan = new System.Windows.Forms.PictureBox();
            this.picAutoPan = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this._counterClockWiseButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._clockWiseButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._addButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._editButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._deleteButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._clearButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._upButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._downButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._topButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._bottomButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gotoButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._saveButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._loadButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._runButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pauseButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._stopButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._exitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._closeButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPresetScan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAutoPan)).BeginInit();
            this.SuspendLayout();
            // 
            // _tourTimer
            // 
            this._tourTimer.Interval = 1000;
            this._tourTimer.Tick += new System.EventHandler(this._tourTimer_Tick);
            // 
            // _counterClockWiseButton
            // 
            this._counterClockWiseButton.BackColor = System.Drawing.Color.Transparent;
            this._counterClockWiseButton.Caption = null;
            this._counterClockWiseButton.Disable = PTZController.Properties.Resources.btn_counterclockwise_dis;
            this._counterClockWiseButton.Hover = PTZController.Properties.Resources.btn_counterclockwise_hover;
            this._counterClockWiseButton.Image = PTZController.Properties.Resources.btn_counterclockwise_normal;
            this._counterClockWiseButton.Location = new System.Drawing.Point(204, 399);
            this._counterClockWiseButton.Name = "_counterClockWiseButton";
            this._counterClockWiseButton.Normal = PTZController.Properties.Resources.btn_counterclockwise_normal;
            this._counterClockWiseButton.PressButton = true;
            this._counterClockWiseButton.Pressed = PTZController.Properties.Resources.btn_counterclockwise_press;
            this._counterClockWiseButton.PressedFlag = false;
            this._counterClockWiseButton.Size = new System.Drawing.Size(44, 44);
            this._counterClockWiseButton.TabIndex = 23;
            this._counterClockWiseButton.TabStop = false;
            this._counterClockWiseButton.TextColor = System.Drawing.Color.Black;
            this._counterClockWiseButton.TextFont = null;
            this._counterClockWiseButton.Click += new System.EventHandler(this._counterClockWiseButton_Click);
            // 
            // _clockWiseButton
            // 
            this._clockWiseButton.BackColor = System.Drawing.Color.Transparent;
            this._clockWiseButton.Caption = null;
            this._clockWiseButton.Disable = PTZController.Properties.Resources.btn_clockwise_dis;
            this._clockWiseButton.Hover = PTZController.Properties.Resources.btn_clockwise_hover;
            this._clockWiseButton.Image = PTZController.Properties.Resources.btn_clockwise_normal;
            this._clockWiseButton.Location = new System.Drawing.Point(144, 399);
            this._clockWiseButton.Name = "_clockWiseButton";
            this._clockWiseButton.Normal = PTZController.Properties.Resources.btn_clockwise_normal;
            this._clockWiseButton.PressButton = true;
            this._clockWiseButton.Pressed = PTZController.Properties.Resources.btn_clockwise_press;
            this._clockWiseButton.PressedFlag = false;
            this._clockWiseButton.Size = new System.Drawing.Size(44, 44);
            this._clockWiseButton.TabIndex = 24;
            this._clockWiseButton.TabStop = false;
            this._clockWiseButton.TextColor = System.Drawing.Color.Black;
            this._clockWiseButton.TextFont = null;
            this._clockWiseButton.Click += new System.EventHandler(this._clockWiseButton_Click);
            // 
            // _speedLabel
            // 
            this._speedLabel.BackColor = System.Drawing.Color.Transparent;
            this._speedLabel.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._speedLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(49)))), ((int)(((byte)(90)))));
            this._speedLabel.Location = new System.Drawing.Point(474, 406);
            this._speedLabel.Name = "_speedLabel";
            this._speedLabel.Size = new System.Drawing.Size(26, 29);
            this._speedLabel.TabIndex = 20;
            this._speedLabel.Text = "1";
            this._speedLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _autoPanRadio
            // 
            this._autoPanRadio.AutoSize = true;
            this._autoPanRadio.BackColor = System.Drawing.Color.Transparent;
            this._autoPanRadio.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._autoPanRadio.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(50)))), ((int)(((byte)(91)))));
            this._autoPanRadio.Location = new System.Drawing.Point(18, 368);
            this._autoPanRadio.Name = "_autoPanRadio";
            this._autoPanRadio.Size = new System.Drawing.Size(84, 20);
            this._autoPanRadio.TabIndex = 20;
            this._autoPanRadio.TabStop = true;
            this._autoPanRadio.Text = "Auto Pan";
            this._autoPanRadio.UseVisualStyleBackColor = false;
            // 
            // _presetScanRadio
            // 
            this._presetScanRadio.AutoSize = true;
            this._presetScanRadio.BackColor = System.Drawing.Color.Transparent;
            this._presetScanRadio.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._presetScanRadio.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(50)))), ((int)(((byte)(91)))));
            this._presetScanRadio.Location = new System.Drawing.Point(19, 43);
            this._presetScanRadio.Name = "_presetScanRadio";
            this._presetScanRadio.Size = new System.Drawing.Size(102, 20);
            this._presetScanRadio.TabIndex = 21;
            this._presetScanRadio.TabStop = true;
            this._presetScanRadio.Text = "Preset Scan";
            this._presetScanRadio.UseVisualStyleBackColor = false;
            // 
            // _presetsListView
            // 
            this._presetsListView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(238)))), ((int)(((byte)(233)))));
            this._presetsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this._presetsListView.FullRowSelect = true;
            this._presetsListView.HideSelection = false;
            this._presetsListView.Location = new System.Drawing.Point(24, 72);
            this._presetsListView.MultiSelect = false;
            this._presetsListView.Name = "_presetsListView";
            this._presetsListView.Size = new System.Drawing.Size(392, 256);
            this._presetsListView.SmallImageList = this._statesImageList;
            this._presetsListView.TabIndex = 31;
            this._presetsListView.UseCompatibleStateImageBehavior = false;
            this._presetsListView.View = System.Windows.Forms.View.Details;
            this._presetsListView.SelectedIndexChanged += new System.EventHandler(this._presetsListView_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Camera";
            this.columnHeader1.Width = 90;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Preset";
            this.columnHeader2.Width = 90;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Stay Time";
            this.columnHeader3.Width = 150;
            // 
            // _statesImageList
            // 
            this._statesImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("_statesImageList.ImageStream")));
            this._statesImageList.TransparentColor = System.Drawing.Color.Transparent;
            this._statesImageList.Images.SetKeyName(0, "notcurrentSend.bmp");
            this._statesImageList.Images.SetKeyName(1, "currentSend.bmp");
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(50)))), ((int)(((byte)(91)))));
            this.label1.Location = new System.Drawing.Point(20, 334);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(117, 23);
            this.label1.TabIndex = 35;
            this.label1.Text = "Default Stay Time: ";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _defaultSpanEdit
            // 
            this._defaultSpanEdit.Location = new System.Drawing.Point(137, 334);
            this._defaultSpanEdit.Name = "_defaultSpanEdit";
            this._defaultSpanEdit.Size = new System.Drawing.Size(108, 23);
            staySpan1.Unit = Alderel.Share.Data.SpanUnit.Second;
            staySpan1.Value = 5;
            this._defaultSpanEdit.Span = staySpan1;
            this._defaultSpanEdit.TabIndex = 32;
            this._defaultSpanEdit.Load += new System.EventHandler(this._defaultSpanEdit_Load);
            // 
            // _addButton
            // 
            this._addButton.BackColor = System.Drawing.Color.Transparent;
            this._addButton.Caption = "Add";
            this._addButton.Disable = PTZController.Properties.Resources.btn_little_dis;
            this._addButton.Hover = PTZController.Properties.Resources.btn_little_hover;
            this._addButton.Image = PTZController.Properties.Resources.btn_little_normal;
            this._addButton.Location = new System.Drawing.Point(424, 72);
            this._addButton.Name = "_addButton";
            this._addButton.Normal = PTZController.Properties.Resources.btn_little_normal;
            this._addButton.PressButton = false;
            this._addButton.Pressed = PTZController.Properties.Resources.btn_little_press;
            this._addButton.PressedFlag = false;
            this._addButton.Size = new System.Drawing.Size(77, 23);
            this._addButton.TabIndex = 36;
            this._addButton.TabStop = false;
            this._addButton.TextColor = System.Drawing.Color.White;
            this._addButton.TextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._addButton.Click += new System.EventHandler(this._addButton_Click);
            // 
            // _editButton
            // 
            this._editButton.BackColor = System.Drawing.Color.Transparent;
            this._editButton.Caption = "Edit";
            this._editButton.Disable = PTZController.Properties.Resources.btn_little_dis;
            this._editButton.Hover = PTZController.Properties.Resources.btn_little_hover;
            this._editButton.Image = PTZController.Properties.Resources.btn_little_normal;
            this._editButton.Location = new System.Drawing.Point(424, 101);
            this._editButton.Name = "_editButton";
            this._editButton.Normal = PTZController.Properties.Resources.btn_little_normal;
            this._editButton.PressButton = false;
            this._editButton.Pressed = PTZController.Properties.Resources.btn_little_press;
            this._editButton.PressedFlag = false;
            this._editButton.Size = new System.Drawing.Size(77, 23);
            this._editButton.TabIndex = 36;
            this._editButton.TabStop = false;
            this._editButton.TextColor = System.Drawing.Color.White;
            this._editButton.TextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._editButton.Click += new System.EventHandler(this._editButton_Click);
            // 
            // _deleteButton
            // 
            this._deleteButton.BackColor = System.Drawing.Color.Transparent;
            this._deleteButton.Caption = "Delete";
            this._deleteButton.Disable = PTZController.Properties.Resources.btn_little_dis;
            this._deleteButton.Hover = PTZController.Properties.Resources.btn_little_hover;
            this._deleteButton.Image = PTZController.Properties.Resources.btn_little_normal;
            this._deleteButton.Location = new System.Drawing.Point(424, 130);
            this._deleteButton.Name = "_deleteButton";
            this._deleteButton.Normal = PTZController.Properties.Resources.btn_little_normal;
            this._deleteButton.PressButton = false;
            this._deleteButton.Pressed = PTZController.Properties.Resources.btn_little_press;
            this._deleteButton.PressedFlag = false;
            this._deleteButton.Size = new System.Drawing.Size(77, 23);
            this._deleteButton.TabIndex = 36;
            this._deleteButton.TabStop = false;
            this._deleteButton.TextColor = System.Drawing.Color.White;
            this._deleteButton.TextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._deleteButton.Click += new System.EventHandler(this._deleteButton_Click);
            // 
            // _clearButton
            // 
            this._clearButton.BackColor = System.Drawing.Color.Transparent;
            this._clearButton.Caption = "Clear";
            this._clearButton.Disable = PTZController.Properties.Resources.btn_little_dis;
            this._clearButton.Hover = PTZController.Properties.Resources.btn_little_hover;
            this._clearButton.Image = PTZController.Properties.Resources.btn_little_normal;
            this._clearButton.Location = new System.Drawing.Point(424, 159);
            this._clearButton.Name = "_clearButton";
            this._clearButton.Normal = PTZController.Properties.Resources.btn_little_normal;
            this._clearButton.PressButton = false;
            this._clearButton.Pressed = PTZController.Properties.Resources.btn_little_press;
            this._clearButton.PressedFlag = false;
            this._clearButton.Size = new System.Drawing.Size(77, 23);
            this._clearButton.TabIndex = 36;
            this._clearButton.TabStop = false;
            this._clearButton.TextColor = System.Drawing.Color.White;
            this._clearButton.TextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._clearButton.Click += new System.EventHandler(this._clearButton_Click);
            // 
            // _upButton
            // 
            this._upButton.BackColor = System.Drawing.Color.Transparent;
            this._upButton.Caption = "Up";
            this._upButton.Disable = PTZController.Properties.Resources.btn_little_dis;
            this._upButton.Hover = PTZController.Properties.Resources.btn_little_hover;
            this._upButton.Image = PTZController.Properties.Resources.btn_little_normal;
            this._upButton.Location = new System.Drawing.Point(424, 188);
            this._upButton.Name = "_upButton";
            this._upButton.Normal = PTZController.Properties.Resources.btn_little_normal;
            this._upButton.PressButton = false;
            this._upButton.Pressed = PTZController.Properties.Resources.btn_little_press;
            this._upButton.PressedFlag = false;
            this._upButton.Size = new System.Drawing.Size(77, 23);
            this._upButton.TabIndex = 36;
            this._upButton.TabStop = false;
            this._upButton.TextColor = System.Drawing.Color.White;
            this._upButton.TextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._upButton.Click += new System.EventHandler(this._upButton_Click);
            // 
            // _downButton
            // 
            this._downButton.BackColor = System.Drawing.Color.Transparent;
            this._downButton.Caption = "Down";
            this._downButton.Disable = PTZController.Properties.Resources.btn_little_dis;
            this._downButton.Hover = PTZController.Properties.Resources.btn_little_hover;
            this._downButton.Image = PTZController.Properties.Resources.btn_little_normal;
            this._downButton.Location = new System.Drawing.Point(424, 217);
            this._downButton.Name = "_downButton";
            this._downButton.Normal = PTZController.Properties.Resources.btn_little_normal;
            this._downButton.PressButton = false;
            this._downButton.Pressed = PTZController.Properties.Resources.btn_little_press;
            this._downButton.PressedFlag = false;
            this._downButton.Size = new System.Drawing.Size(77, 23);
            this._downButton.TabIndex = 36;
            this._downButton.TabStop = false;
            this._downButton.TextColor = System.Drawing.Color.White;
            this._downButton.TextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._downButton.Click += new System.EventHandler(this._downButton_Click);
            // 
            // _topButton
            // 
            this._topButton.BackColor = System.Drawing.Color.Transparent;
            this._topButton.Caption = "Top";
            this._topButton.Disable = PTZController.Properties.Resources.btn_little_dis;
            this._topButton.Hover = PTZController.Properties.Resources.btn_little_hover;
            this._topButton.Image = PTZController.Properties.Resources.btn_little_normal;
            this._topButton.Location = new System.Drawing.Point(424, 246);
            this._topButton.Name = "_topButton";
            this._topButton.Normal = PTZController.Properties.Resources.btn_little_normal;
            this._topButton.PressButton = false;
            this._topButton.Pressed = PTZController.Properties.Resources.btn_little_press;
            this._topButton.PressedFlag = false;
            this._topButton.Size = new System.Drawing.Size(77, 23);
            this._topButton.TabIndex = 36;
            this._topButton.TabStop = false;
            this._topButton.TextColor = System.Drawing.Color.White;
            this._topButton.TextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._topButton.Click += new System.EventHandler(this._topButton_Click);
            // 
            // _bottomButton
            // 
            this._bottomButton.BackColor = System.Drawing.Color.Transparent;
            this._bottomButton.Caption = "Bottom";
            this._bottomButton.Disable = PTZController.Properties.Resources.btn_little_dis;
            this._bottomButton.Hover = PTZController.Properties.Resources.btn_little_hover;
            this._bottomButton.Image = PTZController.Properties.Resources.btn_little_normal;
            this._bottomButton.Location = new System.Drawing.Point(424, 275);
            this._bottomButton.Name = "_bottomButton";
            this._bottomButton.Normal = PTZController.Properties.Resources.btn_little_normal;
            this._bottomButton.PressButton = false;
            this._bottomButton.Pressed = PTZController.Properties.Resources.btn_little_press;
            this._bottomButton.PressedFlag = false;
            this._bottomButton.Size = new System.Drawing.Size(77, 23);
            this._bottomButton.TabIndex = 36;
            this._bottomButton.TabStop = false;
            this._bottomButton.TextColor = System.Drawing.Color.White;
            this._bottomButton.TextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._bottomButton.Click += new System.EventHandler(this._bottomButton_Click);
            // 
            // _gotoButton
            // 
            this._gotoButton.BackColor = System.Drawing.Color.Transparent;
            this._gotoButton.Caption = "Go To";
            this._gotoButton.Disable = PTZController.Properties.Resources.btn_little_dis;
            this._gotoButton.Hover = PTZController.Properties.Resources.btn_little_hover;
            this._gotoButton.Image = PTZController.Properties.Resources.btn_little_normal;
            this._gotoButton.Location = new System.Drawing.Point(424, 304);
            this._gotoButton.Name = "_gotoButton";
            this._gotoButton.Normal = PTZController.Properties.Resources.btn_little_normal;
            this._gotoButton.PressButton = false;
            this._gotoButton.Pressed = PTZController.Properties.Resources.btn_little_press;
            this._gotoButton.PressedFlag = false;
            this._gotoButton.Size = new System.Drawing.Size(77, 23);
            this._gotoButton.TabIndex = 36;
            this._gotoButton.TabStop = false;
            this._gotoButton.TextColor = System.Drawing.Color.White;
            this._gotoButton.TextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._gotoButton.Click += new System.EventHandler(this._goToPresetButton_Click);
            // 
            // _saveButton
            // 
            this._saveButton.BackColor = System.Drawing.Color.Transparent;
            this._saveButton.Caption = "Save";
            this._saveButton.Disable = PTZController.Properties.Resources.btn_little_dis;
            this._saveButton.Hover = PTZController.Properties.Resources.btn_little_hover;
            this._saveButton.Image = PTZController.Properties.Resources.btn_little_normal;
            this._saveButton.Location = new System.Drawing.Point(256, 334);
            this._saveButton.Name = "_saveButton";
            this._saveButton.Normal = PTZController.Properties.Resources.btn_little_normal;
            this._saveButton.PressButton = false;
            this._saveButton.Pressed = PTZController.Properties.Resources.btn_little_press;
            this._saveButton.PressedFlag = false;
            this._saveButton.Size = new System.Drawing.Size(77, 23);
            this._saveButton.TabIndex = 36;
            this._saveButton.TabStop = false;
            this._saveButton.TextColor = System.Drawing.Color.White;
            this._saveButton.TextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._saveButton.Click += new System.EventHandler(this._saveButton_Click);
            // 
            // _loadButton
            // 
            this._loadButton.BackColor = System.Drawing.Color.Transparent;
            this._loadButton.Caption = "Load";
            this._loadButton.Disable = PTZController.Properties.Resources.btn_little_dis;
            this._loadButton.Hover = PTZController.Properties.Resources.btn_little_hover;
            this._loadButton.Image = PTZController.Properties.Resources.btn_little_normal;
            this._loadButton.Location = new System.Drawing.Point(339, 334);
            this._loadButton.Name = "_loadButton";
            this._loadButton.Normal = PTZController.Properties.Resources.btn_little_normal;
            this._loadButton.PressButton = false;
            this._loadButton.Pressed = PTZController.Properties.Resources.btn_little_press;
            this._loadButton.PressedFlag = false;
            this._loadButton.Size = new System.Drawing.Size(77, 23);
            this._loadButton.TabIndex = 36;
            this._loadButton.TabStop = false;
            this._loadButton.TextColor = System.Drawing.Color.White;
            this._loadButton.TextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._loadButton.Click += new System.EventHandler(this._loadButton_Click);
            // 
            // _runButton
            // 
            this._runButton.BackColor = System.Drawing.Color.Transparent;
            this._runButton.Caption = "Run";
            this._runButton.Disable = PTZController.Properties.Resources.btn_little_dis;
            this._runButton.Hover = PTZController.Properties.Resources.btn_little_hover;
            this._runButton.Image = PTZController.Properties.Resources.btn_little_normal;
            this._runButton.Location = new System.Drawing.Point(100, 466);
            this._runButton.Name = "_runButton";
            this._runButton.Normal = PTZController.Properties.Resources.btn_little_normal;
            this._runButton.PressButton = false;
            this._runButton.Pressed = PTZController.Properties.Resources.btn_little_press;
            this._runButton.PressedFlag = false;
            this._runButton.Size = new System.Drawing.Size(77, 23);
            this._runButton.TabIndex = 36;
            this._runButton.TabStop = false;
            this._runButton.TextColor = System.Drawing.Color.White;
            this._runButton.TextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._runButton.Click += new System.EventHandler(this._runButton_Click);
            // 
            // _pauseButton
            // 
            this._pauseButton.BackColor = System.Drawing.Color.Transparent;
            this._pauseButton.Caption = "Pause";
            this._pauseButton.Disable = PTZController.Properties.Resources.btn_little_dis;
            this._pauseButton.Hover = PTZController.Properties.Resources.btn_little_hover;
            this._pauseButton.Image = PTZController.Properties.Resources.btn_little_normal;
            this._pauseButton.Location = new System.Drawing.Point(183, 466);
            this._pauseButton.Name = "_pauseButton";
            this._pauseButton.Normal = PTZController.Properties.Resources.btn_little_normal;
            this._pauseButton.PressButton = false;
            this._pauseButton.Pressed = PTZController.Properties.Resources.btn_little_press;
            this._pauseButton.PressedFlag = false;
            this._pauseButton.Size = new System.Drawing.Size(77, 23);
            this._pauseButton.TabIndex = 36;
            this._pauseButton.TabStop = false;
            this._pauseButton.TextColor = System.Drawing.Color.White;
            this._pauseButton.TextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._pauseButton.Click += new System.EventHandler(this._pauseButton_Click);
            // 
            // _stopButton
            // 
            this._stopButton.BackColor = System.Drawing.Color.Transparent;
            this._stopButton.Caption = "Stop";
            this._stopButton.Disable = PTZController.Properties.Resources.btn_little_dis;
            this._stopButton.Hover = PTZController.Properties.Resources.btn_little_hover;
            this._stopButton.Image = PTZController.Properties.Resources.btn_little_normal;
            this._stopButton.Location = new System.Drawing.Point(266, 466);
            this._stopButton.Name = "_stopButton";
            this._stopButton.Normal = PTZController.Properties.Resources.btn_little_normal;
            this._stopButton.PressButton = false;
            this._stopButton.Pressed = PTZController.Properties.Resources.btn_little_press;
            this._stopButton.PressedFlag = false;
            this._stopButton.Size = new System.Drawing.Size(77, 23);
            this._stopButton.TabIndex = 36;
            this._stopButton.TabStop = false;
            this._stopButton.TextColor = System.Drawing.Color.White;
            this._stopButton.TextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._stopButton.Click += new System.EventHandler(this._stopButton_Click);
            // 
            // _exitButton
            // 
            this._exitButton.BackColor = System.Drawing.Color.Transparent;
            this._exitButton.Caption = "Exit";
            this._exitButton.Disable = PTZController.Properties.Resources.btn_little_dis;
            this._exitButton.Hover = PTZController.Properties.Resources.btn_little_hover;
            this._exitButton.Image = PTZController.Properties.Resources.btn_little_normal;
            this._exitButton.Location = new System.Drawing.Point(349, 466);
            this._exitButton.Name = "_exitButton";
            this._exitButton.Normal = PTZController.Properties.Resources.btn_little_normal;
            this._exitButton.PressButton = false;
            this._exitButton.Pressed = PTZController.Properties.Resources.btn_little_press;
            this._exitButton.PressedFlag = false;
            this._exitButton.Size = new System.Drawing.Size(77, 23);
            this._exitButton.TabIndex = 36;
            this._exitButton.TabStop = false;
            this._exitButton.TextColor = System.Drawing.Color.White;
            this._exitButton.TextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._exitButton.Click += new System.EventHandler(this._exitButton_Click);
            // 
            // _speedSlider
            // 
            this._speedSlider.BackColor = System.Drawing.Color.Transparent;
            this._speedSlider.Location = new System.Drawing.Point(338, 407);
            this._speedSlider.MaxValue = 9;
            this._speedSlider.MinValue = 1;
            this._speedSlider.Name = "_speedSlider";
            this._speedSlider.Size = new System.Drawing.Size(129, 24);
            this._speedSlider.SliderImage = PTZController.Properties.Resources.window_auto_scan_slide_btn;
            this._speedSlider.TabIndex = 37;
            this._speedSlider.Value = 1;
            this._speedSlider.ValueChanged = null;
            // 
            // _closeButton
            // 
            this._closeButton.BackColor = System.Drawing.Color.Transparent;
            this._closeButton.Caption = null;
            this._closeButton.Disable = null;
            this._closeButton.Hover = PTZController.Properties.Resources.btn_close_hover;
            this._closeButton.Image = PTZController.Properties.Resources.btn_close_normal;
            this._closeButton.Location = new System.Drawing.Point(488, 3);
            this._closeButton.Name = "_closeButton";
            this._closeButton.Normal = PTZController.Properties.Resources.btn_close_normal;
            this._closeButton.PressButton = false;
            this._closeButton.Pressed = PTZController.Properties.Resources.btn_close_press;
            this._closeButton.PressedFlag = false;
            this._closeButton.Size = new System.Drawing.Size(25, 26);
            this._closeButton.TabIndex = 38;
            this._closeButton.TabStop = false;
            this._closeButton.TextColor = System.Drawing.Color.Black;
            this._closeButton.TextFont = null;
            this._closeButton.Click += new System.EventHandler(this._exitButton_Click);
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = true;
            this.titleLabel.BackColor = System.Drawing.Color.Transparent;
            this.titleLabel.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(177)))));
            this.titleLabel.Location = new System.Drawing.Point(8, 4);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(115, 24);
            this.titleLabel.TabIndex = 39;
            this.titleLabel.Text = "Auto Scan";
            // 
            // helpButton
            // 
            this.helpButton.BackColor = System.Drawing.Color.Transparent;
            this.helpButton.Caption = null;
            this.helpButton.Disable = null;
            this.helpButton.Hover = PTZController.Properties.Resources.btn_window_help_hover;
            this.helpButton.Image = PTZController.Properties.Resources.btn_window_help_normal;
            this.helpButton.Location = new System.Drawing.Point(462, 3);
            this.helpButton.Name = "helpButton";
            this.helpButton.Normal = PTZController.Properties.Resources.btn_window_help_normal;
            this.helpButton.PressButton = false;
            this.helpButton.Pressed = PTZController.Properties.Resources.btn_window_help_press;
            this.helpButton.PressedFlag = false;
            this.helpButton.Size = new System.Drawing.Size(26, 26);
            this.helpButton.TabIndex = 40;
            this.helpButton.TabStop = false;
            this.helpButton.TextColor = System.Drawing.Color.Black;
            this.helpButton.TextFont = null;
            this.helpButton.Click += new System.EventHandler(this.helpButton_Click);
            // 
            // picPresetScan
            // 
            this.picPresetScan.BackColor = System.Drawing.Color.Transparent;
            this.picPresetScan.Image = PTZController.Properties.Resources.AutoScanIndicator;
            this.picPresetScan.Location = new System.Drawing.Point(16, 45);
            this.picPresetScan.Name = "picPresetScan";
            this.picPresetScan.Size = new System.Drawing.Size(18, 17);
            this.picPresetScan.TabIndex = 41;
            this.picPresetScan.TabStop = false;
            // 
            // picAutoPan
            // 
            this.picAutoPan.BackColor = System.Drawing.Color.Transparent;
            this.picAutoPan.Image = PTZController.Properties.Resources.AutoScanIndicator;
            this.picAutoPan.Location = new System.Drawing.Point(15, 369);
            this.picAutoPan.Name = "picAutoPan";
            this.picAutoPan.Size = new System.Drawing.Size(18, 17);
            this.picAutoPan.TabIndex = 41;
            this.picAutoPan.TabStop = false;
            // 
            // TourForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = PTZController.Properties.Resources.tour_background;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(527, 518);
            this.Controls.Add(this.picAutoPan);
            this.Controls.Add(this.picPresetScan);
            this.Controls.Add(this.helpButton);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this._closeButton);
            this.Controls.Add(this._speedSlider);
            this.Controls.Add(this._loadButton);
            this.Controls.Add(this._exitButton);
            this.Controls.Add(this._stopButton);
            this.Controls.Add(this._pauseButton);
            this.Controls.Add(this._runButton);
            this.Controls.Add(this._saveButton);
            this.Controls.Add(this._gotoButton);
            this.Controls.Add(this._bottomButton);
            this.Controls.Add(this._topButton);
            this.Controls.Add(this._downButton);
            this.Controls.Add(this._upButton);
            this.Controls.Add(this._clearButton);
            this.Controls.Add(this._deleteButton);
            this.Controls.Add(this._editButton);
            this.Controls.Add(this._addButton);
            this.Controls.Add(this._counterClockWiseButton);
            this.Controls.Add(this._speedLabel);
            this.Controls.Add(this._presetsListView);
            this.Controls.Add(this._clockWiseButton);
            this.Controls.Add(this.label1);
            this.Controls.Add(this._defaultSpanEdit);
            this.Controls.Add(this._presetScanRadio);
            this.Controls.Add(this._autoPanRadio);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.helpProvider1.SetHelpKeyword(this, "Reference\\AutoScanDialog.htm");
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TourForm";
            this.helpProvider1.SetShowHelp(this, true);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tour";
            this.Load += new System.EventHandler(this.TourForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.TourForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this._counterClockWiseButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._clockWiseButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._addButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._editButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._deleteButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._clearButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._upButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._downButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._topButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._bottomButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gotoButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._saveButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._loadButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._runButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pauseButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._stopButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._exitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._closeButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPresetScan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAutoPan)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// The container that owns the timer and the image list, and that Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Ticks every 1000 ms while enabled. It is enabled only in preset scan mode.
        /// </summary>
        private System.Windows.Forms.Timer _tourTimer;
        private Alderel.Share.Controls.ctlSkinButton _counterClockWiseButton;
        private Alderel.Share.Controls.ctlSkinButton _clockWiseButton;
        private System.Windows.Forms.Label _speedLabel;
        private System.Windows.Forms.RadioButton _autoPanRadio;
        private System.Windows.Forms.RadioButton _presetScanRadio;
        /// <summary>
        /// Its rows stay index-aligned with TourItems.Items. Single selection and full-row select
        /// are set by the designer.
        /// </summary>
        private System.Windows.Forms.ListView _presetsListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// The default stay time editor. Tour reads it on every tick, and Exit copies it into Span.
        /// </summary>
        private Alderel.Share.Controls.ctlTimeSpanEdit _defaultSpanEdit;
        private Alderel.Share.Controls.ctlSkinButton _addButton;
        private Alderel.Share.Controls.ctlSkinButton _editButton;
        private Alderel.Share.Controls.ctlSkinButton _deleteButton;
        private Alderel.Share.Controls.ctlSkinButton _clearButton;
        private Alderel.Share.Controls.ctlSkinButton _upButton;
        private Alderel.Share.Controls.ctlSkinButton _downButton;
        private Alderel.Share.Controls.ctlSkinButton _topButton;
        private Alderel.Share.Controls.ctlSkinButton _bottomButton;
        private Alderel.Share.Controls.ctlSkinButton _gotoButton;
        private Alderel.Share.Controls.ctlSkinButton _saveButton;
        private Alderel.Share.Controls.ctlSkinButton _loadButton;
        private Alderel.Share.Controls.ctlSkinButton _runButton;
        private Alderel.Share.Controls.ctlSkinButton _pauseButton;
        private Alderel.Share.Controls.ctlSkinButton _stopButton;
        private Alderel.Share.Controls.ctlSkinButton _exitButton;
        /// <summary>
        /// The auto pan speed, from 1 to 9. Load subscribes its ValueChanged to update _speedLabel.
        /// </summary>
        private Alderel.Share.Controls.ctlSkinSlider _speedSlider;
        /// <summary>
        /// Shares _exitButton_Click with Exit, but its Enabled state is never changed by this form.
        /// </summary>
        private Alderel.Share.Controls.ctlSkinButton _closeButton;
        private System.Windows.Forms.Label titleLabel;
        private Alderel.Share.Controls.ctlSkinButton helpButton;
        /// <summary>
        /// Image 0 marks a row that is not current and image 1 marks the current row. UpdateArrow
        /// and DoStop switch between them.
        /// </summary>
        private System.Windows.Forms.ImageList _statesImageList;
        private System.Windows.Forms.HelpProvider helpProvider1;
        /// <summary>
        /// Visible only while the mode radios are locked and Preset Scan is checked.
        /// </summary>
        private System.Windows.Forms.PictureBox picPresetScan;
        /// <summary>
        /// Visible only while the mode radios are locked and Auto Pan is checked.
        /// </summary>
        private System.Windows.Forms.PictureBox picAutoPan;
    }
}
