// Stand-in for the SIMPL+ runtime's module base, signals and structures (Crestron.Logos.SplusObjects)
// and for the control processor that runs the modules (Processor), written from the modules' calls
// and comments. Not the vendor's library.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;

namespace Crestron.Logos.SplusObjects
{
    /// <summary>
    /// The processor's part: starts modules, runs every event handler and wait callback on its own
    /// thread, and tells when all of them have finished or are parked in Gather.
    /// </summary>
    public static class Processor
    {
        internal static readonly object Gate = new object();
        private static int _busy;
        private static readonly List<Parked> ParkedGathers = new List<Parked>();
        /// <summary>
        /// Lives in process memory only, so restored values survive a module restart within one run
        /// but not a process exit. On a control processor, nonvolatile variables are kept over a
        /// power cycle.
        /// </summary>
        private static readonly Dictionary<string, SplusStructureBase> Nvram = new Dictionary<string, SplusStructureBase>();

        /// <summary>Every write to an output: the signal and its new value.</summary>
        public static event Action<object, string> OutputWritten;

        /// <summary>Print, Trace, notices, errors and caught exceptions of a module.</summary>
        public static event Action<SplusObject, string> Logged;

        private class Parked { public CrestronString Buffer; public string Delimiter; public bool Ready; }

        /// <summary>Marks an initialized module (LogosSplusInitialize has run) as ready and starts
        /// FunctionMain on its own thread.</summary>
        public static void Start(SplusObject module)
        {
            module.Initialized.Set();
            Run(() => module.FunctionMain(null));
        }

        /// <summary>Blocks until every handler has finished or is parked in Gather.</summary>
        public static void WaitIdle()
        {
            lock (Gate) while (_busy > 0) Monitor.Wait(Gate);
        }

        internal static void Run(Action work)
        {
            lock (Gate) _busy++;
            var thread = new Thread(() =>
            {
                try { work(); }
                finally { lock (Gate) { _busy--; Monitor.PulseAll(Gate); } }
            });
            thread.IsBackground = true;
            thread.Start();
        }

        internal static void Write(object signal, string value) { OutputWritten?.Invoke(signal, value); }
        internal static void Log(SplusObject module, string text) { Logged?.Invoke(module, text); }

        internal static void Raise(List<InputChangeHandlerWrapper> handlers, SignalEventArgs args)
        {
            foreach (var h in handlers.ToArray()) Run(() => h.Handler(args));
        }

        internal static void Append(CrestronString buffer, string text)
        {
            lock (Gate)
            {
                buffer.Value = buffer.Value + text;
                foreach (var p in ParkedGathers)
                    if (p.Buffer == (object)buffer && !p.Ready && buffer.Value.Contains(p.Delimiter)) { p.Ready = true; _busy++; }
                Monitor.PulseAll(Gate);
            }
        }

        internal static CrestronString Gather(string delimiter, CrestronString buffer)
        {
            lock (Gate)
            {
                Parked me = null;
                while (true)
                {
                    int i = delimiter.Length == 0 ? -1 : buffer.Value.IndexOf(delimiter, StringComparison.Ordinal);
                    if (i >= 0)
                    {
                        if (me != null) { ParkedGathers.Remove(me); if (!me.Ready) _busy++; }
                        string piece = buffer.Value.Substring(0, i + delimiter.Length);
                        buffer.Value = buffer.Value.Substring(i + delimiter.Length);
                        return piece;
                    }
                    if (me == null) { me = new Parked { Buffer = buffer, Delimiter = delimiter }; ParkedGathers.Add(me); _busy--; }
                    else if (me.Ready) { me.Ready = false; _busy--; }
                    Monitor.PulseAll(Gate);
                    Monitor.Wait(Gate);
                }
            }
        }

        /// <summary>Gives a module's NVRAM the values its instance had before a restart.</summary>
        internal static void KeepNvram(string instance, SplusStructureBase nvram)
        {
            lock (Nvram)
            {
                if (Nvram.TryGetValue(instance, out var old) && old.GetType() == nvram.GetType())
                    foreach (var f in nvram.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
                    {
                        if (f.GetValue(nvram) is CrestronString s) s.Value = ((CrestronString)f.GetValue(old)).Value;
                        else f.SetValue(nvram, f.GetValue(old));
                    }
                Nvram[instance] = nvram;
            }
        }
    }

    public class SplusExecutionContext { public int SourceCodeLine; }

    public class SignalEventArgs : EventArgs
    {
        public SignalEventArgs(object signal) { Signal = signal; }
        public object Signal { get; }
    }

    public class InputChangeHandlerWrapper
    {
        public InputChangeHandlerWrapper(Func<object, object> handler, bool unused) { Handler = handler; }
        internal Func<object, object> Handler { get; }
    }

    /// <summary>A pending CreateWait; its callback gets it and takes it off the module's list.</summary>
    public class Wait
    {
        internal SplusObject Owner;
        internal string Label;
        internal Timer Timer;
        public void RemoveFromList() { Owner.DropWait(this); }
    }

    public abstract class SplusObject
    {
        public delegate void WaitFunction(object stateInfo);

        private readonly List<Wait> _waits = new List<Wait>();
        private SplusStructureBase _nvram;
        internal readonly ManualResetEvent Initialized = new ManualResetEvent(false);

        protected Dictionary<uint, DigitalInput> m_DigitalInputList = new Dictionary<uint, DigitalInput>();
        protected Dictionary<uint, DigitalOutput> m_DigitalOutputList = new Dictionary<uint, DigitalOutput>();
        protected Dictionary<uint, AnalogInput> m_AnalogInputList = new Dictionary<uint, AnalogInput>();
        protected Dictionary<uint, AnalogOutput> m_AnalogOutputList = new Dictionary<uint, AnalogOutput>();
        protected Dictionary<uint, StringInput> m_StringInputList = new Dictionary<uint, StringInput>();
        protected Dictionary<uint, StringOutput> m_StringOutputList = new Dictionary<uint, StringOutput>();

        protected SplusObject(string InstanceName, string ReferenceID, CrestronStringEncoding nEncodingType)
        {
            this.InstanceName = InstanceName;
        }

        public string InstanceName { get; }

        /// <summary>The module's nonvolatile structure; registering it restores what the instance had.</summary>
        protected SplusStructureBase NVRAM
        {
            get { return _nvram; }
            set { _nvram = value; Processor.KeepNvram(InstanceName, value); }
        }

        public abstract void LogosSplusInitialize();
        public virtual void LogosSimplSharpInitialize() { }
        public virtual object FunctionMain(object __obj__) { return __obj__; }

        protected SplusExecutionContext SplusThreadStartCode(SignalEventArgs args) { return new SplusExecutionContext(); }
        protected SplusExecutionContext SplusThreadStartCode(Wait wait) { return new SplusExecutionContext(); }
        protected SplusExecutionContext SplusFunctionMainStartCode() { return new SplusExecutionContext(); }
        protected void WaitForInitializationComplete() { Initialized.WaitOne(); }
        protected void ObjectCatchHandler(Exception e) { Processor.Log(this, "Exception: " + e); }
        protected void ObjectFinallyHandler(object eventInfo) { }
        protected void ObjectFinallyHandler() { }

        protected void Print(string format, params object[] args) { Processor.Log(this, Format(format, args)); }
        protected void Trace(string format, params object[] args) { Processor.Log(this, Format(format, args)); }
        protected void GenerateUserNotice(string format, params object[] args) { Processor.Log(this, "Notice: " + Format(format, args)); }
        protected void GenerateUserError(string format, params object[] args) { Processor.Log(this, "Error: " + Format(format, args)); }

        protected int Mod(int a, int b) { return a % b; }

        /// <summary>Runs the callback once, on its own thread, after the given hundredths of a
        /// second. A label that is still pending is not started again.</summary>
        protected void CreateWait(string label, int hundredths, WaitFunction callback)
        {
            lock (_waits)
            {
                if (_waits.Exists(w => w.Label == label)) return;
                var wait = new Wait { Owner = this, Label = label };
                _waits.Add(wait);
                wait.Timer = new Timer(_ => Processor.Run(() => callback(wait)), null, Math.Max(hundredths, 0) * 10, Timeout.Infinite);
            }
        }

        /// <summary>Drops a pending wait before it runs.</summary>
        protected void CancelWait(string label)
        {
            lock (_waits)
                foreach (var w in _waits.FindAll(w => w.Label == label)) { w.Timer.Dispose(); _waits.Remove(w); }
        }

        internal void DropWait(Wait wait) { lock (_waits) _waits.Remove(wait); }

        /// <summary>
        /// Uses .NET {0} placeholders. SIMPL+ Print, Trace and the user notices take printf-style
        /// specifiers such as %d and %s, and here those come out unchanged with their arguments
        /// dropped.
        /// </summary>
        private static string Format(string format, object[] args) { return args.Length == 0 ? format : string.Format(format, args); }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Field)]
    public class SplusStructAttribute : Attribute
    {
        public SplusStructAttribute(int index, bool isStructure, bool isMember) { }
    }

    public class SplusStructureBase
    {
        public SplusStructureBase(SplusObject __caller__) { Owner = __caller__; }
        public SplusStructureBase(SplusObject __caller__, bool bIsStructureVolatile) : this(__caller__) { }
        protected SplusObject Owner { get; }
        public void PopulateCustomAttributeList(bool bIsStructureVolatile) { }
    }
}
