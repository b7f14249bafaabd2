// Stand-in for the processor's SIMPL# library (Crestron.SimplSharp): the thread primitives the
// modules declare, over .NET's own. The other namespaces are named in `using` lines only.
using System.Threading;

namespace Crestron.SimplSharp
{
    /// <summary>
    /// Has no members here, unlike the SIMPL# class, which offers Enter, Leave and TryEnter.
    /// </summary>
    public class CCriticalSection { }

    public class CEvent
    {
        private readonly AutoResetEvent _event = new AutoResetEvent(false);
        public void Close() { _event.Close(); }
        public bool Reset() { return _event.Reset(); }
        public bool Set() { return _event.Set(); }
        public bool Wait(int timeOutInMs) { return _event.WaitOne(timeOutInMs); }
    }

    public class CMutex
    {
        private readonly Mutex _mutex = new Mutex();
        public void Close() { _mutex.Close(); }
        public void ReleaseMutex() { _mutex.ReleaseMutex(); }
        public bool WaitForMutex() { return _mutex.WaitOne(); }
    }
}

namespace Crestron.SimplSharp.CrestronIO { }
namespace Crestron.SimplSharp.CrestronThread { }
namespace Crestron.SimplSharp.Reflection { }
namespace Crestron.SimplSharpPro { }
namespace Crestron.SimplSharpPro.CrestronThread { }
namespace Crestron.SimplSharpPro.DeviceSupport { }
namespace Crestron.SimplSharpPro.Diagnostics { }
namespace Crestron.SimplSharpPro.Ethernet { }
namespace Crestron.SimplSharpPro.GeneralIO { }
namespace Crestron.SimplSharpPro.UI { }
namespace Crestron.Logos.SplusObjects.CrestronThread { }
namespace SmartThreadPoolCE { }
