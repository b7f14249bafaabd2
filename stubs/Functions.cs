// Stand-in for the SIMPL+ function library (Crestron.Logos.SplusLibrary.Functions), written from the
// modules' calls and comments. Not the vendor's library. The clock is the machine's local clock;
// the environment variable SPLUS_CLOCK ("YYYY-MM-DDTHH:MM:SS") starts it from another date and time.
using System;
using Crestron.Logos.SplusObjects;

namespace Crestron.Logos.SplusLibrary
{
    public static class Functions
    {
        private static readonly DateTime StartUp = System.Diagnostics.Process.GetCurrentProcess().StartTime;
        private static readonly Random Dice = new Random();
        private static string _clockSetting;
        private static DateTime _clockStart, _clockOrigin;

        /// <summary>The module clock: SPLUS_CLOCK, when set, is the time at the moment it was first read.</summary>
        internal static DateTime Now
        {
            get
            {
                string setting = Environment.GetEnvironmentVariable("SPLUS_CLOCK");
                if (string.IsNullOrEmpty(setting)) return DateTime.Now;
                lock (Dice)
                {
                    if (setting != _clockSetting)
                    {
                        _clockSetting = setting;
                        _clockStart = DateTime.Parse(setting, System.Globalization.CultureInfo.InvariantCulture);
                        _clockOrigin = DateTime.Now;
                    }
                    return _clockStart + (DateTime.Now - _clockOrigin);
                }
            }
        }

        public static bool TestForTrue(int value) { return value != 0; }
        public static bool TestForTrue(bool value) { return value; }
        public static int BoolToInt(bool value) { return value ? 1 : 0; }
        public static int Not(int value) { return value == 0 ? 1 : 0; }
        public static int ToLongInteger(int value) { return value; }

        public static int Length(CrestronString s) { return Text(s).Length; }

        /// <summary>1-based position of the needle at or after start; 0 when absent or when the needle is empty.</summary>
        public static int Find(CrestronString needle, CrestronString s) { return Find(needle, s, 1); }
        public static int Find(CrestronString needle, CrestronString s, int start)
        {
            string n = Text(needle), h = Text(s);
            if (n.Length == 0 || start > h.Length) return 0;
            return h.IndexOf(n, Math.Max(start, 1) - 1, StringComparison.Ordinal) + 1;
        }

        public static CrestronString Left(CrestronString s, int count)
        {
            string t = Text(s);
            return count <= 0 ? "" : t.Substring(0, Math.Min(count, t.Length));
        }

        public static CrestronString Right(CrestronString s, int count)
        {
            string t = Text(s);
            return count <= 0 ? "" : t.Substring(t.Length - Math.Min(count, t.Length));
        }

        public static CrestronString Mid(CrestronString s, int start, int count)
        {
            string t = Text(s);
            start = Math.Max(start, 1);
            if (count <= 0 || start > t.Length) return "";
            return t.Substring(start - 1, Math.Min(count, t.Length - start + 1));
        }

        /// <summary>Cuts s up to and including the delimiter and returns that piece; with no
        /// delimiter in s, it returns "" and leaves s as it is.</summary>
        public static CrestronString Remove(CrestronString delimiter, CrestronString s)
        {
            lock (Processor.Gate)
            {
                string t = s.Value, d = Text(delimiter);
                int i = d.Length == 0 ? -1 : t.IndexOf(d, StringComparison.Ordinal);
                int cut = i < 0 ? 0 : i + d.Length;
                s.Value = t.Substring(cut);
                return t.Substring(0, cut);
            }
        }

        /// <summary>Takes the first count characters out of s and returns them.</summary>
        public static CrestronString Remove(int count, CrestronString s)
        {
            lock (Processor.Gate)
            {
                string t = s.Value;
                int cut = Math.Max(0, Math.Min(count, t.Length));
                s.Value = t.Substring(cut);
                return t.Substring(0, cut);
            }
        }

        /// <summary>Blocks until the delimiter has arrived on the buffer, then takes everything up to
        /// and including it out of the buffer.</summary>
        public static CrestronString Gather(CrestronString delimiter, CrestronString buffer)
        {
            return Processor.Gather(Text(delimiter), buffer);
        }

        /// <summary>The first run of digits in the text; 0 when there is none.</summary>
        public static int Atoi(CrestronString s)
        {
            string t = Text(s);
            int i = 0, n = 0;
            while (i < t.Length && !char.IsDigit(t[i])) i++;
            while (i < t.Length && char.IsDigit(t[i])) n = unchecked(n * 10 + (t[i++] - '0'));
            return n;
        }

        public static CrestronString ItoA(int value) { return value.ToString(); }
        public static CrestronString LtoA(int value) { return value.ToString(); }

        /// <summary>Sign of a plain character compare.</summary>
        public static int CompareStrings(CrestronString a, CrestronString b)
        {
            return Math.Sign(string.CompareOrdinal(Text(a), Text(b)));
        }

        /// <summary>1 "MM/DD/YYYY", 2 "DD/MM/YYYY", 3 "YYYY/MM/DD".</summary>
        public static CrestronString Date(int format)
        {
            string pattern = format == 2 ? "dd/MM/yyyy" : format == 3 ? "yyyy/MM/dd" : "MM/dd/yyyy";
            return Now.ToString(pattern, System.Globalization.CultureInfo.InvariantCulture);
        }

        public static CrestronString Time() { return Now.ToString("HH:mm:ss"); }
        public static int GetHourNum() { return Now.Hour; }
        public static int GetMinutesNum() { return Now.Minute; }

        /// <summary>Hundredths of a second since start-up.</summary>
        public static int GetHSeconds() { return (int)((DateTime.Now - StartUp).Ticks / 100000); }

        public static int Random(int low, int high) { lock (Dice) return Dice.Next(low, high + 1); }

        private static string Text(CrestronString s) { return (object)s == null ? "" : s.Value; }
    }
}
