using System;
using System.Linq;
using Xunit;

public class ScheduleTests
{
    /// <summary>The schedule module, started and initialized with the clock at the given time of
    /// 2026-12-14.</summary>
    internal static Host Start(string time = "09:40:00", params string[] setup)
    {
        Environment.SetEnvironmentVariable("SPLUS_CLOCK", "2026-12-14T" + time);
        var h = Drive.Start("SCHEDULE");
        h.After(setup);
        h.Do("pulse INITIALIZE_MODULE");
        return h;
    }

    [Fact]
    public void InitializeClearsRequestsAndCalendarAndSetsDateAndTime()
    {
        Environment.SetEnvironmentVariable("SPLUS_CLOCK", "2026-12-14T09:40:00");
        var h = Drive.Start("SCHEDULE");
        var lines = h.After("pulse INITIALIZE_MODULE");
        Assert.Equal(new[] { "1", "0" }, lines.Values("INITIALIZE_MODULE_BUSY_FB"));
        foreach (string mode in new[] { "WORKDAY_SCHED", "NEXT_RESERV", "FIRST_APPT", "RESERVE_NOW", "REGISTER_PUSH", "AUTO_UPDATE" })
            Assert.Equal("0", h.Last[mode + "_REQUEST_MODE"]);
        Assert.All(Enumerable.Range(1, 48), k => Assert.Equal("0", h.Last["TIME_BLOCK_MODE[" + k + "]"]));
        Assert.All(Enumerable.Range(1, 48), k => Assert.Equal("", h.Last["TIME_BLOCK_TEXT$[" + k + "]"]));
        Assert.Equal("12/14/2026", h.Last["CURRENT_DATE$"]);
        Assert.Equal("9:40 AM", h.Last["CURRENT_TIME$"]);
    }
}
