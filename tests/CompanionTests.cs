/*
 * Drives the schedule module from the companion side: attendee, welcome-message and preset-data
 * queries, the preset module handshake, remote-system requests, and replies passed on to other
 * panel modules. Each test builds on Room, which sets the clock to 09:40 and answers the workday
 * query so that M1 (09:00 to 10:00) is current and M2 (13:00 to 14:00) is next. Request IDs are
 * read from the query outputs with RequestId. Replies are then fed back with those IDs, because an
 * attendee or preset reply only takes effect while its request is still pending.
 */
using System.Linq;
using Xunit;
using static ScheduleTests;

public class CompanionTests
{
    /// <summary>
    /// At 09:40, M1 is under way with 20 minutes left and M2 starts at 13:00; Start from
    /// ScheduleTests has already pulsed INITIALIZE_MODULE.
    /// </summary>
    private static Host Room()
    {
        var h = Start("09:40:00");
        Schedule(h, Meeting("M1", "09:00", "10:00", "Budget review"), Meeting("M2", "13:00", "14:00", "Planning", "Bob"));
        return h;
    }

    /// <summary>
    /// Builds the send command for a schedule reply that carries only attendee lists; each name
    /// needs its own Attendee element, and an empty string gives an empty list.
    /// </summary>
    private static string Attendees(string id, string required, string optional)
    {
        return "send FROM_RV_SCHEDULERESPONSE$ <ScheduleResponse><RequestID>" + id + "</RequestID><Event><Attendees><Required>" + required
            + "</Required><Optional>" + optional + "</Optional></Attendees></Event></ScheduleResponse>";
    }

    [Fact]
    public void MeetingInfoFillsTheAttendeeLists()
    {
        var h = Room();
        // The current-meeting query's ID begins with CurrentInfoAttendees, and until the reply
        // arrives the required list shows a placeholder text.
        string id = RequestId(h, "TO_RV_SCHEDULEQUERY$", "pulse GET_CURRENT_MEETING_INFO");
        Assert.StartsWith("CurrentInfoAttendees", id);
        Assert.Equal("Requesting data ...", h.Last["CURRENT_MEETING_REQUIRED_ATTENDEES$"]);
        // A matching reply sets the request mode to 2 and then back to 0, and the required names
        // come out joined by semicolons.
        Assert.Equal(new[] { "2", "0" }, h.After(Attendees(id, "<Attendee>Ann Lee</Attendee><Attendee>Bo Chan</Attendee>", "<Attendee>Cy Poe</Attendee>")).Values("CURRENT_MEETING_INFO_REQUEST_MODE"));
        Assert.Equal("Ann Lee;Bo Chan", h.Last["CURRENT_MEETING_REQUIRED_ATTENDEES$"]);
        Assert.Equal("Cy Poe", h.Last["CURRENT_MEETING_OPTIONAL_ATTENDEES$"]);

        // The next-meeting query names M2, the next reservation, in its MeetingID element.
        string next = RequestId(h, "TO_RV_SCHEDULEQUERY$", "pulse GET_NEXT_MEETING_INFO");
        Assert.Contains("<MeetingID>M2</MeetingID>", h.Last["TO_RV_SCHEDULEQUERY$"]);
        // A reply still carrying the current-meeting ID fills nothing for the next reservation, so
        // each list is bound to its own request.
        Assert.Empty(h.After(Attendees(id, "<Attendee>Old</Attendee>", "")).Values("NEXT_RESERVATION_REQUIRED_ATTENDEES$"));
        h.Do(Attendees(next, "<Attendee>Dee Roe</Attendee>", ""));
        // An empty Optional element leaves the optional list as an empty string.
        Assert.Equal(new[] { "Dee Roe", "" }, new[] { h.Last["NEXT_RESERVATION_REQUIRED_ATTENDEES$"], h.Last["NEXT_RESERVATION_OPTIONAL_ATTENDEES$"] });
    }

    [Fact]
    public void InfoTimeoutShowsDataTimeoutAndClearsItASecondLater()
    {
        var h = Room();
        // With no reply, the timeout pulse sets mode 4 and puts the timeout text in the required
        // list.
        h.Do("pulse GET_NEXT_MEETING_INFO");
        h.Do("pulse GET_NEXT_MEETING_INFO_TIMEOUT");
        Assert.Equal(new[] { "Data Timeout!", "4" }, new[] { h.Last["NEXT_RESERVATION_REQUIRED_ATTENDEES$"], h.Last["NEXT_MEETING_INFO_REQUEST_MODE"] });
        // Waits in 0.1 second steps, at most 50 of them, until the mode drops back to 0; the
        // assertion then shows the text cleared along with it.
        for (int k = 0; k < 50 && h.Last["NEXT_MEETING_INFO_REQUEST_MODE"] != "0"; k++) h.Do("wait 0.1");
        Assert.Equal(new[] { "", "0" }, new[] { h.Last["NEXT_RESERVATION_REQUIRED_ATTENDEES$"], h.Last["NEXT_MEETING_INFO_REQUEST_MODE"] });
    }

    [Fact]
    public void WelcomeMessageComesFromTheServerOrFromThePresetModule()
    {
        var h = Room();
        // The preset-data query already went out while Room set up, so its ID is searched for in
        // every line printed so far.
        string id = System.Text.RegularExpressions.Regex.Match(string.Concat(h.Lines), "CurrentInfoPresetData\\d+").Value;
        h.Do("send FROM_RV_SCHEDULERESPONSE$ <ScheduleResponse><RequestID>" + id + "</RequestID><Event><MeetingPresets><WelcomeMessage>Welcome all</WelcomeMessage></MeetingPresets></Event></ScheduleResponse>");
        Assert.Equal("Welcome all", h.Last["CURRENT_MEETING_WELCOME_MSG$"]);
        // After the timeout the request is no longer pending, so a late reply with the same ID
        // leaves the welcome message unchanged.
        h.Do("pulse GET_CURRENT_MEETING_PRESET_DATA_TIMEOUT");
        Assert.Empty(h.After("send FROM_RV_SCHEDULERESPONSE$ <ScheduleResponse><RequestID>" + id + "</RequestID><Event><MeetingPresets><WelcomeMessage>Late</WelcomeMessage></MeetingPresets></Event></ScheduleResponse>").Values("CURRENT_MEETING_WELCOME_MSG$"));

        var withModule = Room();
        // Once the preset module has said hello, a WelcomeMsg element from it sets the welcome
        // message directly, with no server reply.
        withModule.Do("send FROM_MEETINGPRESET_MOD_DATAOUT$ <MeetingPresetModule>Hello</MeetingPresetModule>");
        withModule.Do("send FROM_MEETINGPRESET_MOD_DATAOUT$ <WelcomeMsg>Hi all</WelcomeMsg>");
        Assert.Equal("Hi all", withModule.Last["CURRENT_MEETING_WELCOME_MSG$"]);
    }

    [Fact]
    public void PresetModuleGetsFramedPresetDataAndStartsAndEndsMeetings()
    {
        var h = Room();
        h.Do("send FROM_MEETINGPRESET_MOD_DATAOUT$ <MeetingPresetModule>Hello</MeetingPresetModule>");
        // After the hello, the room check asks the server for the current meeting's presets.
        string id = RequestId(h, "TO_RV_SCHEDULEQUERY$", "pulse CHECK_ROOM_STATUS");
        Assert.StartsWith("CurrentInfoPresetData", id);
        string reply = "<ScheduleResponse><RequestID>" + id + "</RequestID><Event><MeetingPresets><Preset>Lights</Preset></MeetingPresets></Event></ScheduleResponse>";
        var framed = h.After("send FROM_RV_SCHEDULERESPONSE$ " + reply).Values("TO_MEETINGPRESET_MOD_DATAIN$");
        // The server reply is passed on whole, one value per line, between a header, the event
        // index, the start date and time, and a closing tag.
        Assert.Equal(new[] { "<ScheduleInterfaceData><Type=\"PresetData\" />", "<EventIndex>1</EventIndex>", "<StartDate>2026-12-14</StartDate>", "<StartTime>09:00</StartTime>", reply, "</ScheduleInterfaceData>" }, framed);

        // StartedEvent marks meeting 1 as started, and EndMeeting clears the flag again.
        h.Do("send FROM_MEETINGPRESET_MOD_DATAOUT$ <StartedEvent>1</StartedEvent>");
        Assert.Equal("1", h.Last["MEETING_STARTED"]);
        h.Do("send FROM_MEETINGPRESET_MOD_DATAOUT$ <EndMeeting>");
        Assert.Equal("0", h.Last["MEETING_STARTED"]);
    }

    [Fact]
    public void RemoteSystemGetsWhatItAsksFor()
    {
        var h = Room();
        // The remote module says hello first, and the Get requests below are then answered on its
        // input.
        h.Do("send FROM_REMOTE_SYS_MOD_DATAOUT$ <RemoteSystemData>Hello</RemoteSystemData>");
        // Joins every piece written to the remote module's input after one Get request.
        string Get(string what) => string.Concat(h.After("send FROM_REMOTE_SYS_MOD_DATAOUT$ <Get ID=\"" + what + "\" />").Values("TO_REMOTE_SYS_MOD_DATAIN$"));
        Assert.Matches("^<RemoteSystemData><WorkdaySchedule><Event><MeetingID>M1</MeetingID>.*<Subject>Planning</Subject>.*</WorkdaySchedule></RemoteSystemData>$", Get("WorkdaySchedule"));
        Assert.Matches("^<RemoteSystemData><CurrentMeetingInfo><StartDate>2026-12-14</StartDate><StartTime>09:00</StartTime>.*<Subject>Budget review</Subject>.*</CurrentMeetingInfo></RemoteSystemData>$", Get("CurrentMeetingInfo"));
        Assert.Matches("^<RemoteSystemData><NextReservation><StartDate>2026-12-14</StartDate><StartTime>13:00</StartTime>.*<Subject>Planning</Subject></NextReservation></RemoteSystemData>$", Get("NextReservation"));
        // The seconds are left open in the pattern; only the date, hour and minute are pinned.
        Assert.Matches("^<RemoteSystemData><DateTime><Set ID=\"DateTime\" Value=\"2026-12-14T09:40:\\d\\d\" /></DateTime></RemoteSystemData>$", Get("DateTime"));
        // AllData answers with all four sections in one reply.
        string all = Get("AllData");
        Assert.All(new[] { "<WorkdaySchedule>", "<CurrentMeetingInfo>", "<NextReservation>", "<DateTime>" }, tag => Assert.Contains(tag, all));
    }

    [Fact]
    public void RepliesForOtherPanelModulesArePassedOnInPieces()
    {
        var h = Start("09:40:00");
        // A 300-character subject makes the wrapped reply 430 characters long, too long for one
        // piece.
        string reply = "<ScheduleResponse><RequestID>UserInfo3</RequestID><Subject>" + new string('x', 300) + "</Subject></ScheduleResponse>";
        var pieces = h.After("send FROM_RV_SCHEDULERESPONSE$ " + reply).Values("TO_UI_MOD_DATAIN$");
        Assert.Equal("<Data><Type>ScheduleResponse</Type>" + reply + "</Data>", string.Concat(pieces));
        Assert.All(pieces, p => Assert.True(p.Length <= 240));
        // Four pieces are expected although 430 characters would fit in two, so the split does not
        // simply cut every 240 characters.
        Assert.Equal(4, pieces.Count);
        // A reply whose ID begins with UserSchedule is forwarded to the UI module as well.
        Assert.Contains("<RequestID>UserSchedule7</RequestID>", string.Concat(h.After("send FROM_RV_SCHEDULERESPONSE$ <ScheduleResponse><RequestID>UserSchedule7</RequestID></ScheduleResponse>").Values("TO_UI_MOD_DATAIN$")));

        string created = "<CreateScheduleResponse><RequestID>UserCreate5</RequestID><MeetingID>U1</MeetingID></CreateScheduleResponse>";
        // Create replies are routed by the RequestID prefix: UserCreate goes to the UI module and
        // AvailRoomsCreate to the available-rooms module.
        Assert.Equal("<Data><Type>CreateResponse</Type>" + created + "</Data>", string.Concat(h.After("send FROM_RV_CREATERESPONSE$ " + created).Values("TO_UI_MOD_DATAIN$")));
        string rooms = created.Replace("UserCreate5", "AvailRoomsCreate2");
        Assert.Equal("<Data><Type>CreateResponse</Type>" + rooms + "</Data>", string.Concat(h.After("send FROM_RV_CREATERESPONSE$ " + rooms).Values("TO_AVAIL_ROOMS_MOD_DATAIN$")));
        // A create reply with any other prefix reaches no module input at all.
        Assert.DoesNotContain(h.After("send FROM_RV_CREATERESPONSE$ " + created.Replace("UserCreate5", "Other9")), l => l.Contains("_DATAIN$"));
    }
}
