/*
 * Defines the serializable data behind custom buttons and cameras. CustomItem describes one
 * button, either as a function (aux on/off or go to preset on a camera) or as raw bytes.
 * CameraItem holds an address, a display name and a preset list. CustomItemList and CameraItemList
 * wrap an untyped ArrayList and expose it to XmlSerializer through an Items array property. The
 * getter returns a fresh copy and the setter replaces the contents. The sized constructors build
 * the defaults PtzConfigure asks for: cameras numbered from 0, and custom slots whose first
 * entries go to consecutive presets on the broadcast address.
 */
using System.Collections;
using System.Xml.Serialization;
using PTZController.Core;

namespace PTZController.Logic
{
    #region Custom class
    /// <summary>
    /// it is class for Custom item.
    /// </summary>
    public class CustomItem
    {
        #region enum

        /// <summary>
        /// The function constructor sets Command to Function together with Camera, Mode and Value.
        /// HexValue is filled only through its setter or the copy constructor.
        /// </summary>
        public enum CustomCommand : int
        {
            Function,
            HexData,
        }

        public enum FunctionMode : int
        {
            AuxOn,
            AuxOff,
            GotoPreset,
        }

        #endregion

        private string m_name = "";
        private CustomCommand m_command;
        private int m_camera;
        private FunctionMode m_mode;
        private int m_value;
        private byte[] m_hexValue;
        private string _description;


        /// <summary>
        /// XmlSerializer needs this constructor, and it also makes the blank slots. An item from it
        /// has Name "", Command Function, Mode AuxOn, Camera and Value 0, and null HexValue and
        /// Description.
        /// </summary>
        public CustomItem()
        { }

        public CustomItem(string name, int camera, FunctionMode mode, int value, string description)
        {
            Name = name;
            Command = CustomCommand.Function;
            Camera = camera;
            Mode = mode;
            Value = value;
            Description = description;
        }

        public CustomItem(CustomItem item)
        {
            Name = item.Name;
            Command = item.Command;
            Camera = item.Camera;
            Mode = item.Mode;
            Value = item.Value;
            // The byte array is shared, not copied, so changing a byte through either item changes
            // both.
            HexValue = item.HexValue;
            Description = item.Description;
        }

        [XmlAttribute]
        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }

        [XmlAttribute]
        public CustomCommand Command
        {
            get { return m_command; }
            set { m_command = value; }
        }

        [XmlAttribute]
        public int Camera
        {
            get { return m_camera; }
            set { m_camera = value; }
        }

        [XmlAttribute]
        public FunctionMode Mode
        {
            get { return m_mode; }
            set { m_mode = value; }
        }

        [XmlAttribute]
        public int Value
        {
            get { return m_value; }
            set { m_value = value; }
        }

        /// <summary>
        /// XmlSerializer writes a byte[] attribute as base64 text.
        /// </summary>
        [XmlAttribute]
        public byte[] HexValue
        {
            get { return m_hexValue; }
            set { m_hexValue = value; }
        }

        /// <summary>
        /// This property is not serialized because it has no setter. Each byte adds two uppercase
        /// hex digits and a space, and TrimEnd removes the last space; bytes 0x0A, 0xFF give "0A
        /// FF". Null or empty gives "".
        /// </summary>
        public string HexString
        {
            get
            {
                string hexString = "";
                if (m_hexValue == null || m_hexValue.Length == 0)
                    return hexString;
                foreach (byte val in m_hexValue)
                {
                    hexString += string.Format("{0:X2} ", val);
                }
                return hexString.TrimEnd();
            }
        }

        [XmlAttribute]
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }

    /// <summary>
    /// it is class for Custom item list.
    /// can do manipulation items.
    /// </summary>
    [XmlRoot("customs")]
    public class CustomItemList
    {
        /// <summary>
        /// This is an untyped store. Typed access goes through the indexer, where `as` yields null
        /// for any element that is not a CustomItem.
        /// </summary>
        private ArrayList m_items;

        public CustomItemList()
        {
            m_items = new ArrayList();
        }

        public CustomItemList(int count)
        {
            m_items = new ArrayList();
            for (int i = 0; i < count; ++i)
            {
                m_items.Add(new CustomItem());
            }
        }

        /// <summary>
        /// Both loops share the index i, so the blanks start where the presets end. If presetCount
        /// &gt;= totalCount, no blanks are added and the list has presetCount items. Item n
        /// (counting from 1) gets name "n", camera BroadcastAddress, GotoPreset and value n; for n
        /// = 3 the description reads "Go to address 255, preset 3".
        /// </summary>
        public CustomItemList(int presetCount, int totalCount)
        {
            int i = 0;
            m_items = new ArrayList();

            for (; i < presetCount; ++i)
            {
                int number = i + 1;
                m_items.Add(new CustomItem("" + number, PtzConfigure.BroadcastAddress, CustomItem.FunctionMode.GotoPreset, number, "Go to address " + PtzConfigure.BroadcastAddress + ", preset " + number));
            }

            for (; i < totalCount; ++i)
            {
                m_items.Add(new CustomItem());
            }
        }

        /// <summary>
        /// An index outside 0..Length-1 throws from ArrayList.
        /// </summary>
        public CustomItem this[int index]
        {
            get { return m_items[index] as CustomItem; }
            set { m_items[index] = value; }
        }

        public int Length
        {
            get { return m_items.Count; }
        }

        /// <summary>
        /// The getter returns a new array on each call, so replacing an element of that array does
        /// not change the list, though the items themselves are shared. The setter ignores null and
        /// otherwise replaces all items; this is how deserialization fills the list.
        /// </summary>
        [XmlElement("item")]
        public CustomItem[] Items
        {
            get
            {
                CustomItem[] items = new CustomItem[m_items.Count];
                m_items.CopyTo(items);
                return items;
            }
            set
            {
                if (value == null)
                    return;
                m_items.Clear();
                foreach (CustomItem item in value)
                    m_items.Add(item);
            }
        }

        /// <summary>
        /// Returns the index at which the item was appended.
        /// </summary>
        public int Add(CustomItem item)
        {
            return m_items.Add(item);
        }
    }
    #endregion

    #region Camera class
    /// <summary>
    /// Keep camera name, presets for using PTZController.
    /// Prodive Address (PTZController's GlobalAddress)
    /// </summary>
    public class CameraItem
    {
        private int m_address;
        private string m_name;

        private PresetItemList m_presets;

        /// <summary>
        /// XmlSerializer uses this parameterless constructor; Presets stays null until it is set.
        /// </summary>
        public CameraItem() { }

        /// <summary>
        /// For address 7, Name becomes "Cam 007". The preset list is sized by
        /// PtzConfigure.PresetCount.
        /// </summary>
        public CameraItem(int address)
        {
            Address = address;
            Name = string.Format("Cam {0:D3}", address);
            m_presets = new PresetItemList(PtzConfigure.PresetCount);
        }

        public override string ToString()
        {
            // Yields, for example, "007. Cam 007".
            return string.Format("{0:D3}. {1}", Address, Name);
        }

        public int Address
        {
            get { return m_address; }
            set { m_address = value; }
        }

        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }

        public PresetItemList Presets
        {
            get { return m_presets; }
            set { m_presets = value; }
        }

    }


    public class CameraItemList
    {
        private ArrayList m_items;

        public CameraItemList()
        {
            m_items = new ArrayList();
        }

        /// <summary>
        /// Addresses run from 0 to count-1, so each item's index equals its Address until Items
        /// replaces the list.
        /// </summary>
        public CameraItemList(int count)
        {
            m_items = new ArrayList();
            for (int i = 0; i < count; ++i)
            {
                m_items.Add(new CameraItem(i));
            }
        }

        /// <summary>
        /// This indexer is read-only; items are replaced through Items or appended through Add.
        /// </summary>
        public CameraItem this[int index]
        {
            get { return m_items[index] as CameraItem; }
        }

        /// <summary>
        /// Behaves like CustomItemList.Items: the getter copies out, a non-null set replaces
        /// everything, and null is ignored.
        /// </summary>
        [XmlElement("item")]
        public CameraItem[] Items
        {
            get
            {
                CameraItem[] items = new CameraItem[m_items.Count];
                m_items.CopyTo(items);
                return items;
            }
            set
            {
                if (value == null)
                    return;
                m_items.Clear();
                foreach (CameraItem item in value)
                    m_items.Add(item);
            }
        }

        public int Add(CameraItem item)
        {
            return m_items.Add(item);
        }


        public int Length
        {
            get { return m_items.Count; }
        }
    }
    #endregion
}
