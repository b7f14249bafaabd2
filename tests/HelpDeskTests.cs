/*
 * Exercises the help-desk module's session modes, read from SESSION_MODE_FB: 0 after a close, 1
 * after a start, 2 once the desk has answered, and 3 after the user cancels or ends. Requests go
 * out on TO_RV_HELP$ and desk answers come in on FROM_RV_HELP$. Open and Active bring a fresh
 * module to mode 1 or 2 and return the session ID the module chose, which later messages must
 * carry. Each test starts its own module under a fresh instance name, so NVRAM is not shared
 * between tests.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

public class HelpDeskTests
{
    /// <summary>
    /// Builds a desk answer for the given session ID; the module acts on Type, for example reply or
    /// close_session.
    /// </summary>
    private static string Answer(string id, string type, string message)
    {
        return "send FROM_RV_HELP$ <HelpRequest><ID>" + id + "</ID><Type>" + type + "</Type><Message>" + message
            + "</Message><UserName>Desk</UserName></HelpRequest>";
    }

    /// <summary>Starts a session and returns the ID the module sent.</summary>
    private static string Open(Host h, string message = "Projector is dark")
    {
        h.After("send MESSAGE$ " + message, "set SEVERITY 2", "pulse START_SESSION");
        // Takes the digits between the ID tags of the last request, or an empty string if there is
        // no match.
        return Regex.Match(h.Last["TO_RV_HELP$"], @"<ID>(\d+)</ID>").Groups[1].Value;
    }

    /// <summary>Starts a session and lets the desk answer it, so that it is active (mode 2).</summary>
    private static string Active(Host h)
    {
        string id = Open(h);
        h.Do(Answer(id, "reply", "On my way"));
        return id;
    }

    [Fact]
    public void StartSessionSendsOneNewUserRequest()
    {
        var h = Drive.Start("HELP");
        // A new_user request carries a generated ID of at least nine digits and the severity that
        // was set.
        var lines = h.After("send MESSAGE$ Projector is dark", "set SEVERITY 2", "pulse START_SESSION");
        Assert.Matches(@"^<HelpRequest><ID>\d{9,}</ID><Message>Projector is dark</Message><Severity>2</Severity><Type>new_user</Type></HelpRequest>$",
            lines.Values("TO_RV_HELP$").Single());
        Assert.Equal("1", h.Last["SESSION_MODE_FB"]);
        // A second START_SESSION while a session is open sends nothing.
        Assert.Empty(h.After("pulse START_SESSION").Values("TO_RV_HELP$"));
    }

    [Fact]
    public void ReplyInAnActiveSessionSendsTheMessage()
    {
        var h = Drive.Start("HELP");
        string id = Active(h);
        var sent = h.After("send MESSAGE$ Still dark", "pulse REPLY").Values("TO_RV_HELP$");
        Assert.Equal("<HelpRequest><ID>" + id + "</ID><Message>Still dark</Message><Type>reply</Type></HelpRequest>", sent.Single());
    }

    [Fact]
    public void CancelSendsCancelAndSetsModeThree()
    {
        var h = Drive.Start("HELP");
        string id = Open(h);
        // From mode 1, a cancel is sent with the session ID and a fixed message, and the mode
        // becomes 3.
        var lines = h.After("pulse CANCEL_SESSION");
        Assert.Equal("<HelpRequest><ID>" + id + "</ID><Type>cancel</Type><Message>Session cancelled by user</Message></HelpRequest>",
            lines.Values("TO_RV_HELP$").Single());
        Assert.Equal("3", h.Last["SESSION_MODE_FB"]);
    }

    [Fact]
    public void EndSendsSessionEndedAndSetsModeThree()
    {
        var h = Drive.Start("HELP");
        string id = Active(h);
        // END_SESSION also sends Type cancel; only the message text tells it apart from
        // CANCEL_SESSION.
        var lines = h.After("pulse END_SESSION");
        Assert.Equal("<HelpRequest><ID>" + id + "</ID><Type>cancel</Type><Message>Session ended by user</Message></HelpRequest>",
            lines.Values("TO_RV_HELP$").Single());
        Assert.Equal("3", h.Last["SESSION_MODE_FB"]);
    }

    [Fact]
    public void OpenItemsRequestRunsOneAtATimeUntilItsTimeout()
    {
        var h = Drive.Start("HELP");
        Assert.Equal(new[] { "<HelpRequest><Type>open_items</Type></HelpRequest>" }, h.After("pulse REQUEST_OPEN_ITEMS").Values("TO_RV_HELP$"));
        Assert.Equal("1", h.Last["REQUEST_OPEN_ITEMS_MODE_FB"]);
        // While the first open-items request is pending (mode 1), a second pulse is refused.
        Assert.Empty(h.After("pulse REQUEST_OPEN_ITEMS").Values("TO_RV_HELP$"));
        h.Do("pulse REQUEST_OPEN_ITEMS_TIMEOUT");
        Assert.Equal("0", h.Last["REQUEST_OPEN_ITEMS_MODE_FB"]);
    }

    [Fact]
    public void AnswerInPiecesIsTakenWholeAndCloseEndsTheSession()
    {
        var h = Drive.Start("HELP");
        string id = Open(h);
        // The answer is split over two sends, and the module joins them and handles the whole
        // answer.
        var lines = h.After("send FROM_RV_HELP$ <HelpRequest><ID>" + id + "</ID><Type>reply</Type>",
                            "send FROM_RV_HELP$ <Message>On my way</Message><UserName>Desk</UserName></HelpRequest>");
        Assert.Equal("On my way", h.Last["MESSAGE_FROM_RV$"]);
        Assert.Equal("Desk", h.Last["USERNAME_FROM_RV$"]);
        // MESSAGE_FROM_RV pulses 1 then 0 once for the answer.
        Assert.Equal(new[] { "1", "0" }, lines.Values("MESSAGE_FROM_RV"));
        Assert.Equal("2", h.Last["SESSION_MODE_FB"]);

        h.Do(Answer(id, "close_session", "Fixed"));
        Assert.Equal("0", h.Last["SESSION_MODE_FB"]);
        // A restart after close_session stays at mode 0.
        h.Do("restart");
        Assert.Equal("0", h.Last["SESSION_MODE_FB"]);
    }

    [Fact]
    public void AnswerForAnotherIdChangesNoSessionState()
    {
        var h = Drive.Start("HELP");
        Open(h);
        // The text is still shown, but there is no MESSAGE_FROM_RV pulse and no mode change, since
        // the ID is not the open session's.
        var lines = h.After(Answer("999", "reply", "Not for you"));
        Assert.Equal("Not for you", h.Last["MESSAGE_FROM_RV$"]);
        Assert.Empty(lines.Values("MESSAGE_FROM_RV"));
        Assert.Empty(lines.Values("SESSION_MODE_FB"));
    }

    [Fact]
    public void OpenItemsListKeepsOnlyASessionItStillHolds()
    {
        var h = Drive.Start("HELP");
        string id = Active(h);
        // The desk's open-items list still holds this session's ID, so the session stays active
        // and the request mode clears.
        h.After("pulse REQUEST_OPEN_ITEMS",
            "send FROM_RV_HELP$ <HelpRequest><Type>open_items</Type><OpenItems><ID>1</ID><ID>" + id + "</ID></OpenItems></HelpRequest>");
        Assert.Equal("2", h.Last["SESSION_MODE_FB"]);
        Assert.Equal("0", h.Last["REQUEST_OPEN_ITEMS_MODE_FB"]);

        // A list without the ID ends the session, and REPLY is refused afterwards.
        h.After("pulse REQUEST_OPEN_ITEMS", "send FROM_RV_HELP$ <HelpRequest><Type>open_items</Type><OpenItems><ID>1</ID></OpenItems></HelpRequest>");
        Assert.Equal("0", h.Last["SESSION_MODE_FB"]);
        Assert.Empty(h.After("pulse REPLY").Values("TO_RV_HELP$"));
    }

    [Fact]
    public void RestartRestoresAnActiveSessionFromNvram()
    {
        var h = Drive.Start("HELP");
        string id = Open(h);
        // The restart reads the session back from NVRAM as active (mode 2), although the desk
        // never answered, and the stored ID is reused by END_SESSION.
        h.Do("restart");
        Assert.Equal("2", h.Last["SESSION_MODE_FB"]);
        Assert.Contains("<ID>" + id + "</ID>", h.After("pulse END_SESSION").Values("TO_RV_HELP$").Single());
    }

    [Fact]
    public void EachModeRefusesTheRequestsItDoesNotAllow()
    {
        var h = Drive.Start("HELP");
        // Mode 0 refuses REPLY, END_SESSION and CANCEL_SESSION.
        Assert.Empty(h.After("pulse REPLY", "pulse END_SESSION", "pulse CANCEL_SESSION").Values("TO_RV_HELP$"));
        Open(h);
        Assert.Empty(h.After("pulse REPLY", "pulse END_SESSION").Values("TO_RV_HELP$"));
        h.Do("pulse CANCEL_SESSION");
        // In mode 3, CANCEL_SESSION still sends once more, while REPLY, END_SESSION and
        // START_SESSION are refused.
        Assert.Single(h.After("pulse CANCEL_SESSION").Values("TO_RV_HELP$"));
        Assert.Empty(h.After("pulse REPLY", "pulse END_SESSION", "pulse START_SESSION").Values("TO_RV_HELP$"));
    }

    [Fact]
    public void LongRequestGoesOutInPiecesOf240()
    {
        var h = Drive.Start("HELP");
        // Ten letters repeated 25 times make a 250-character message, so the request goes out as a
        // 240-character piece and a remainder; no severity was set, so it is 0.
        string message = string.Concat(Enumerable.Repeat("abcdefghij", 25));
        var pieces = h.After("send MESSAGE$ " + message, "pulse START_SESSION").Values("TO_RV_HELP$");
        Assert.Equal(2, pieces.Count);
        Assert.Equal(240, pieces[0].Length);
        Assert.Matches("^<HelpRequest><ID>\\d+</ID><Message>" + message + "</Message><Severity>0</Severity><Type>new_user</Type></HelpRequest>$", string.Concat(pieces));
    }
}
