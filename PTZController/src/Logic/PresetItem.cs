using System.Collections;
using System.Xml.Serialization;

namespace PTZController.Logic
{
    /// <summary>
    /// A named preset of one camera. Its position in the camera's PresetItemList is the preset
    /// index; the camera is sent that index plus one.
    /// </summary>
    public class PresetItem
    {
        private string m_name = "";

        public PresetItem()
        { }

        public PresetItem(string name)
        {
            Name = name;
        }

        [XmlAttribute]
        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }
    }

    /// <summary>
    /// The presets of one camera, saved inside config.xml with its camera.
    /// </summary>
    public class PresetItemList
    {
        private ArrayList m_items;

        public PresetItemList()
        {
            m_items = new ArrayList();
        }

        /// <summary>
        /// Index 0 is named "Preset 001", index 126 "Preset 127".
        /// </summary>
        public PresetItemList(int count)
        {
            m_items = new ArrayList();
            for (int i = 0; i < count; ++i)
            {
                m_items.Add(new PresetItem(string.Format("Preset {0:D3}", i + 1)));
            }
        }

        public PresetItem this[int index]
        {
            get { return m_items[index] as PresetItem; }
            set { m_items[index] = value; }
        }

        public int Length
        {
            get { return m_items.Count; }
        }

        /// <summary>
        /// The getter returns a copy of the list; assign Items to replace all entries. A null
        /// array leaves the current entries as they are.
        /// </summary>
        [XmlElement("item")]
        public PresetItem[] Items
        {
            get
            {
                PresetItem[] items = new PresetItem[m_items.Count];
                m_items.CopyTo(items);
                return items;
            }
            set
            {
                if (value == null)
                    return;
                m_items.Clear();
                foreach (PresetItem item in value)
                    m_items.Add(item);
            }
        }

        public int Add(PresetItem item)
        {
            return m_items.Add(item);
        }
    }
}
