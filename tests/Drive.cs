// Test helpers: a module started by the host example, and the lines a few commands print.
using System;
using System.Collections.Generic;
using System.Linq;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

static class Drive
{
    /// <summary>A module started as the host starts it, under an instance name of its own so
    /// that no test sees another's NVRAM.</summary>
    public static Host Start(string module) { return new Host(module, null, Guid.NewGuid().ToString("N")); }

    /// <summary>Runs the commands and returns the lines they printed.</summary>
    public static List<string> After(this Host host, params string[] commands)
    {
        int mark = host.Lines.Count;
        foreach (string c in commands) host.Do(c);
        return host.Lines.Skip(mark).ToList();
    }

    /// <summary>The values written to one output, in order.</summary>
    public static List<string> Values(this List<string> lines, string name)
    {
        return lines.Where(l => l.StartsWith(name + " = ")).Select(l => l.Substring(name.Length + 3)).ToList();
    }
}
