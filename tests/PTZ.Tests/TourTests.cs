/*
 * Tests the tour scheduler, configuration persistence and three editing dialogs against a camera
 * emulated on a pseudo-terminal. PtyPair opens a Controller on a fresh pseudo-terminal link and
 * decodes the Pelco D GotoPreset frames the controller writes, so tests can compare what went over
 * the wire with what they expect. Dialog tests attach a Shown handler that finds controls by name
 * through Find, sets them and clicks OK, so ShowDialog returns without a user.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ALDEREL.PTZ.Core;
using Alderel.Share.Data;
using PTZController;
using PTZController.Core;
using PTZController.Logic;
using Xunit;

namespace PTZ.Tests
{
    public class TourTests
    {
        /// <summary>
        /// A Controller opened on the serial camera pseudo-terminal of CoreControllerTests.
        /// </summary>
        private sealed class PtyPair : IDisposable
        {
            /// <summary>
            /// A fresh GUID name gives each pair its own link path, so pairs made by different
            /// tests do not share one terminal.
            /// </summary>
            private readonly string m_link = Path.Combine(Path.GetTempPath(), "ptz-tour-" + Guid.NewGuid().ToString("N"));
            private readonly PtyCamera m_camera;
            public readonly Controller Controller = new Controller();

            public PtyPair()
            {
                m_camera = new PtyCamera(m_link);
                Controller.OpenPort(m_link, 2400);
            }

            /// <summary>"address.preset " of each Pelco D GotoPreset frame since the last call.</summary>
            public string GotoFrames()
            {
                // Waits so the bytes the controller wrote reach the camera side before they are
                // read.
                Thread.Sleep(150);
                byte[] b = m_camera.Received(0);
                string frames = "";
                // Tries every offset for a 7-byte frame: sync 0xFF, address, command bytes 0 and
                // 0x07, data 0, preset, then a checksum of bytes 1 to 5 modulo 256. Camera 3 with
                // preset 10 gives checksum 3+7+10=20 and the text "3.10 ". The index moves one
                // byte at a time, so a frame is found at any offset.
                for (int i = 0; i + 7 <= b.Length; i++)
                    if (b[i] == 0xFF && b[i + 2] == 0 && b[i + 3] == 0x07 && b[i + 4] == 0 && (b[i + 1] + 7 + b[i + 5]) % 256 == b[i + 6])
                        frames += b[i + 1] + "." + b[i + 5] + " ";
                return frames;
            }

            public void Dispose()
            {
                // The port is closed before the camera it talks to is disposed.
                Controller.ClosePort();
                m_camera.Dispose();
            }
        }

        /// <summary>
        /// Searches nested controls by name and takes the first match; a missing name throws from
        /// the index and a wrong type from the cast.
        /// </summary>
        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Stays 1 s, 2 s, Default; a call at start, then one per tick. Per tick: the item whose
        /// preset is sent ('-' none) and Cursor. A restart sends the first item again.
        /// </summary>
        [Theory]
        [InlineData(5, "01-2----01", "0112222201")]
        public void TourSendsPresetsAtTheirTimes(int defaultSeconds, string sent, string cursors)
        {
            // Preset indexes here are zero-based, while the frames are expected to carry one more,
            // so item (2,4) shows up as "2.5 ".
            TourItemCollection tour = new TourItemCollection();
            tour.Items.Add(new TourItem(1, 0, new StaySpan(1, SpanUnit.Second)));
            tour.Items.Add(new TourItem(2, 4, new StaySpan(2, SpanUnit.Second)));
            // A stay of -1 stands for the default span passed to each Tour call.
            tour.Items.Add(new TourItem(3, 9, new StaySpan(-1, SpanUnit.Second)));
            string[] frames = { "1.1 ", "2.5 ", "3.10 " };
            StaySpan defaultSpan = new StaySpan(defaultSeconds, SpanUnit.Second);
            string actualSent = "", actualCursors = "";
            using (PtyPair pty = new PtyPair())
            {
                tour.Start(true);
                // Traced with default 5: item 0 is sent at tick 0 and held one tick, item 1 at
                // tick 1 held two, item 2 at tick 3 held five ticks through tick 7, then item 0
                // again at tick 8 and item 1 at tick 9.
                for (int tick = 0; tick < sent.Length; tick++)
                {
                    tour.Tour(pty.Controller, defaultSpan);
                    string received = pty.GotoFrames();
                    // A tick that sends two frames or an unlisted one maps to "-1", which
                    // lengthens the string and fails the comparison.
                    actualSent += received == "" ? "-" : Array.IndexOf(frames, received).ToString();
                    actualCursors += tour.Cursor;
                }
                tour.Stop();
                // After Stop, the cursor left at item 1 must not carry over: the next start sends
                // item 0.
                tour.Start(true);
                tour.Tour(pty.Controller, defaultSpan);
                Assert.Equal(frames[0], pty.GotoFrames());
            }
            Assert.Equal(sent, actualSent);
            Assert.Equal(cursors, actualCursors);
        }

        /// <summary>
        /// Every camera has PresetCount named presets; renamed ones and the tour are kept in the
        /// configuration, and the tour goes through a .tour file.
        /// </summary>
        [Fact]
        public void PresetNamesAndToursAreSaved()
        {
            PtzConfigure cfg = new PtzConfigure();
            cfg.Cameras[3].Presets[10].Name = "Gate";
            cfg.TourItems.Items.Add(new TourItem(7, 126, new StaySpan(3, SpanUnit.Minute)));
            cfg.TourItems.Items.Add(new TourItem(255, 0, new StaySpan(-1, SpanUnit.Second)));
            string file = Path.GetTempFileName();
            // A file holding only the root element must still load with the full CustomCount
            // custom items.
            File.WriteAllText(file, "<PtzConfigure>");
            Assert.Equal(PtzConfigure.CustomCount, PtzConfigure.Load(file, new Size(800, 600)).Customs.Length);
            cfg.Save(file, new PanelForm[0]);
            PtzConfigure loaded = PtzConfigure.Load(file, new Size(800, 600));
            // Overwrites the configuration file with the tour alone, so TourItemCollection.Load is
            // checked on its own format.
            loaded.TourItems.Save(file);
            TourItemCollection tour = TourItemCollection.Load(file);
            File.Delete(file);

            PresetItemList first = loaded.Cameras[0].Presets, last = loaded.Cameras[255].Presets;
            Assert.Equal(PtzConfigure.PresetCount, last.Length);
            // Default names count from one with three digits, so index 0 is "Preset 001" and index
            // 126 is "Preset 127", while a renamed preset keeps its name.
            Assert.Equal("Preset 001 Gate Preset 127", string.Join(" ", first[0].Name, loaded.Cameras[3].Presets[10].Name, last[126].Name));
            // A stay of -1 is written back as "Default", and camera 255 survives the round trip.
            Assert.Equal("7/126/3 Minute;255/0/Default", string.Join(";", tour.Items.ConvertAll(t => t.Camera + "/" + t.Preset + "/" + t.Span)));
        }

        /// <summary>
        /// Shows the item; Go calls the chosen preset, OK gives a new item keeping the stay time.
        /// </summary>
        [Theory]
        [InlineData(-1, SpanUnit.Second)]
        [InlineData(2, SpanUnit.Minute)]
        public void PresetItemFormPicksCameraAndPreset(int value, SpanUnit unit)
        {
            TourItem item = new TourItem(1, 2, new StaySpan(value, unit));
            using (PtyPair pty = new PtyPair())
            using (PresetItemForm form = new PresetItemForm())
            {
                form.Item = item;
                form.Cameras = new CameraItemList(4);
                form.Controller = pty.Controller;
                int shownPreset = -1;
                // The handler runs inside ShowDialog; the OK click closes the dialog, so
                // ShowDialog returns and the asserts below see the recorded values.
                form.Shown += (s, e) =>
                {
                    // Before any change, the preset combo must show the item's preset index 2.
                    shownPreset = Find<ComboBox>(form, "_presetCombo").SelectedIndex;
                    Find<ComboBox>(form, "_cameraCombo").SelectedIndex = 3;
                    Find<ComboBox>(form, "_presetCombo").SelectedIndex = 5;
                    Find<Button>(form, "_goButton").PerformClick();
                    Find<Button>(form, "_okButton").PerformClick();
                };

                Assert.Equal(DialogResult.OK, form.ShowDialog());
                Assert.Equal(2, shownPreset);
                // Camera index 3 and preset index 5 go out as address 3 and preset 6, one frame
                // from the Go click.
                Assert.Equal("3.6 ", pty.GotoFrames());
                Assert.Equal("3/5/" + item.Span, form.Item.Camera + "/" + form.Item.Preset + "/" + form.Item.Span);
                // The original item still has camera 1, so OK hands back a new item rather than
                // changing the one given.
                Assert.Equal(1, item.Camera);
            }
        }

        [Fact]
        public void ItemFormEditsACopy()
        {
            CustomItem item = new CustomItem("1", 255, CustomItem.FunctionMode.GotoPreset, 1, "Preset 1");
            using (ItemForm form = new ItemForm())
            {
                form.Cameras = new CameraItemList(PtzConfigure.CameraCount);
                form.Item = item;
                form.Shown += (s, e) =>
                {
                    Find<TextBox>(form, "_nameEdit").Text = "Wiper";
                    Find<ComboBox>(form, "_commandCombo").SelectedIndex = (int)CustomItem.CustomCommand.HexData;
                    // Lower-case hex is expected back upper-cased as "0A FF 12".
                    Find<TextBox>(form, "_hexEdit").Text = "0a FF 12";
                    Find<Button>(form, "_okButton").PerformClick();
                };

                Assert.Equal(DialogResult.OK, form.ShowDialog());
                Assert.Equal("Wiper HexData 0A FF 12 255", string.Join(" ", form.Item.Name, form.Item.Command, form.Item.HexString, form.Item.Camera));
                // The passed item is untouched: its name and its Command of Function remain.
                Assert.Equal("1 Function", item.Name + " " + item.Command);
            }
        }

        [Fact]
        public void EditFormIgnoresButtonsPastItsCustoms()
        {
            using (EditForm form = new EditForm())
            {
                form.Customs = new CustomItemList(1, 1).Items;
                form.Show();
                Control unused = Find<Control>(form, "userButton12");

                // OnClick is protected on Control, so reflection raises the button's Click
                // handlers directly; Record.Exception catches anything thrown, wrapped or not, and
                // the test requires nothing to be thrown.
                Assert.Null(Record.Exception(() => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(unused, new object[] { EventArgs.Empty })));
            }
        }
    }
}
