/*
 * Saves and restores where each panel form sits relative to its owner and whether it is shown, in
 * a form XmlSerializer can write as attributes and "item" elements. PanelState holds one panel's
 * offsets and visibility, and PanelStateList keeps them in order. Update rebuilds the list from
 * the panels, and Apply writes it back, matched by index.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace PTZController
{
	/// <summary>
	/// 用于保存PanelForm的状态
	/// </summary>
	public class PanelState
	{
		/// <summary>
		/// XmlSerializer needs a public parameterless constructor to create instances when reading.
		/// </summary>
		public PanelState()
		{
			
		}

		[XmlAttribute]
		public int OffsetX;
		[XmlAttribute]
		public int OffsetY;
		[XmlAttribute]
		public bool Visible;

		/// <summary>
		/// 更新PanelState的状态
		/// </summary>
		public void Update(PanelForm panel)
		{
			// A null panel leaves the fields as they were, which are 0, 0 and false on a new
			// state.
			if (panel != null)
			{
				Visible = panel.Visible;
				// Owner must be set or this throws; for example, a panel at Left 300 whose owner
				// is at Left 100 gives OffsetX 200.
				OffsetX = panel.Left - panel.Owner.Left;
				OffsetY = panel.Top - panel.Owner.Top;
			}
		}

		/// <summary>
		/// 显示状态
		/// </summary>
		public override string ToString()
		{
			return string.Format("({0}, {1}), {2}", OffsetX, OffsetY, Visible);
		}
	}

    public class PanelStateList
    {
        private System.Collections.ArrayList m_states;

		public PanelStateList()
        {
            m_states = new System.Collections.ArrayList();
        }

		/// <summary>
		/// 构造指定数量个状态列表
		/// </summary>
		/// <param name="count"></param>
		public PanelStateList(int count)
		{
			m_states = new System.Collections.ArrayList();
			for (int i = 0; i < count; ++i)
			{
				PanelState state = new PanelState();
				m_states.Add(state);
			}
		}

		/// <summary>
		/// 构造指定位置和可见性的状态列表
		/// </summary>
		/// <param name="locations"></param>
		/// <param name="visible"></param>
		public PanelStateList(System.Drawing.Point[] locations, bool visible)
        {
            m_states = new System.Collections.ArrayList();
			for (int i = 0; i < locations.Length; ++i)
			{
				PanelState state = new PanelState();
				// Each point is stored as an offset from the owner, not as a screen position.
				state.OffsetX = locations[i].X;
				state.OffsetY = locations[i].Y;
				state.Visible = visible;
				m_states.Add(state);
			}
        }	

		public PanelState this[int index]
		{
			// The as cast gives null if the stored element is not a PanelState.
			get { return m_states[index] as PanelState; }
			set { m_states[index] = value; }
		}

        [XmlElement("item")]
        public PanelState[] Items
        {
            get 
            { 
                // Each read builds a new array, so replacing its elements does not change the
                // list, though the PanelState objects are shared.
                PanelState[] states = new PanelState[m_states.Count];
                m_states.CopyTo(states);
                return states; 
            }
            set 
            { 
                // A null value keeps the current states instead of clearing them.
                if (value != null)
                {
                    m_states.Clear();
                    foreach (PanelState state in value)
                    {
                        m_states.Add(state);
                    }
                }
            }
        }

        public int Add(PanelState item)
        {
            return m_states.Add(item);
        }

        public void Update(PanelForm[] panels)
        {
            // Old states are dropped, so the list ends up with exactly one state per panel.
            m_states.Clear();

            for (int i = 0; i < panels.Length; ++i)
            {
                PanelState state = new PanelState();
                state.Update(panels[i]);
                this.Add(state);
            }
        }

        public void Apply(PanelForm[] panels)
        {
            // Runs over the stored count, so panels needs at least that many entries or indexing
            // throws. The offsets are from the owner, as Update stores them, so Owner must be set.
            for (int i = 0; i < m_states.Count; ++i)
            {
                panels[i].Left = panels[i].Owner.Left + Items[i].OffsetX;
                panels[i].Top = panels[i].Owner.Top + Items[i].OffsetY;			
                panels[i].Visible = Items[i].Visible;	
            }
        }
    }
}
