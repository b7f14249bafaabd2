/*
 * Drives the room-booking side of the scheduling module through the command-driven Host from
 * ScheduleTests. Each test starts the module at a given clock time and loads a schedule, then
 * pushes, pulses, sets and sends inputs and checks the outputs written in reply. The cases cover
 * reserving the room now and which slot lengths fit before the next meeting. They also cover
 * end-time rounding across day, month and year ends, rejected, foreign and timed-out create
 * replies, and the start- and end-meeting confirmations with their replies.
 */
using System;
using System.Text.RegularExpressions;
using Xunit;
using static ScheduleTests;

public class BookingTests
{
    /// <summary>
    /// Builds the command that feeds a create response back in; passing null for meetingId leaves
    /// out the MeetingID element, which the module treats as a rejection.
    /// </summary>
    private static string Created(string id, string meetingId)
    {
        return "send FROM_RV_CREATERESPONSE$ <CreateScheduleResponse><RequestID>" + id + "</RequestID>"
            + (meetingId == null ? "" : "<MeetingID>" + meetingId + "</MeetingID>") + "</CreateScheduleResponse>";
    }

    /// <summary>The module at the given time with one meeting starting at 11:30.</summary>
    private static Host Room(string time, params string[] setup)
    {
        var h = Start(time, setup);
        Schedule(h, Meeting("M2", "11:30", "12:00", "Planning"));
        return h;
    }

    [Fact]
    public void ReserveNowBooksTheRoomAndAsksForTheNewSchedule()
    {
        var h = Room("10:10:00", "set RESERVE_NOW_DURATION 30", "send RESERVE_NOW_ORGANIZER$ Walk-in", "send RESERVE_NOW_SUBJECT$ Ad hoc");
        // The confirm output is written 1 and then 0 in answer to the single pulse.
        Assert.Equal(new[] { "1", "0" }, h.After("pulse RESERVE_NOW").Values("SET_RESERVE_NOW_CONFIRM"));
        // With the clock at 10:10 and a 30-minute duration, the booking runs 10:10 to 10:40, shown
        // in 12-hour form.
        Assert.Equal("10:10 AM", h.Last["RESERVE_NOW_START_TIME$"]);
        Assert.Equal("10:40 AM", h.Last["RESERVE_NOW_END_TIME$"]);
        string request = string.Concat(h.After("pulse RESERVE_NOW_YES").Values("TO_RV_CREATEMEETING$"));
        Assert.Matches("^<CreateSchedule><RequestID>RSRVNOW\\d+</RequestID><Event><dtStart>2026-12-14T10:10:00</dtStart><dtEnd>2026-12-14T10:40:00</dtEnd>"
            + "<Organizer>Walk-in</Organizer><Subject>Ad hoc</Subject></Event></CreateSchedule>$", request);
        // Echoes the generated request ID back with a meeting ID, so the reply counts as the
        // answer to the pending booking.
        var lines = h.After(Created(Regex.Match(request, "RSRVNOW\\d+").Value, "X9"));
        // The mode goes from 2 (waiting) to 3 (booked) and back to 0, and the module then asks for
        // a fresh schedule.
        Assert.Equal(new[] { "2", "3", "0" }, lines.Values("RESERVE_NOW_REQUEST_MODE"));
        Assert.Contains("<RequestID>Workday", string.Concat(lines.Values("TO_RV_SCHEDULEQUERY$")));
    }

    [Fact]
    public void TimeSelectOffersOnlySlotsThatEndBeforeTheNextMeeting()
    {
        var h = Room("11:10:00", "push RESERVE_NOW_TIME_SELECT");
        h.Do("pulse RESERVE_NOW");
        // Only 20 minutes are free between 11:10 and the 11:30 meeting, so the 60- and 90-minute
        // slots get mode 1. The first slot stays offered but is cut to the 20 minutes left.
        Assert.Equal(new[] { "0", "1", "1" }, new[] { h.Last["RESERVE_NOW_SELECT_30_MODE"], h.Last["RESERVE_NOW_SELECT_60_MODE"], h.Last["RESERVE_NOW_SELECT_90_MODE"] });
        Assert.Equal("20 Min", h.Last["RESERVE_NOW_SELECT_30$"]);
        // A slot that is not offered sends no create request when it is pulsed.
        Assert.Empty(h.After("pulse RESERVE_NOW_SELECT_60").Values("TO_RV_CREATEMEETING$"));
        Assert.Contains("<dtStart>2026-12-14T11:10:00</dtStart><dtEnd>2026-12-14T11:30:00</dtEnd>", string.Concat(h.After("pulse RESERVE_NOW_SELECT_30").Values("TO_RV_CREATEMEETING$")));
    }

    [Fact]
    public void EvenEndTimeRoundsDownToTheHalfHourAndABookingMayEndTomorrow()
    {
        var h = Start("10:47:00", "set RESERVE_NOW_DURATION 60", "push RESERVE_NOW_EVEN_END_TIME");
        Schedule(h);
        h.Do("pulse RESERVE_NOW");
        // 10:47 plus 60 minutes is 11:47, and with even end times on this is rounded down to
        // 11:30.
        Assert.Equal("11:30 AM", h.Last["RESERVE_NOW_END_TIME$"]);

        var late = Start("23:45:00", "set RESERVE_NOW_DURATION 30");
        Schedule(late);
        late.Do("pulse RESERVE_NOW");
        // 23:45 plus 30 minutes crosses midnight, so the end shows as 12:15 AM and dtEnd carries
        // the next day's date.
        Assert.Equal("12:15 AM", late.Last["RESERVE_NOW_END_TIME$"]);
        Assert.Contains("<dtStart>2026-12-14T23:45:00</dtStart><dtEnd>2026-12-15T00:15:00</dtEnd>", string.Concat(late.After("pulse RESERVE_NOW_YES").Values("TO_RV_CREATEMEETING$")));

        // Repeats the midnight case on the last day of a month and of a year, where the end date
        // must roll the month or the year as well.
        foreach (var day in new[] { new[] { "2026-11-30", "2026-12-01" }, new[] { "2026-12-31", "2027-01-01" } })
        {
            var last = Start(day[0] + "T23:45:00", "set RESERVE_NOW_DURATION 30");
            Schedule(last);
            last.Do("pulse RESERVE_NOW");
            Assert.Contains("<dtStart>" + day[0] + "T23:45:00</dtStart><dtEnd>" + day[1] + "T00:15:00</dtEnd>", string.Concat(last.After("pulse RESERVE_NOW_YES").Values("TO_RV_CREATEMEETING$")));
        }
    }

    [Fact]
    public void RejectedTimedOutAndForeignRepliesEndNoBooking()
    {
        var h = Room("10:10:00");
        h.Do("pulse RESERVE_NOW");
        string id = RequestId(h, "TO_RV_CREATEMEETING$", "pulse RESERVE_NOW_YES");
        // A reply whose request ID is not the pending one is ignored and writes no mode.
        Assert.Empty(h.After(Created("RSRVNOW1", "X1")).Values("RESERVE_NOW_REQUEST_MODE"));
        var lines = h.After(Created(id, null));
        Assert.Equal("Request rejected by server.", h.Last["RESERVE_NOW_MESSAGE$"]);
        // A reply without a MeetingID moves the mode from 2 to 4 (failed) before it returns to 0.
        Assert.Equal(new[] { "2", "4", "0" }, lines.Values("RESERVE_NOW_REQUEST_MODE"));

        h.After("pulse RESERVE_NOW", "pulse RESERVE_NOW_YES");
        // A second booking is left without a reply; pulsing the timeout fails it the same way as a
        // rejection.
        Assert.Equal(new[] { "4", "0" }, h.After("pulse RESERVE_NOW_TIMEOUT").Values("RESERVE_NOW_REQUEST_MODE"));
        Assert.Equal("Request timed out.", h.Last["RESERVE_NOW_MESSAGE$"]);
    }

    [Fact]
    public void StartMeetingConfirmMarksTheMeetingShown()
    {
        var h = Start("09:05:00", "set DECLINE_MEETING_MIN 15", "set DECLINE_APPLIES_DURATION 120", "push CONFIG_EN_DECLINE_FOR_NOSHOW", "push CONFIG_EN_STARTMEETING");
        Schedule(h, Meeting("M1", "09:00", "10:00", "Budget review"));
        Assert.Equal("1", h.Last["START_MEETING_BTN_SUB"]);
        h.Do("pulse START_MEETING_BTN");
        Assert.Equal("1", h.Last["START_MEETING_CONFIRM_SUB"]);
        h.Do("pulse START_MEETING_CONFIRM_NO");
        Assert.Equal("0", h.Last["START_MEETING_CONFIRM_SUB"]);
        h.After("pulse START_MEETING_BTN", "pulse START_MEETING_CONFIRM_YES");
        Assert.Equal("0", h.Last["START_MEETING_BTN_SUB"]);
        // Moves the module clock to 09:30 through SPLUS_CLOCK, which is read again on every clock
        // call. The room check then runs 30 minutes into the 09:00 meeting, and the confirmed
        // start makes it report Show to the no-show module.
        Environment.SetEnvironmentVariable("SPLUS_CLOCK", "2026-12-14T09:30:00");
        h.Do("pulse CHECK_ROOM_STATUS");
        Assert.Contains("<Status>Show</Status>", h.Last["TO_NOSHOW_MOD_DATAIN$"]);
    }

    [Fact]
    public void EndMeetingSendsTheChangeAndTheReplyStatusSetsTheMode()
    {
        var h = Start("09:40:00", "push CONFIG_EN_FREEUPROOM");
        Schedule(h, Meeting("M1", "09:00", "10:00", "Budget review"));
        h.Do("pulse END_MEETING_BTN");
        Assert.Equal("1", h.Last["END_MEETING_CONFIRM_SUB"]);
        h.Do("pulse END_MEETING_CONFIRM_NO");
        Assert.Equal("0", h.Last["END_MEETING_CONFIRM_SUB"]);
        h.Do("pulse END_MEETING_BTN");
        string request = string.Concat(h.After("pulse END_MEETING_CONFIRM_YES").Values("TO_RV_ACTIONQUERY$"));
        Assert.Matches("^<RequestAction><RequestID>EndMeeting\\d+</RequestID><ActionID>MeetingChange</ActionID><Parameters>"
            + "<Parameter ID=\"MeetingID\" Value=\"M1\" /><Parameter ID=\"EndTime\" Value=\"2026-12-14T09:40:00\" /></Parameters></RequestAction>$", request);
        string reply = "send FROM_RV_ACTIONRESPONSE$ <ActionResponse><RequestID>" + Regex.Match(request, "EndMeeting\\d+").Value
            + "</RequestID><ActionID>MeetingChange</ActionID><Parameters><Parameter ID=\"Status\" Value=\"{0}\" /></Parameters></ActionResponse>";
        h.Do(string.Format(reply, 0));
        // A reply Status of 0 sets mode 4, and a Status of 1 sets mode 3.
        Assert.Equal("4", h.Last["END_MEETING_REQUEST_MODE"]);
        h.Do(string.Format(reply, 1));
        Assert.Equal("3", h.Last["END_MEETING_REQUEST_MODE"]);
        // Pulsing the timeout writes 4 and then 0, whatever state the earlier replies left.
        Assert.Equal(new[] { "4", "0" }, h.After("pulse END_MEETING_TIMEOUT").Values("END_MEETING_REQUEST_MODE"));
    }
}
