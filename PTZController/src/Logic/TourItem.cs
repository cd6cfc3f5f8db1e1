using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using ALDEREL.PTZ.Core;
using Alderel.Share.Data;

namespace PTZController.Logic
{
    /// <summary>
    /// One step of a preset tour: a camera (its index in the camera list, which is also its
    /// address), a zero-based preset index of that camera and how long to stay there. A Span
    /// whose Value is 0 or less stays for the tour's default time.
    /// </summary>
    public class TourItem : ICloneable
    {
        private int m_camera;
        private int m_preset;
        private StaySpan m_span;

        /// <summary>
        /// XmlSerializer needs this constructor. Span stays null until it is set.
        /// </summary>
        public TourItem()
        { }

        public TourItem(int camera, int preset, StaySpan span)
        {
            Camera = camera;
            Preset = preset;
            Span = span;
        }

        [XmlAttribute]
        public int Camera
        {
            get { return m_camera; }
            set { m_camera = value; }
        }

        [XmlAttribute]
        public int Preset
        {
            get { return m_preset; }
            set { m_preset = value; }
        }

        public StaySpan Span
        {
            get { return m_span; }
            set { m_span = value; }
        }

        /// <summary>
        /// The copy has its own StaySpan, so editing one item's span leaves the other's alone.
        /// </summary>
        public object Clone()
        {
            return new TourItem(Camera, Preset, (StaySpan)Span.Clone());
        }
    }

    /// <summary>
    /// The list of a preset tour and its run state. Saved in config.xml and in .tour files.
    /// </summary>
    [XmlRoot("tourItems")]
    public class TourItemCollection
    {
        private List<TourItem> m_items = new List<TourItem>();
        private int m_cursor;
        /// <summary>
        /// Timer ticks the item at Cursor has been shown; -1 until the first item is sent.
        /// </summary>
        private int m_elapsed = -1;

        [XmlElement("item")]
        public List<TourItem> Items
        {
            get { return m_items; }
            set { m_items = value; }
        }

        /// <summary>
        /// Index of the item the tour shows now. Not saved.
        /// </summary>
        [XmlIgnore]
        public int Cursor
        {
            get { return m_cursor; }
        }

        /// <summary>
        /// A reset goes back to the first item, which the next Tour call sends at once. Without
        /// a reset (resume after pause) the tour goes on from Cursor with the ticks already
        /// counted.
        /// </summary>
        public void Start(bool reset)
        {
            if (reset)
            {
                m_cursor = 0;
                m_elapsed = -1;
            }
        }

        /// <summary>
        /// Called once a second while the tour runs, and once at a fresh start. Each call counts
        /// one tick for the item at Cursor; when its stay is over the tour moves to the next item
        /// (after the last comes the first), switches to that item's camera and calls its preset.
        /// Stays of 1 s, 2 s and Default (5 s) send the items at ticks 0, 1, 3, 8, 9, 11...
        /// An empty list does nothing.
        /// </summary>
        public void Tour(Controller controller, StaySpan defaultSpan)
        {
            if (m_items.Count == 0)
                return;

            if (m_elapsed >= 0)
            {
                m_elapsed++;
                StaySpan span = m_items[m_cursor].Span;
                int stay = span.Seconds > 0 ? span.Seconds : defaultSpan.Seconds;
                if (m_elapsed < stay)
                    return;
                m_cursor = (m_cursor + 1) % m_items.Count;
            }

            m_elapsed = 0;
            TourItem item = m_items[m_cursor];
            controller.Address = (byte)item.Camera;
            controller.SendCommand(PtzFunction.SwitchCamera, item.Camera);
            controller.SendCommand(PtzFunction.GotoPreset, item.Preset + 1);
        }

        /// <summary>
        /// Ends the run; the next Start begins again at the first item.
        /// </summary>
        public void Stop()
        {
            m_cursor = 0;
            m_elapsed = -1;
        }

        /// <summary>
        /// Writes the list as XML, overwriting the file.
        /// </summary>
        public void Save(string file)
        {
            using (TextWriter writer = new StreamWriter(file))
            {
                XmlSerializer xs = new XmlSerializer(typeof(TourItemCollection));
                xs.Serialize(writer, this);
            }
        }

        /// <summary>
        /// Reads a list written by Save. A missing or malformed file throws.
        /// </summary>
        public static TourItemCollection Load(string file)
        {
            using (TextReader reader = new StreamReader(file))
            {
                XmlSerializer xs = new XmlSerializer(typeof(TourItemCollection));
                return (TourItemCollection)xs.Deserialize(reader);
            }
        }
    }
}
