// The start: does the control processor's part for one user module. It creates the module, runs
// LogosSplusInitialize and FunctionMain, then drives the module's inputs from typed lines and prints
// every output write as "NAME = value", with the module's Print/Trace lines, in the order they happen.
//
// Commands, one a line ($ may be written __DOLLAR__):
//   push NAME | release NAME | pulse NAME     digital input
//   set NAME VALUE                            analog input
//   send NAME TEXT                            string or buffer input (TEXT is the rest of the line)
//   wait SECONDS                              let the module's waits run
//   restart                                   start the module again with the NVRAM it had
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Crestron.Logos.SplusObjects;

public class Host : IDisposable
{
    private readonly Type _type;
    private readonly TextWriter _out;
    private readonly string _instance;
    private SplusObject _module;
    private Dictionary<string, object> _signals = new Dictionary<string, object>();
    private Dictionary<object, string> _names = new Dictionary<object, string>();

    /// <summary>The last value written to each output, by name.</summary>
    public Dictionary<string, string> Last { get; } = new Dictionary<string, string>();

    /// <summary>Every line printed, in order.</summary>
    public List<string> Lines { get; } = new List<string>();

    public Host(string module, TextWriter output, string instance = null)
    {
        var types = typeof(Processor).Assembly.GetTypes()
            .Where(t => t.IsSubclassOf(typeof(SplusObject)) && t.Name.IndexOf(module, StringComparison.OrdinalIgnoreCase) >= 0).ToList();
        if (types.Count != 1) throw new ArgumentException("no single module named like " + module);
        _type = types[0];
        _out = output;
        _instance = instance ?? _type.Name;
        Processor.OutputWritten += OnOutput;
        Processor.Logged += OnLog;
        Start();
    }

    private void Start()
    {
        var module = (SplusObject)Activator.CreateInstance(_type, _instance, "1", CrestronStringEncoding.eEncodingASCII);
        lock (Lines) _module = module;
        module.LogosSplusInitialize();
        var signals = new Dictionary<string, object>();
        foreach (var f in _type.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
        {
            object value = f.GetValue(module);
            string name = f.Name.Replace("__DOLLAR__", "$");
            if (value != null && value.GetType().IsGenericType && value.GetType().GetGenericTypeDefinition() == typeof(InOutArray<>))
            {
                var indexer = value.GetType().GetProperty("Item");
                int count = (int)value.GetType().GetProperty("Count").GetValue(value);
                for (int k = 1; k <= count; k++) signals[name + "[" + k + "]"] = indexer.GetValue(value, new object[] { k });
            }
            else if (value is DigitalInput || value is AnalogInput || value is StringInput
                  || value is DigitalOutput || value is AnalogOutput || value is StringOutput)
                signals[name] = value;
        }
        lock (Lines) { _signals = signals; _names = signals.ToDictionary(p => p.Value, p => p.Key, ReferenceEqualityComparer.Instance); }
        Processor.Start(module);
        Processor.WaitIdle();
    }

    /// <summary>Runs one command line, then waits until the module is idle.</summary>
    public void Do(string line)
    {
        line = line.Trim();
        if (line.Length == 0 || line.StartsWith("#")) return;
        string[] parts = line.Split(new[] { ' ' }, 3);
        string verb = parts[0].ToLowerInvariant();
        object signal = null;
        if (verb != "wait" && parts.Length > 1 && !_signals.TryGetValue(parts[1].Replace("__DOLLAR__", "$"), out signal))
            throw new ArgumentException("no signal " + parts[1]);
        string arg = parts.Length > 2 ? parts[2] : "";
        switch (verb)
        {
            case "push": ((DigitalInput)signal).Drive(true); break;
            case "release": ((DigitalInput)signal).Drive(false); break;
            case "pulse": ((DigitalInput)signal).Drive(true); Processor.WaitIdle(); ((DigitalInput)signal).Drive(false); break;
            case "set": ((AnalogInput)signal).Drive(ushort.Parse(arg)); break;
            case "send": ((StringInput)signal).Drive(arg); break;
            case "wait": Thread.Sleep(TimeSpan.FromSeconds(double.Parse(parts[1], System.Globalization.CultureInfo.InvariantCulture))); break;
            case "restart": Start(); break;
            default: throw new ArgumentException("unknown command " + verb);
        }
        Processor.WaitIdle();
    }

    private void OnOutput(object signal, string value)
    {
        lock (Lines)
        {
            if (!_names.TryGetValue(signal, out string name)) return;
            Last[name] = value;
            Emit(name + " = " + value.Replace("\r", "\\r").Replace("\n", "\\n"));
        }
    }

    private void OnLog(SplusObject module, string text)
    {
        lock (Lines)
        {
            if (module != _module) return;
            foreach (string l in text.Split('\n')) if (l.Trim().Length > 0) Emit(l.TrimEnd('\r'));
        }
    }

    private void Emit(string line) { Lines.Add(line); _out?.WriteLine(line); }

    public void Dispose()
    {
        Processor.OutputWritten -= OnOutput;
        Processor.Logged -= OnLog;
    }

    public static int Main(string[] args)
    {
        if (args.Length != 1) { Console.Error.WriteLine("usage: Host MODULE   (HELP or SCHEDULE)"); return 2; }
        using (var host = new Host(args[0], Console.Out))
        {
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                try { host.Do(line); }
                catch (Exception e) when (e is ArgumentException || e is FormatException || e is InvalidCastException) { Console.WriteLine("? " + e.Message); }
            }
        }
        return 0;
    }
}
