/*
 * Represents a stay duration as a positive count plus a unit, converting it to seconds and
 * comparing by value. A count of zero or less stands for the default, which is shown as the
 * "Default" text and as -1 seconds.
 */
using System;

namespace Alderel.Share.Data
{
    public enum SpanUnit
    {
        Invalid = -1,
        Second,
        Minute,
        Hour
    }

    public class StaySpan : ICloneable
    {
        public const string DefaultText = "Default";
        public const int MinuteFactor = 60;
        /// <summary>
        /// Minutes per hour, used with MinuteFactor so one hour is 60 * 60 = 3600 seconds.
        /// </summary>
        public const int HourFactor = 60;

        private int _value;
        private SpanUnit _unit;

        public int Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
            }
        }

        public SpanUnit Unit
        {
            get
            {
                return _unit;
            }
            set
            {
                _unit = value;
            }
        }

        public int Seconds
        {
            get
            {
                if (Value <= 0)
                {
                    return -1;
                }

                // Second keeps the factor of 1, as does any unit not listed in the switch.
                int factor = 1;
                switch (Unit)
                {
                    case SpanUnit.Minute:
                        factor = MinuteFactor;
                        break;
                    case SpanUnit.Hour:
                        factor = HourFactor * MinuteFactor;
                        break;
                    case SpanUnit.Second:
                        break;
                }

                // For 2 Hour this is 3600 * 2 = 7200.
                return factor * Value;
            }
        }

        public StaySpan()
        {
            // A new span is one second.
            Value = 1;
            Unit = SpanUnit.Second;
        }

        public StaySpan(int value, SpanUnit unit)
        {
            Value = value;
            Unit = unit;
        }

        public override string ToString()
        {
            if (Value > 0)
            {
                return string.Format("{0} {1}", Value, Unit);
            }
            return DefaultText;
        }

        public static bool operator ==(StaySpan sp1, StaySpan sp2)
        {
            // object.Equals returns true for two nulls and false for one null before calling the
            // Equals override.
            return object.Equals(sp1, sp2);
        }

        public static bool operator !=(StaySpan sp1, StaySpan sp2)
        {
            return !object.Equals(sp1, sp2);
        }

        public override bool Equals(object obj)
        {
            StaySpan sp = obj as StaySpan;
            if ((object)sp == null)
            {
                return false;
            }
            return (Value == sp.Value)
                && (Unit == sp.Unit);
        }

        public override int GetHashCode()
        {
            // Puts the unit in the upper bits: 5 Minute gives 5 + (1 << 16) = 65541.
            return Value + ((int)Unit << 16);
        }

        public object Clone()
        {
            // Returns a separate span with the same count and unit.
            return new StaySpan(Value, Unit);
        }
    }
}
