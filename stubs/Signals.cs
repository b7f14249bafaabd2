// Stand-in for the SIMPL+ runtime's input and output signals (Crestron.Logos.SplusObjects), written
// from the modules' calls and comments. Not the vendor's library. Inputs are driven by the host
// (Drive); outputs keep the value last written and report every write to the Processor.
using System.Collections.Generic;

namespace Crestron.Logos.SplusObjects
{
    public class DigitalInput
    {
        public DigitalInput(uint index, SplusObject owner) { }
        public ushort Value { get; private set; }
        public List<InputChangeHandlerWrapper> OnDigitalPush { get; } = new List<InputChangeHandlerWrapper>();
        public List<InputChangeHandlerWrapper> OnDigitalRelease { get; } = new List<InputChangeHandlerWrapper>();

        /// <summary>Push on a rising edge, release on a falling one.</summary>
        public void Drive(bool high)
        {
            if (high == (Value != 0)) return;
            Value = (ushort)(high ? 1 : 0);
            Processor.Raise(high ? OnDigitalPush : OnDigitalRelease, new SignalEventArgs(this));
        }
    }

    public class AnalogInput
    {
        public AnalogInput(uint index, SplusObject owner) { }
        public ushort UshortValue { get; private set; }
        public List<InputChangeHandlerWrapper> OnAnalogChange { get; } = new List<InputChangeHandlerWrapper>();

        public void Drive(ushort value)
        {
            UshortValue = value;
            Processor.Raise(OnAnalogChange, new SignalEventArgs(this));
        }
    }

    /// <summary>A serial input: each value that arrives replaces the last one.</summary>
    public class StringInput : CrestronString
    {
        public StringInput(uint index, int capacity, SplusObject owner) : base(capacity, owner) { }
        public List<InputChangeHandlerWrapper> OnSerialChange { get; } = new List<InputChangeHandlerWrapper>();

        public static bool operator ==(CrestronString a, StringInput b) { return a == (CrestronString)b; }
        public static bool operator !=(CrestronString a, StringInput b) { return a != (CrestronString)b; }

        public virtual void Drive(string text)
        {
            lock (Processor.Gate) Value = text;
            Processor.Raise(OnSerialChange, new SignalEventArgs(this));
        }
    }

    /// <summary>A serial input that collects what arrives behind what it already holds.</summary>
    public class BufferInput : StringInput
    {
        public BufferInput(uint index, int capacity, SplusObject owner) : base(index, capacity, owner) { }

        public override void Drive(string text)
        {
            Processor.Append(this, text);
            Processor.Raise(OnSerialChange, new SignalEventArgs(this));
        }
    }

    /// <summary>A digital or analog output.</summary>
    public abstract class NumericOutput
    {
        private ushort _value;
        public ushort Value
        {
            get { return _value; }
            set { _value = value; Processor.Write(this, value.ToString()); }
        }
    }

    public class DigitalOutput : NumericOutput
    {
        public DigitalOutput(uint index, SplusObject owner) { }
    }

    public class AnalogOutput : NumericOutput
    {
        public AnalogOutput(uint index, SplusObject owner) { }
    }

    public class StringOutput
    {
        public StringOutput(uint index, SplusObject owner) { }
        public void UpdateValue(CrestronString value)
        {
            Processor.Write(this, (object)value == null ? "" : value.Value);
        }
    }

    /// <summary>An array of signals, indexed from 1.</summary>
    public class InOutArray<T> where T : class
    {
        private readonly T[] _items;
        public InOutArray(int size, SplusObject owner) { _items = new T[size]; }
        public int Count { get { return _items.Length; } }
        public T this[int index]
        {
            get { return _items[index - 1]; }
            set { _items[index - 1] = value; }
        }
    }
}
