/*
 * These xUnit tests cover the server link: push registration, pushed meeting changes, the
 * overnight auto-update, online and offline handling, forced refresh and alert notices. Each test
 * starts a host through the statically imported ScheduleTests helpers and feeds it command lines.
 * The helpers below build the serial replies the host would receive. Results are read back from
 * the values the host emits after a command and from the latest value of each signal in h.Last.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;
using static ScheduleTests;

public class ServerLinkTests
{
    private static string Registered(string id, int value)
    {
        // Builds the reply to a RegisterPushModel request, echoing the given request ID; value 1
        // accepts the registration and 0 refuses it.
        return "send FROM_RV_ACTIONRESPONSE$ <ActionResponse><RequestID>" + id + "</RequestID><ActionID>RegisterPushModel</ActionID>"
            + "<Parameters><Parameter ID=\"Registered\" Value=\"" + value + "\" /></Parameters></ActionResponse>";
    }

    private static string Notice(string id, int active, string text = "")
    {
        // The notice uses its ID as both RequestID and ActionID, and adds the Text parameter only
        // when text is given, so clearing a notice sends just Active.
        return "send FROM_RV_ACTIONRESPONSE$ <ActionResponse><RequestID>" + id + "</RequestID><ActionID>" + id + "</ActionID><Parameters>"
            + "<Parameter ID=\"Active\" Value=\"" + active + "\" />" + (text == "" ? "" : "<Parameter ID=\"Text\" Value=\"" + text + "\" />")
            + "</Parameters></ActionResponse>";
    }

    /// <summary>Registers for push and returns the request ID of the registration and the push ID.</summary>
    private static string[] Register(Host h)
    {
        // The registration query arrives in paced pieces, so they are joined first and the IDs can
        // then be matched across piece boundaries.
        string request = string.Concat(h.After("pulse REGISTER_PUSH").Values("TO_RV_ACTIONQUERY$"));
        // Index 0 is the ActionRegisterPush request ID used to answer the registration, and index
        // 1 is the Push ID that later pushed schedules must carry.
        return new[] { Regex.Match(request, "ActionRegisterPush\\d+").Value, Regex.Match(request, "Value=\"(Push\\d+)\"").Groups[1].Value };
    }

    private static string Pushed(string pushId, string action, string events)
    {
        // Wraps event XML in an Action element whose ID (New, Change or Remove) picks what the
        // host does with those events.
        return "send FROM_RV_SCHEDULERESPONSE$ <ScheduleResponse><RequestID>" + pushId + "</RequestID><Action ID=\"" + action + "\">" + events + "</Action></ScheduleResponse>";
    }

    [Fact]
    public void PushRegistrationIsPacedAndThenTakesPushedMeetings()
    {
        var h = Start("09:40:00", "set SERIAL_PACING_TIME 1", "set COLUMN_WIDTH 40");
        Schedule(h, Meeting("M1", "11:00", "12:00", "Budget review"));
        var pieces = h.After("pulse REGISTER_PUSH").Values("TO_RV_ACTIONQUERY$");
        // With pacing on, the request is split into four pieces, none longer than 240 characters.
        Assert.Equal(4, pieces.Count);
        Assert.All(pieces, p => Assert.True(p.Length <= 240));
        string request = string.Concat(pieces);
        Assert.Matches("^<RequestAction><RequestID>ActionRegisterPush\\d+</RequestID><ActionID>RegisterPushModel</ActionID><Parameters><Parameter ID=\"Enabled\" Value=\"1\" />"
            + "<Parameter ID=\"RequestID\" Value=\"Push\\d+\" /><Parameter ID=\"Start\" Value=\"2026-12-14T00:00:00\" />.*</Parameters></RequestAction>$", request);
        string pushId = Regex.Match(request, "Value=\"(Push\\d+)\"").Groups[1].Value;
        // Accepting the registration must move the request mode through 2, then 3, then back to 0.
        Assert.Equal(new[] { "2", "3", "0" }, h.After(Registered(Regex.Match(request, "ActionRegisterPush\\d+").Value, 1)).Values("REGISTER_PUSH_REQUEST_MODE"));

        h.Do(Pushed(pushId, "New", Meeting("M2", "13:00", "14:00", "New one", "Bob")));
        Assert.Equal("1", h.Last["PROCESSED_PUSH_RESPONSES"]);
        // The processing time comes from the host's clock, which the test started at 09:40.
        Assert.StartsWith("12/14/2026 09:40", h.Last["LAST_PROCESSED_PUSH_RESPONSE_DATETIME$"]);
        // Block 27 is 13:00 in the same half-hour numbering where 11:00 is block 23.
        Assert.Equal("[Bob] New one", h.Last["TIME_BLOCK_TEXT$[27]"]);
    }

    [Fact]
    public void PushedChangeAndRemoveUpdateTheStoredMeetings()
    {
        var h = Start("09:40:00", "set SERIAL_PACING_TIME 1", "set COLUMN_WIDTH 40");
        Schedule(h, Meeting("M1", "11:00", "12:00", "Budget review"), Meeting("M2", "13:00", "14:00", "New one", "Bob"));
        string[] ids = Register(h);
        h.Do(Registered(ids[0], 1));
        h.Do(Pushed(ids[1], "Change", Meeting("M1", "11:00", "12:30", "Budget review moved")));
        // Moving M1's end from 12:00 to 12:30 makes it cover blocks 23, 24 and 25, with modes 2, 3
        // and 4 across its span.
        Assert.Equal(new[] { "2", "3", "4" }, Blocks(h, "MODE", 23, 24, 25));
        Assert.Equal("[Alice Smith] Budget review moved", h.Last["TIME_BLOCK_TEXT$[23]"]);
        h.Do(Pushed(ids[1], "Remove", "<Event><MeetingID>M2</MeetingID><InstanceID>M2-I</InstanceID></Event>"));
        // Blocks 27 and 28 are M2's 13:00 to 14:00 slot, and both are cleared by the removal.
        Assert.Equal(new[] { "0", "0" }, Blocks(h, "MODE", 27, 28));
        Assert.Equal("2", h.Last["PROCESSED_PUSH_RESPONSES"]);
    }

    [Fact]
    public void RefusedRegistrationAndALateReplyLeavePushOff()
    {
        var h = Start("09:40:00", "set SERIAL_PACING_TIME 1");
        string[] ids = Register(h);
        // With no reply before the timeout, the mode goes to 4 and then 0.
        Assert.Equal(new[] { "4", "0" }, h.After("pulse REGISTER_PUSH_TIMEOUT").Values("REGISTER_PUSH_REQUEST_MODE"));
        // A registration reply that arrives after the timeout changes nothing, and pushes sent
        // with the old push ID are not processed.
        Assert.Empty(h.After(Registered(ids[0], 1)).Values("REGISTER_PUSH_REQUEST_MODE"));
        Assert.Empty(h.After(Pushed(ids[1], "New", Meeting("M2", "13:00", "14:00", "New one"))).Values("PROCESSED_PUSH_RESPONSES"));

        ids = Register(h);
        // A fresh registration that is refused (value 0) produces modes 2, 4, 0.
        Assert.Equal(new[] { "2", "4", "0" }, h.After(Registered(ids[0], 0)).Values("REGISTER_PUSH_REQUEST_MODE"));
    }

    [Fact]
    public void AutoUpdateCollectsTomorrowAndHandsItOverOnTheNewDay()
    {
        // Starting ten minutes before midnight makes the next day 2026-12-15, which is the day the
        // auto-update queries.
        var h = Start("23:50:00", "set COLUMN_WIDTH 40");
        Schedule(h, Meeting("M1", "11:00", "12:00", "Budget review"));
        h.Do("pulse AUTO_UPDATE_PUSH_START");
        Assert.Equal("1", h.Last["AUTO_UPDATE_NEED_SCHED"]);
        string request = string.Concat(h.After("pulse AUTO_UPDATE_GET_SCHEDULE").Values("TO_RV_SCHEDULEQUERY$"));
        Assert.Contains("<Start>2026-12-15T00:00:00</Start>", request);
        string tomorrow = Meeting("T1", "09:00", "10:00", "Tomorrow meeting", "Tom").Replace("2026-12-14", "2026-12-15");
        // The collected day is held back, so today's block 23 still shows the current meeting.
        Assert.Equal(new[] { "2", "0" }, h.After(Reply(Regex.Match(request, "AutoUpdate\\d+").Value, tomorrow)).Values("AUTO_UPDATE_REQUEST_MODE"));
        Assert.Equal("[Alice Smith] Budget review", h.Last["TIME_BLOCK_TEXT$[23]"]);

        // Puts the clock just past midnight so the following status check runs on the new day and
        // takes over the collected schedule.
        Environment.SetEnvironmentVariable("SPLUS_CLOCK", "2026-12-15T00:00:30");
        var lines = h.After("pulse CHECK_ROOM_STATUS");
        Assert.Equal("[Tom] Tomorrow meeting", h.Last["TIME_BLOCK_TEXT$[19]"]);
        Assert.Equal("0", h.Last["TIME_BLOCK_MODE[23]"]);
        Assert.Equal("0", h.Last["AUTO_UPDATE_PROCESS_ACTIVE"]);
        Assert.Contains("<Event><MeetingID>T1</MeetingID>", lines.Values("TO_UI_MOD_DATAIN$"));

        h.Do("pulse AUTO_UPDATE_PUSH_START");
        h.Do("pulse AUTO_UPDATE_GET_SCHEDULE");
        // The second run gets no reply, so its timeout leaves the mode at 4 and then 0.
        Assert.Equal(new[] { "4", "0" }, h.After("pulse AUTO_UPDATE_REQUEST_TIMEOUT").Values("AUTO_UPDATE_REQUEST_MODE"));
    }

    [Fact]
    public void PushedMeetingJoinsTheAutoUpdateListInDateOrder()
    {
        var h = Start("23:50:00", "set SERIAL_PACING_TIME 1");
        Schedule(h);
        string[] ids = Register(h);
        h.Do(Registered(ids[0], 1));
        h.Do("pulse AUTO_UPDATE_PUSH_START");
        string request = RequestId(h, "TO_RV_SCHEDULEQUERY$", "pulse AUTO_UPDATE_GET_SCHEDULE");
        // L1 starts at 23:30 today and ends at 01:00 tomorrow; only the end is shifted, so it
        // crosses midnight.
        h.Do(Reply(request, Meeting("L1", "23:30", "01:00", "Late").Replace("2026-12-14T01:00", "2026-12-15T01:00")));
        h.Do(Pushed(ids[1], "New", Meeting("T1", "08:00", "09:00", "Early").Replace("2026-12-14", "2026-12-15")));
        var order = h.After("pulse DEBUG_PRINT_AUTOUPDATE_EVENTS").Where(l => l.Contains("MeetingID:")).Select(l => l.Trim());
        // L1's start falls before T1's 08:00 tomorrow, so it must be listed first even though T1
        // arrived later by push.
        Assert.Equal(new[] { "MeetingID:L1", "MeetingID:T1" }, order);
    }

    [Fact]
    public void ServerLinkOnlineAndOfflineDropTheStoredSchedule()
    {
        var h = Start("09:40:00");
        Schedule(h, Meeting("M1", "09:00", "10:00", "Budget review"));
        // The backlog is made active first, so that going online can be seen to reset it to
        // inactive.
        h.Do(Notice("SchedAlertBacklog", 1));
        var lines = h.After("push ROOMVIEW_ONLINE_FB");
        Assert.Equal("0", h.Last["HAVE_VALID_WORKDAY_SCHED"]);
        Assert.Equal("0", h.Last["ROOMSERVICE_BACKLOG_ACTIVE_FB"]);
        Assert.Contains("<Data><Type>Backlog</Type><Status>Inactive</Status></Data>", lines.Values("TO_UI_MOD_DATAIN$"));
        Schedule(h, Meeting("M1", "09:00", "10:00", "Budget review"));
        Assert.Equal("1", h.Last["MEETING_ACTIVE"]);
        h.Do("release ROOMVIEW_ONLINE_FB");
        // Going offline clears the active meeting, the valid schedule flag and reserve-now
        // together.
        Assert.Equal(new[] { "0", "0", "0" }, new[] { h.Last["MEETING_ACTIVE"], h.Last["HAVE_VALID_WORKDAY_SCHED"], h.Last["ENABLE_RESERVE_NOW"] });
    }

    [Fact]
    public void ForcedRefreshAsksForTheScheduleOnceAtATime()
    {
        var h = Start("09:40:00");
        string forced = "send FROM_RV_SCHEDULERESPONSE$ <ScheduleResponse><RequestID>RVRequest</RequestID><Action ID=\"RequestSchedule\" /></ScheduleResponse>";
        Assert.Contains("<RequestID>Workday", string.Concat(h.After(forced).Values("TO_RV_SCHEDULEQUERY$")));
        // A second forced refresh sent while the first workday request is still open must not send
        // another query.
        Assert.Empty(h.After(forced).Values("TO_RV_SCHEDULEQUERY$"));
        // The counter still counts both forced refreshes, including the one that sent no query.
        Assert.Equal("2", h.Last["PROCESSED_RV_FORCED_REFRESH"]);
    }

    [Fact]
    public void SubscriptionAndBacklogNoticesSetTheirFeedback()
    {
        var h = Start("09:40:00");
        // Both notices are sent in one step, and their UI messages are expected in the same order.
        var lines = h.After(Notice("SchedAlertSubscription", 1, "Mailbox unreachable"), Notice("SchedAlertBacklog", 1, "Queue long"));
        Assert.Equal(new[] { "1", "Mailbox unreachable", "1", "Queue long" }, new[] { h.Last["EWS_SUBSCRIPTION_OFFLINE_FB"], h.Last["EWS_SUBSCRIPTION_OFFLINE_MSG$"], h.Last["ROOMSERVICE_BACKLOG_ACTIVE_FB"], h.Last["ROOMSERVICE_BACKLOG_ACTIVE_MSG$"] });
        Assert.Equal(new[] { "<Data><Type>Subscription</Type><Status>Offline</Status></Data>", "<Data><Type>Backlog</Type><Status>Active</Status></Data>" }, lines.Values("TO_UI_MOD_DATAIN$"));
        // An active alert must turn off reserve-now.
        Assert.Equal("0", h.Last["ENABLE_RESERVE_NOW"]);
        // Clearing both notices sends Active 0 with no Text parameter.
        lines = h.After(Notice("SchedAlertSubscription", 0), Notice("SchedAlertBacklog", 0));
        Assert.Equal(new[] { "0", "0" }, new[] { h.Last["EWS_SUBSCRIPTION_OFFLINE_FB"], h.Last["ROOMSERVICE_BACKLOG_ACTIVE_FB"] });
        Assert.Equal(new[] { "<Data><Type>Subscription</Type><Status>Online</Status></Data>", "<Data><Type>Backlog</Type><Status>Inactive</Status></Data>" }, lines.Values("TO_UI_MOD_DATAIN$"));
    }
}
