// Stand-in for the SIMPL+ runtime's strings (Crestron.Logos.SplusObjects): a text value with a fixed
// capacity, written from what the modules call. Not the vendor's library.
namespace Crestron.Logos.SplusObjects
{
    public enum CrestronStringEncoding { eEncodingASCII, eEncodingAscii, eEncodingANSI, eEncodingUTF8 }

    /// <summary>A string with a capacity: longer values written into it are cut to that capacity.</summary>
    public class CrestronString
    {
        internal const int Unbounded = int.MaxValue;
        private volatile string _value = "";
        public int Capacity { get; }

        public CrestronString(CrestronStringEncoding encoding, int capacity, SplusObject owner) : this(capacity, owner) { }
        public CrestronString(int capacity, SplusObject owner) { Capacity = capacity; }
        internal CrestronString(string value) { Capacity = Unbounded; _value = value ?? ""; }

        /// <summary>The text, set without any event; cut to the capacity.</summary>
        internal string Value
        {
            get { return _value; }
            set { value = value ?? ""; _value = value.Length > Capacity ? value.Substring(0, Capacity) : value; }
        }

        public virtual void UpdateValue(CrestronString value) { Value = Text(value); }

        public override string ToString() { return _value; }
        public override bool Equals(object obj) { return obj is CrestronString s ? s.Value == Value : obj is string t && t == Value; }
        public override int GetHashCode() { return Value.GetHashCode(); }

        public static implicit operator CrestronString(string s) { return new CrestronString(s); }
        public static implicit operator string(CrestronString s) { return (object)s == null ? null : s.Value; }

        public static bool operator ==(CrestronString a, CrestronString b) { return Text(a) == Text(b); }
        public static bool operator !=(CrestronString a, CrestronString b) { return Text(a) != Text(b); }
        public static bool operator ==(CrestronString a, string b) { return Text(a) == (b ?? ""); }
        public static bool operator !=(CrestronString a, string b) { return Text(a) != (b ?? ""); }
        public static bool operator ==(string a, CrestronString b) { return (a ?? "") == Text(b); }
        public static bool operator !=(string a, CrestronString b) { return (a ?? "") != Text(b); }
        public static CrestronString operator +(CrestronString a, CrestronString b) { return new CrestronString(Text(a) + Text(b)); }

        private static string Text(CrestronString s) { return (object)s == null ? "" : s.Value; }
    }
}
