/*
 * Checks the room-status outputs the schedule module computes on CHECK_ROOM_STATUS from the loaded
 * meetings and the clock read from SPLUS_CLOCK. Room loads M1 (09:00 to 10:00) and M2 (13:30 to
 * 15:00) under Config. At moves the clock and checks again, so one module can be followed through
 * a morning. The clock is a process-wide environment variable, which is why test parallelization
 * is switched off.
 */
using System;
using Xunit;
using static ScheduleTests;

public class RoomStatusTests
{
    /// <summary>
    /// Run before INITIALIZE_MODULE; END_NEXT_MEETING_WARN_TIME 30 and DECLINE_MEETING_MIN 15 set
    /// the 30 and 15 minute limits the tests below rely on.
    /// </summary>
    private static readonly string[] Config =
    {
        "set FIELD_QTY 12", "set CURRENT_PAGE 2", "set END_NEXT_MEETING_WARN_TIME 30", "set DECLINE_MEETING_MIN 15",
        "set DECLINE_APPLIES_DURATION 120", "push EN_FREEBUSY_ATTRIBUTEDATA", "push CONFIG_EN_DECLINE_FOR_NOSHOW",
        "push CONFIG_EN_STARTMEETING", "push CONFIG_EN_FREEUPROOM",
    };

    /// <summary>The module at the given time with a meeting from 09:00 to 10:00 and one from 13:30 to 15:00.</summary>
    private static Host Room(string time)
    {
        var h = Start(time, Config);
        Schedule(h, Meeting("M1", "09:00", "10:00", "Budget review"), Meeting("M2", "13:30", "15:00", "Planning", "Bob Jones"));
        return h;
    }

    private static void At(Host h, string time)
    {
        // Changes the clock for the whole process, and the status check that follows reads it.
        Environment.SetEnvironmentVariable("SPLUS_CLOCK", "2026-12-14T" + time);
        h.Do("pulse CHECK_ROOM_STATUS");
    }

    [Fact]
    public void RoomStatusReportsTheCurrentAndTheNextMeeting()
    {
        var h = Room("09:40:00");
        var lines = h.After("pulse CHECK_ROOM_STATUS");
        Assert.Equal("1", h.Last["MEETING_ACTIVE"]);
        Assert.Equal("Budget review", h.Last["CURRENT_MEETING_SUBJECT$"]);
        Assert.Equal("9:00 AM - 10:00 AM", h.Last["CURRENT_MEETING_STARTEND$"]);
        // At 09:40, M1 has 20 of its 60 minutes left; 40 elapsed minutes give 66 percent, so the
        // fraction is cut rather than rounded.
        Assert.Equal("20 Min", h.Last["TIME_REMAINING_HRMIN$"]);
        Assert.Equal(new[] { "60", "40", "66" }, new[] { h.Last["CURRENT_MEETING_DURATION_MIN"], h.Last["CURRENT_MEETING_ELAPSED_TIME"], h.Last["CURRENT_MEETING_ELAPSED_PERCENT"] });
        Assert.Equal("40049", h.Last["CURRENT_TIME_BARGRAPH_VALUE"]);
        // From 09:40 to 13:30 is 3 hours 50 minutes.
        Assert.Equal("3 Hr 50 Min", h.Last["NEXT_RESERVATION_IN$"]);
        Assert.Equal("1:30 PM", h.Last["NEXT_RESERVATION_HRMIN$"]);
        Assert.Equal("1", h.Last["HAVE_NEXT_RESERVATION"]);
        // The next reservation's start goes to the free/busy output as a full timestamp.
        Assert.Equal("2026-12-14T13:30:00", h.Last["TO_RV_FREEBUSY_ATTRIBUTEDATA$"]);
        Assert.Equal("1", h.Last["END_MEETING_WARN_FB"]);
        // The warning is on because 20 minutes remain, within the 30 minute limit, and the seed is
        // those 20 minutes in seconds.
        Assert.Equal("1200", h.Last["END_MEETING_WARN_COUNTDOWN_SEED"]);
        Assert.Equal("0", h.Last["ENABLE_RESERVE_NOW"]);
        Assert.Equal("<NoShowData><Status>NoShow</Status><Subject>Budget review</Subject><MeetingID>M1</MeetingID><RVMeetingID>RM1</RVMeetingID><Recurring>False</Recurring></NoShowData>",
            h.Last["TO_NOSHOW_MOD_DATAIN$"]);
        // The no-show data was already sent while Room set up, and this further check does not
        // send it again.
        Assert.Empty(lines.Values("TO_NOSHOW_MOD_DATAIN$"));
    }

    [Fact]
    public void NoShowWaitsForTheLimitAndAnOccupiedRoomIsAShow()
    {
        var h = Room("09:10:00");
        // At 09:10, M1 has run 10 minutes, under the 15 minute limit, so no no-show data exists
        // yet; by 09:20 it does.
        Assert.False(h.Last.ContainsKey("TO_NOSHOW_MOD_DATAIN$"));
        At(h, "09:20:00");
        Assert.Contains("<Status>NoShow</Status>", h.Last["TO_NOSHOW_MOD_DATAIN$"]);

        var occupied = Room("09:10:00");
        occupied.Do("push ROOM_OCCUPIED_FB");
        At(occupied, "09:11:00");
        // With the room occupied, a Show status is sent right away at 09:11 and is not repeated on
        // the next check.
        Assert.Contains("<Status>Show</Status><Subject>Budget review</Subject>", occupied.Last["TO_NOSHOW_MOD_DATAIN$"]);
        Assert.Empty(occupied.After("pulse CHECK_ROOM_STATUS").Values("TO_NOSHOW_MOD_DATAIN$"));
    }

    [Fact]
    public void NextReservationTextCountsHoursAndMinutes()
    {
        var h = Room("12:45:00");
        // Under an hour, the text has no hour part.
        Assert.Equal("45 Min", h.Last["NEXT_RESERVATION_IN$"]);
        At(h, "09:50:00");
        Assert.Equal("3 Hr 40 Min", h.Last["NEXT_RESERVATION_IN$"]);
        Assert.Equal("10 Min", h.Last["TIME_REMAINING_HRMIN$"]);
    }

    [Fact]
    public void AfterTheLastMeetingTheRoomIsFreeForTheDay()
    {
        var h = Room("16:00:00");
        Assert.Equal("0", h.Last["MEETING_ACTIVE"]);
        Assert.Equal("0", h.Last["HAVE_NEXT_RESERVATION"]);
        // After 15:00 nothing is current or next, so Reserve Now is enabled and the remaining-time
        // text is empty.
        Assert.Equal("1", h.Last["ENABLE_RESERVE_NOW"]);
        Assert.Equal("65535", h.Last["CURRENT_TIME_BARGRAPH_VALUE"]);
        Assert.Equal("", h.Last["TIME_REMAINING_HRMIN$"]);

        var night = Start("09:40:00", Config);
        // Only the start moves to the previous day, so M0 runs overnight and ends at 01:00 today;
        // with M1 over as well, nothing remains at 09:40.
        Schedule(night, Meeting("M1", "08:00", "08:30", "Early"), Meeting("M0", "23:00", "01:00", "Night").Replace("2026-12-14T23", "2026-12-13T23"));
        Assert.Equal("0", night.Last["HAVE_NEXT_RESERVATION"]);
    }

    [Fact]
    public void StartAndEndButtonsSwitchAtTheDeclineLimit()
    {
        var h = Room("09:05:00");
        // At 09:05 the start button shows, and from the 15 minute limit at 09:15 the end button
        // replaces it.
        Assert.Equal(new[] { "1", "0" }, new[] { h.Last["START_MEETING_BTN_SUB"], h.Last["END_MEETING_BTN_SUB"] });
        Assert.Equal("0", h.Last["END_MEETING_WARN_FB"]);
        At(h, "09:15:00");
        Assert.Equal(new[] { "0", "1" }, new[] { h.Last["START_MEETING_BTN_SUB"], h.Last["END_MEETING_BTN_SUB"] });
        At(h, "09:30:00");
        // At 09:30 the 30 minutes left reach the warning limit, and the seed becomes 1800 seconds.
        Assert.Equal("1", h.Last["END_MEETING_WARN_FB"]);
        Assert.Equal("1800", h.Last["END_MEETING_WARN_COUNTDOWN_SEED"]);
    }

    [Fact]
    public void AStartedMeetingDoesNotMoveToAMeetingInsertedBeforeIt()
    {
        var h = Room("09:40:00");
        h.After("send FROM_MEETINGPRESET_MOD_DATAOUT$ <MeetingPresetModule>Hello</MeetingPresetModule>",
                "send FROM_MEETINGPRESET_MOD_DATAOUT$ <StartedEvent>1</StartedEvent>");
        Assert.Equal("1", h.Last["MEETING_STARTED"]);
        // M0 (09:30 to 09:45) now comes before M1, so the current meeting becomes M0 and the
        // started flag is cleared instead of following M1.
        Schedule(h, Meeting("M0", "09:30", "09:45", "Quick sync"), Meeting("M1", "09:45", "10:00", "Budget review"));
        Assert.Equal("M0", h.Last["CURRENTTIME_MEETING_ID$"]);
        Assert.Equal("0", h.Last["MEETING_STARTED"]);
    }

    [Fact]
    public void AMissingRVMeetingIdIsAskedForOnceAndStored()
    {
        var h = Start("09:40:00");
        // The inner RequestId takes the workday query ID, Reply answers it with M1 lacking its
        // RVMeetingID, and the outer RequestId reads the action query that this answer sets off.
        string id = RequestId(h, "TO_RV_ACTIONQUERY$", Reply(RequestId(h, "TO_RV_SCHEDULEQUERY$", "pulse GET_SCHEDULE"),
            Meeting("M1", "09:00", "10:00", "Budget review").Replace("<RVMeetingID>RM1</RVMeetingID>", "")));
        Assert.StartsWith("ActionRVID", id);
        Assert.Contains("<Parameter ID = \"MeetingID\" Value = \"M1\" />", h.Last["TO_RV_ACTIONQUERY$"]);
        // A further room check does not ask again.
        Assert.Empty(h.After("pulse CHECK_ROOM_STATUS").Values("TO_RV_ACTIONQUERY$"));
        h.Do("send FROM_RV_ACTIONRESPONSE$ <ActionResponse><RequestID>" + id + "</RequestID><ActionID>RequestRVID</ActionID><Parameters>"
            + "<Parameter ID=\"MeetingID\" Value=\"M1\" /><Parameter ID=\"RVMeetingID\" Value=\"4711\" /></Parameters></ActionResponse>");
        h.Do("pulse CHECK_ROOM_STATUS");
        // The ID from the action response is stored and shown at the next check.
        Assert.Equal("4711", h.Last["CURRENT_MEETING_RVMEETING_ID$"]);
    }
}
