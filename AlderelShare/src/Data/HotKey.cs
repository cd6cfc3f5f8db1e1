/*
 * Holds a shortcut as three modifier flags and a Keys code. ToString lists the set modifiers in
 * the order Control, Alt, Shift, followed by the key.
 */
using System.Windows.Forms;

namespace Alderel.Share.Data
{
    public class HotKey
    {
        private bool _altKey;
        private bool _shiftKey;
        private bool _controlKey;
        private Keys _code;

        public bool AltKey
        {
            get
            {
                return _altKey;
            }
            set
            {
                _altKey = value;
            }
        }

        public bool ShiftKey
        {
            get
            {
                return _shiftKey;
            }
            set
            {
                _shiftKey = value;
            }
        }

        public bool ControlKey
        {
            get
            {
                return _controlKey;
            }
            set
            {
                _controlKey = value;
            }
        }

        public Keys Code
        {
            get
            {
                return _code;
            }
            set
            {
                _code = value;
            }
        }

        public HotKey()
        {

        }

        /// <summary>
        /// Arguments come in the order alt, shift, control, which differs from the order ToString
        /// prints them.
        /// </summary>
        public HotKey(bool alt, bool shift, bool control, Keys code)
        {
            AltKey = alt;
            ShiftKey = shift;
            ControlKey = control;
            Code = code;
        }

        /// <summary>
        /// Words are separated by spaces, so Control with Shift and A gives "Control Shift A"; with
        /// no code set it ends in "None".
        /// </summary>
        public override string ToString()
        {
            string s = "";
            if (ControlKey)
            {
                s += "Control ";
            }
            if (AltKey)
            {
                s += "Alt ";
            }
            if (ShiftKey)
            {
                s += "Shift ";
            }

            s += Code.ToString();

            return s;
        }
    }
}
