/*
 * Tests the schedule module's workday request, the 48 blocks it fills, the event list it passes to
 * the UI module, and its debug inputs; it also holds the helpers the other test classes import
 * with using static. Start points SPLUS_CLOCK at a time on 2026-12-14, or at a full timestamp,
 * starts a fresh module, runs the setup commands and pulses INITIALIZE_MODULE. Schedule then
 * pulses GET_SCHEDULE, reads the request ID and answers with Meeting elements for that day. Block
 * k starts (k-1) half hours after midnight, so 09:00 is block 19 and 13:30 is block 28.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

public class ScheduleTests
{
    /// <summary>One Event element of a schedule reply on 2026-12-14.</summary>
    internal static string Meeting(string id, string start, string end, string subject, string organizer = "Alice Smith", int isPrivate = 0)
    {
        // The date is fixed, RVMeetingID is R plus the ID and InstanceID is the ID plus -I, so
        // callers that need another day or a missing RVMeetingID edit the string with Replace.
        return "<Event><MeetingID>" + id + "</MeetingID><RVMeetingID>R" + id + "</RVMeetingID><InstanceID>" + id + "-I</InstanceID>"
            + "<Recurring>False</Recurring><dtStart>2026-12-14T" + start + ":00</dtStart><dtEnd>2026-12-14T" + end + ":00</dtEnd>"
            + "<Subject>" + subject + "</Subject><Organizer>" + organizer + "</Organizer><IsPrivate>" + isPrivate
            + "</IsPrivate><IsExchangePrivate>0</IsExchangePrivate></Event>";
    }

    internal static string Reply(string requestId, params string[] events)
    {
        // Wraps the events in a full schedule reply, as a send command on the response input.
        return "send FROM_RV_SCHEDULERESPONSE$ <ScheduleResponse><RequestID>" + requestId + "</RequestID><Events>"
            + string.Concat(events) + "</Events></ScheduleResponse>";
    }

    /// <summary>The request ID in what the commands sent on one output, joined from its pieces.</summary>
    internal static string RequestId(Host h, string output, params string[] commands)
    {
        // The pieces are joined before the search because a long query may be split; with no match
        // the result is an empty string.
        return Regex.Match(string.Concat(h.After(commands).Values(output)), "<RequestID>([^<]+)</RequestID>").Groups[1].Value;
    }

    /// <summary>The last values of TIME_BLOCK_MODE or TIME_BLOCK_TEXT$ at the given blocks.</summary>
    internal static string[] Blocks(Host h, string kind, params int[] blocks)
    {
        // Keys take the form TIME_BLOCK_MODE[19] or TIME_BLOCK_TEXT$[19].
        return blocks.Select(k => h.Last["TIME_BLOCK_" + kind + "[" + k + "]"]).ToArray();
    }

    /// <summary>Asks for the workday schedule and answers it with the given meetings.</summary>
    internal static void Schedule(Host h, params string[] events)
    {
        // The request must go out first so that the reply can carry the ID the module is waiting
        // for.
        h.Do(Reply(RequestId(h, "TO_RV_SCHEDULEQUERY$", "pulse GET_SCHEDULE"), events));
    }

    /// <summary>The schedule module, started and initialized with the clock at the given time of
    /// 2026-12-14, or at the given date and time.</summary>
    internal static Host Start(string time = "09:40:00", params string[] setup)
    {
        // A value containing T is taken as a full date and time, and anything else as a time on
        // 2026-12-14.
        Environment.SetEnvironmentVariable("SPLUS_CLOCK", time.Contains('T') ? time : "2026-12-14T" + time);
        var h = Drive.Start("SCHEDULE");
        // Setup commands such as COLUMN_WIDTH run before initialization.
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
        // The busy feedback goes 1 then 0 within the pulse, and every request mode, block mode and
        // block text is reset.
        Assert.Equal(new[] { "1", "0" }, lines.Values("INITIALIZE_MODULE_BUSY_FB"));
        foreach (string mode in new[] { "WORKDAY_SCHED", "NEXT_RESERV", "FIRST_APPT", "RESERVE_NOW", "REGISTER_PUSH", "AUTO_UPDATE" })
            Assert.Equal("0", h.Last[mode + "_REQUEST_MODE"]);
        Assert.All(Enumerable.Range(1, 48), k => Assert.Equal("0", h.Last["TIME_BLOCK_MODE[" + k + "]"]));
        Assert.All(Enumerable.Range(1, 48), k => Assert.Equal("", h.Last["TIME_BLOCK_TEXT$[" + k + "]"]));
        // The date is written as month/day/year, and the time in 12-hour form without a leading
        // zero.
        Assert.Equal("12/14/2026", h.Last["CURRENT_DATE$"]);
        Assert.Equal("9:40 AM", h.Last["CURRENT_TIME$"]);
    }

    [Fact]
    public void WorkdayScheduleFillsBlocksAndEventList()
    {
        var h = Start("08:10:00", "set COLUMN_WIDTH 20");
        var request = string.Concat(h.After("pulse GET_SCHEDULE").Values("TO_RV_SCHEDULEQUERY$"));
        // The query covers the whole day: 24 hours from midnight.
        Assert.Matches("^<RequestSchedule><RequestID>Workday\\d+</RequestID><Start>2026-12-14T00:00:00</Start><HourSpan>24</HourSpan><FieldList>.*</FieldList></RequestSchedule>$", request);
        Assert.Equal("1", h.Last["WORKDAY_SCHED_REQUEST_MODE"]);
        Assert.Equal("December 14, 2026", h.Last["SCHEDULE_LABEL$"]);

        var lines = h.After(Reply(Regex.Match(request, "Workday\\d+").Value,
            Meeting("M1", "09:00", "09:30", "Standup"),
            Meeting("M2", "13:30", "15:00", "Quarterly planning for the northern region", "Bob Jones")));
        // M1 fills only block 19, marked 1; M2 spans blocks 28 to 30, marked 2, 3 and 4 for its
        // first, middle and last block.
        Assert.Equal(new[] { "1", "0", "0" }, Blocks(h, "MODE", 19, 20, 27));
        Assert.Equal(new[] { "2", "3", "4" }, Blocks(h, "MODE", 28, 29, 30));
        // A one-block meeting shows organizer and subject together, cut to the 20-character column
        // width.
        Assert.Equal("[Alice Smith] Standu", h.Last["TIME_BLOCK_TEXT$[19]"]);
        // Over several blocks, the organizer takes the first block and the subject is wrapped at
        // spaces into the rest; the word region does not fit and does not appear.
        Assert.Equal(new[] { "[Bob Jones] ", "Quarterly planning ", "for the northern " }, Blocks(h, "TEXT$", 28, 29, 30));
        string list = string.Concat(lines.Values("TO_UI_MOD_DATAIN$"));
        Assert.StartsWith("<Data><Type>EventList</Type><Event><MeetingID>M1</MeetingID>", list);
        // Each event lists its dates and times along with its first and last block numbers.
        Assert.Contains("<StartDate>2026-12-14</StartDate><StartTime>13:30</StartTime><StartBlock>28</StartBlock><EndDate>2026-12-14</EndDate><EndTime>15:00</EndTime><EndBlock>30</EndBlock>", list);
        Assert.EndsWith("</Event></Data>", list);
        Assert.Equal("1", h.Last["HAVE_VALID_WORKDAY_SCHED"]);
        // SCHEDULE_UPDATED pulses once, and the receive time carries the clock's 08:10.
        Assert.Equal(new[] { "1", "0" }, lines.Values("SCHEDULE_UPDATED"));
        Assert.StartsWith("12/14/2026 08:10", h.Last["LAST_RECEIVED_SCHEDULE_TIME_DATE$"]);
        Assert.Equal("0", h.Last["WORKDAY_SCHED_REQUEST_MODE"]);
    }

    [Fact]
    public void AMeetingIntoTheNewYearIsShownOnNewYearsEve()
    {
        var h = Start("2026-12-31T20:00:00", "set COLUMN_WIDTH 40");
        // The end moves to 00:30 on the next day, yet the meeting still fills blocks 47 and 48,
        // marked first and last.
        Schedule(h, Meeting("Y1", "23:00", "00:30", "New Year").Replace("2026-12-14", "2026-12-31").Replace("2026-12-31T00:30", "2027-01-01T00:30"));
        Assert.Equal(new[] { "2", "4" }, Blocks(h, "MODE", 47, 48));
        Assert.Equal("[Alice Smith] New Year", h.Last["TIME_BLOCK_TEXT$[47]"]);
    }

    [Fact]
    public void WrapBreaksAtSpacesAndCutsALongWordOnce()
    {
        var h = Start("08:10:00", "set COLUMN_WIDTH 20");
        Schedule(h, Meeting("M1", "10:00", "11:30", "Supercalifragilisticexpialidocious", "Carol"),
                    Meeting("M2", "12:00", "13:00", "Budget review"));
        // Carol's meeting spans blocks 21 to 23; the 34-letter word has no space, so it is cut
        // once at 20 characters and the rest goes to the next block.
        Assert.Equal(new[] { "[Carol] ", "Supercalifragilistic", "expialidocious" }, Blocks(h, "TEXT$", 21, 22, 23));
        // A one-hour meeting from 12:00 uses two blocks, organizer first and subject second.
        Assert.Equal(new[] { "[Alice Smith] ", "Budget review" }, Blocks(h, "TEXT$", 25, 26));
    }

    [Fact]
    public void PrivacyLevelRedrawsTheBlocks()
    {
        var h = Start("08:10:00", "set COLUMN_WIDTH 40");
        Schedule(h, Meeting("M1", "09:00", "10:00", "Budget review"), Meeting("M2", "11:00", "12:00", "Secret", "Bob", 1));
        // Level 0 hides only the private meeting's text, level 1 replaces every subject but keeps
        // the organizer, and level 2 shows Private alone.
        Assert.Equal(new[] { "[Alice Smith] Budget review", "Private" }, Blocks(h, "TEXT$", 19, 23));
        h.Do("set PRIVACY_LEVEL 1");
        Assert.Equal(new[] { "[Alice Smith] Private", "Private" }, Blocks(h, "TEXT$", 19, 23));
        h.Do("set PRIVACY_LEVEL 2");
        Assert.Equal(new[] { "Private", "Private" }, Blocks(h, "TEXT$", 19, 23));
    }

    [Fact]
    public void ErrorReplyAndTimeoutStoreNothing()
    {
        var h = Start("08:10:00");
        string id = RequestId(h, "TO_RV_SCHEDULEQUERY$", "pulse GET_SCHEDULE");
        var lines = h.After("send FROM_RV_SCHEDULERESPONSE$ <ScheduleResponse><RequestID>" + id + "</RequestID><Errors><Error>Down</Error></Errors></ScheduleResponse>");
        // An error reply sets the mode to 4 and back to 0 and does not touch the valid-schedule
        // flag.
        Assert.Equal(new[] { "4", "0" }, lines.Values("WORKDAY_SCHED_REQUEST_MODE"));
        Assert.Empty(lines.Values("HAVE_VALID_WORKDAY_SCHED"));

        h.Do("pulse GET_SCHEDULE");
        // A timeout does the same, and the flag reads 0 because no schedule was ever stored.
        Assert.Equal(new[] { "4", "0" }, h.After("pulse SCHEDULE_REQUEST_TIMEOUT").Values("WORKDAY_SCHED_REQUEST_MODE"));
        Assert.Equal("0", h.Last["HAVE_VALID_WORKDAY_SCHED"]);
    }

    [Fact]
    public void OnlyAReplyWithTheRequestIdIsTakenAndItMayComeInPieces()
    {
        var h = Start("08:10:00");
        string id = RequestId(h, "TO_RV_SCHEDULEQUERY$", "pulse GET_SCHEDULE");
        // A reply carrying a different ID writes no block output.
        Assert.Empty(h.After(Reply("Workday1", Meeting("X", "09:00", "10:00", "Other room"))).Values("TIME_BLOCK_MODE[19]"));
        string reply = Reply(id, Meeting("M1", "09:00", "10:00", "Budget review")).Substring("send FROM_RV_SCHEDULERESPONSE$ ".Length);
        // The first 100 characters leave the request pending in mode 1, and the blocks fill only
        // once the rest arrives.
        h.Do("send FROM_RV_SCHEDULERESPONSE$ " + reply.Substring(0, 100));
        Assert.Equal("1", h.Last["WORKDAY_SCHED_REQUEST_MODE"]);
        h.Do("send FROM_RV_SCHEDULERESPONSE$ " + reply.Substring(100));
        Assert.Equal("2", h.Last["TIME_BLOCK_MODE[19]"]);
    }

    [Fact]
    public void DebugInputsPrintEventsAndForceAReserveNowRequest()
    {
        var h = Start("08:10:00");
        Schedule(h, Meeting("M1", "09:00", "10:00", "Budget review"));
        var printed = h.After("pulse DEBUG_PRINT_WORK_EVENTS");
        // The debug print gives the stored count and then each event's fields, indented.
        Assert.Contains("** Work Events Stored:1 **", printed);
        Assert.Contains("     Subject:Budget review", printed);
        Assert.Contains("** Auto Update Events Stored:0 **", h.After("pulse DEBUG_PRINT_AUTOUPDATE_EVENTS"));
        // DEBUG_FORCE_RESERVE_NOW sends a create request whose ID begins with RSRVNOW.
        Assert.Matches("^<CreateSchedule><RequestID>RSRVNOW\\d+</RequestID>", string.Concat(h.After("pulse DEBUG_FORCE_RESERVE_NOW").Values("TO_RV_CREATEMEETING$")));
    }
}
