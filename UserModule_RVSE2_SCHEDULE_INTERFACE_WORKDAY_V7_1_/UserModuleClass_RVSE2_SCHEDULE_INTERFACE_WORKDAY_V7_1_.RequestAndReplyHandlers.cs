/*
 * Handles this module's button presses and incoming strings for a room schedule interface. Button
 * handlers start or cancel a meeting, request today's schedule, register or unregister push
 * notifications, and ask for current or next meeting details. Some of these are gated on a
 * request-mode output so a new request is only sent while that output is 0. Timeout handlers clear
 * stored request ids and post placeholder text, and timed waits later restore the outputs. Three
 * response handlers each run one long-lived loop that gathers complete XML replies from their
 * input and passes each to its processor. Two more handlers answer hello and data messages from
 * companion modules. Every handler starts an execution context, sends exceptions to
 * ObjectCatchHandler and releases through ObjectFinallyHandler in its finally block.
 */
using System;
using System.Collections.Generic;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;

namespace UserModule_RVSE2_SCHEDULE_INTERFACE_WORKDAY_V7_1_
{
    public partial class UserModuleClass_RVSE2_SCHEDULE_INTERFACE_WORKDAY_V7_1_ : SplusObject
    {
    /// <summary>
    /// Declining the start-meeting confirmation sets both the confirmation subpage output and the
    /// start button feedback to 0, so the prompt closes without STARTMEETING being called.
    /// </summary>
    object START_MEETING_CONFIRM_NO_OnPush_23(Object __EventInfo__)
    { SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 9935;
            START_MEETING_CONFIRM_SUB  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 9936;
            START_MEETING_BTN_FB  .Value = (ushort) ( 0 ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
    }
    
    /// <summary>
    /// Accepting the confirmation only calls STARTMEETING; this handler leaves the confirmation and
    /// feedback outputs as they are.
    /// </summary>
    object START_MEETING_CONFIRM_YES_OnPush_24(Object __EventInfo__)
    { SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 9941;
            STARTMEETING ( __context__ ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
    }
    
    
    /// <summary>
    /// Rebuilds today's date in a hyphenated form, updates the schedule label and, if no schedule
    /// request is pending, asks for the day's schedule.
    /// </summary>
    object GET_SCHEDULE_OnPush_25(Object __EventInfo__)
    { SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            // Ten characters hold the date string that Functions.Date(3) returns.
            CrestronString __SPLS_TMPVAR__ISODATE__1__;
            __SPLS_TMPVAR__ISODATE__1__  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 10, this );
            
            __context__.SourceCodeLine = 9949;
            __SPLS_TMPVAR__ISODATE__1__  .UpdateValue ( Functions.Date (  (int) ( 3 ) )  ) ; 
            __context__.SourceCodeLine = 9952;
            // Characters 1–4, 6–7 and 9–10 are joined with hyphens, so whatever separator sits at
            // positions 5 and 8 is replaced by "-". A 10-character date gives a 10-character
            // result. G_SDATETODAY feeds both the label formatter and the request below.
            G_SDATETODAY  .UpdateValue ( Functions.Left ( __SPLS_TMPVAR__ISODATE__1__ ,  (int) ( 4 ) ) + "-" + Functions.Mid ( __SPLS_TMPVAR__ISODATE__1__ ,  (int) ( 6 ) ,  (int) ( 2 ) ) + "-" + Functions.Right ( __SPLS_TMPVAR__ISODATE__1__ ,  (int) ( 2 ) )  ) ; 
            __context__.SourceCodeLine = 9954;
            // The label is refreshed on every press, even when the request below is skipped.
            SCHEDULE_LABEL__DOLLAR__  .UpdateValue ( FORMATDATE (  __context__ , G_SDATETODAY, (ushort)( 1 ) )  ) ; 
            __context__.SourceCodeLine = 9956;
            // A nonzero WORKDAY_SCHED_REQUEST_MODE blocks the request, so presses while one is
            // outstanding only refresh the label. The request passes start time "00:00:00" and the
            // argument "24".
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (WORKDAY_SCHED_REQUEST_MODE  .Value == 0))  ) ) 
                { 
                __context__.SourceCodeLine = 9958;
                GETSCHEDULE (  __context__ , (ushort)( 1 ), G_SDATETODAY, "00:00:00", "24") ; 
                }
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
    }
    
    
    /// <summary>
    /// Sends a registration, REGISTERPUSH(1), only while REGISTER_PUSH_REQUEST_MODE is 0. The same
    /// output also gates the unregister handler, so only one of the two can be in progress.
    /// </summary>
    object REGISTER_PUSH_OnPush_26(Object __EventInfo__)
    { SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 9965;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (REGISTER_PUSH_REQUEST_MODE  .Value == 0))  ) ) 
                { 
                __context__.SourceCodeLine = 9967;
                REGISTERPUSH (  __context__ , (ushort)( 1 )) ; 
                }
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
    }
    
    
    /// <summary>
    /// Abandons a push registration that got no reply in time.
    /// </summary>
    object REGISTER_PUSH_TIMEOUT_OnPush_27(Object __EventInfo__)
    { SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 9973;
            // Clearing the pending request ids means a late registration reply no longer matches
            // any outstanding request.
            G_SACTIONPUSHREQUESTID  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 9974;
            G_SPUSHREQUESTID  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 9975;
            // Push is marked off, the same value the unregister handler sets.
            G_BPUSHENABLED = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 9977;
            // Writing 4 and then 0 makes the output change twice, so anything watching it sees the
            // 4 before the mode settles at 0. Returning to 0 reopens both the register and
            // unregister handlers.
            REGISTER_PUSH_REQUEST_MODE  .Value = (ushort) ( 4 ) ; 
            __context__.SourceCodeLine = 9978;
            REGISTER_PUSH_REQUEST_MODE  .Value = (ushort) ( 0 ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
    }
    
    
    /// <summary>
    /// Unregisters through REGISTERPUSH(0), gated on the same mode output as registering.
    /// </summary>
    object UNREGISTER_PUSH_OnPush_28(Object __EventInfo__)
    { SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 9983;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (REGISTER_PUSH_REQUEST_MODE  .Value == 0))  ) ) 
                { 
                __context__.SourceCodeLine = 9985;
                G_BPUSHENABLED = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 9986;
                // Push is marked off and G_BNEEDFIRSTAPPTREQUEST is raised before the request goes
                // out, so both hold even if the unregister reply never arrives.
                G_BNEEDFIRSTAPPTREQUEST = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 9988;
                REGISTERPUSH (  __context__ , (ushort)( 0 )) ; 
                }
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
    }
    
    
    /// <summary>
    /// Requests details with selector 1 for the meeting at G_ICURRENTEVENTNUM in MEETINGEVENT. This
    /// handler has no request-mode check, so every press reaches GETMEETINGINFO.
    /// </summary>
    object GET_CURRENT_MEETING_INFO_OnPush_29(Object __EventInfo__)
    { SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 9994;
            // The meeting id is read at press time, so it follows whatever G_ICURRENTEVENTNUM
            // holds when the button is pushed.
            GETMEETINGINFO (  __context__ , (ushort)( 1 ), (ushort)( 1 ), MEETINGEVENT[ G_ICURRENTEVENTNUM ].MEETINGID) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
    }
    
    
    /// <summary>
    /// Next-reservation counterpart of the current-meeting request, using selector 2 and NEXTEVENT.
    /// </summary>
    object GET_NEXT_MEETING_INFO_OnPush_30(Object __EventInfo__)
    { SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 9999;
            // UPDATENEXTRESERVINFO runs before NEXTEVENT.MEETINGID is read, so any change it makes
            // to NEXTEVENT is reflected in the request sent next.
            UPDATENEXTRESERVINFO (  __context__  ) ; 
            __context__.SourceCodeLine = 10001;
            GETMEETINGINFO (  __context__ , (ushort)( 2 ), (ushort)( 1 ), NEXTEVENT.MEETINGID) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
    }
    
    
    /// <summary>
    /// Gives up on a current-meeting-info request. It clears the request id, shows "Data Timeout!"
    /// in both attendee outputs and sets the mode to 4. After the wait it blanks the text and sets
    /// the mode back to 0.
    /// </summary>
    object GET_CURRENT_MEETING_INFO_TIMEOUT_OnPush_31(Object __EventInfo__)
    { SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 10006;
            // With the stored id empty, there is nothing left for a late current-meeting reply to
            // match.
            G_SCURRENTMEETINGINFOREQUESTID  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 10008;
            CURRENT_MEETING_REQUIRED_ATTENDEES__DOLLAR__  .UpdateValue ( "Data Timeout!"  ) ; 
            __context__.SourceCodeLine = 10009;
            CURRENT_MEETING_OPTIONAL_ATTENDEES__DOLLAR__  .UpdateValue ( "Data Timeout!"  ) ; 
            __context__.SourceCodeLine = 10011;
            CURRENT_MEETING_INFO_REQUEST_MODE  .Value = (ushort) ( 4 ) ; 
            __context__.SourceCodeLine = 10013;
            // CreateWait counts in hundredths of a second, so 100 schedules the callback one
            // second later. The handler returns at once, and the timeout text stays visible until
            // the callback runs.
            CreateWait ( "__SPLS_TMPVAR__WAITLABEL_2__" , 100 , __SPLS_TMPVAR__WAITLABEL_2___Callback ) ;
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
    }
    
    /// <summary>
    /// Second half of the current-meeting timeout, run when the one-second wait expires.
    /// </summary>
    public void __SPLS_TMPVAR__WAITLABEL_2___CallbackFn(object stateInfo)
    {
        
                    try
                    {
                        Wait __LocalWait__ = (Wait)stateInfo;
                        SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
                        // The wait removes itself from the module's wait list before the outputs
                        // are touched.
                        __LocalWait__.RemoveFromList();
                        
                        
                            __context__.SourceCodeLine = 10015;
                            CURRENT_MEETING_REQUIRED_ATTENDEES__DOLLAR__  .UpdateValue ( ""  ) ; 
                            __context__.SourceCodeLine = 10016;
                            CURRENT_MEETING_OPTIONAL_ATTENDEES__DOLLAR__  .UpdateValue ( ""  ) ; 
                            __context__.SourceCodeLine = 10018;
                            // The text is cleared first and the mode last, so the attendee outputs
                            // are already empty when the mode returns to 0.
                            CURRENT_MEETING_INFO_REQUEST_MODE  .Value = (ushort) ( 0 ) ; 
                        
                        
                    }
                    catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(); }
    }
    
    
    /// <summary>
    /// The preset-data timeout only resets the tracked request id, the last sent id and its index.
    /// Unlike the meeting-info timeouts, it posts no text, sets no mode output and starts no wait.
    /// </summary>
    object GET_CURRENT_MEETING_PRESET_DATA_TIMEOUT_OnPush_32(Object __EventInfo__)
    { SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 10024;
            G_SCURRENTMEETINGPRESETDATAREQUESTID  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 10025;
            G_SLASTSENTGETPRESETDATAID  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 10026;
            // The index is reset together with the two ids, so no partial record of the last
            // preset-data request remains.
            G_ILASTSENTGETPRESETDATAINDEX = (ushort) ( 0 ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
    }
    
    
    /// <summary>
    /// Same sequence as the current-meeting timeout, applied to the next-reservation attendee
    /// outputs, NEXT_MEETING_INFO_REQUEST_MODE and G_SNEXTMEETINGINFOREQUESTID.
    /// </summary>
    object GET_NEXT_MEETING_INFO_TIMEOUT_OnPush_33(Object __EventInfo__)
    { SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 10031;
            G_SNEXTMEETINGINFOREQUESTID  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 10033;
            NEXT_RESERVATION_REQUIRED_ATTENDEES__DOLLAR__  .UpdateValue ( "Data Timeout!"  ) ; 
            __context__.SourceCodeLine = 10034;
            NEXT_RESERVATION_OPTIONAL_ATTENDEES__DOLLAR__  .UpdateValue ( "Data Timeout!"  ) ; 
            __context__.SourceCodeLine = 10036;
            NEXT_MEETING_INFO_REQUEST_MODE  .Value = (ushort) ( 4 ) ; 
            __context__.SourceCodeLine = 10038;
            // A separate wait label keeps this timer apart from the current-meeting one, so both
            // timeouts can be pending at the same time.
            CreateWait ( "__SPLS_TMPVAR__WAITLABEL_3__" , 100 , __SPLS_TMPVAR__WAITLABEL_3___Callback ) ;
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
    }
    
    /// <summary>
    /// Runs one second after the next-meeting timeout. It blanks both next-reservation attendee
    /// outputs and then sets the mode back to 0.
    /// </summary>
    public void __SPLS_TMPVAR__WAITLABEL_3___CallbackFn(object stateInfo)
    {
        
                    try
                    {
                        Wait __LocalWait__ = (Wait)stateInfo;
                        SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
                        __LocalWait__.RemoveFromList();
                        
                        
                            __context__.SourceCodeLine = 10040;
                            NEXT_RESERVATION_REQUIRED_ATTENDEES__DOLLAR__  .UpdateValue ( ""  ) ; 
                            __context__.SourceCodeLine = 10041;
                            NEXT_RESERVATION_OPTIONAL_ATTENDEES__DOLLAR__  .UpdateValue ( ""  ) ; 
                            __context__.SourceCodeLine = 10043;
                            NEXT_MEETING_INFO_REQUEST_MODE  .Value = (ushort) ( 0 ) ; 
                        
                        
                    }
                    catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(); }
    }
    
    
    /// <summary>
    /// G_BRXOK1 lets only the first change event enter the loop. The flag is cleared on entry and
    /// never set again here, so later change events find it 0 and return at once while the first
    /// thread keeps reading the input.
    /// </summary>
    object FROM_RV_SCHEDULERESPONSE__DOLLAR___OnChange_34(Object __EventInfo__)
    { SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 10050;
            if ( Functions.TestForTrue  ( ( G_BRXOK1)  ) ) 
                { 
                __context__.SourceCodeLine = 10052;
                G_BRXOK1 = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 10054;
                // The loop has no exit. After each reply is processed, control goes back to Gather
                // to wait for the next one.
                while ( Functions.TestForTrue  ( ( 1)  ) ) 
                    {
                    __context__.SourceCodeLine = 10056;
                    // Gather blocks until "</ScheduleResponse>" is present, then removes and
                    // returns everything up to and including it. A reply split across several
                    // changes is therefore assembled whole, and each pass handles exactly one
                    // reply.
                    G_SRXDATA1  .UpdateValue ( Functions.Gather ( "</ScheduleResponse>" , FROM_RV_SCHEDULERESPONSE__DOLLAR__ )  ) ; 
                    __context__.SourceCodeLine = 10058;
                    if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                        { 
                        __context__.SourceCodeLine = 10060;
                        Trace( "** End ScheduleResponse Found **\r\n" ) ; 
                        }
                    
                    __context__.SourceCodeLine = 10063;
                    // The complete reply is already in G_SRXDATA1 when this call runs. Any extra
                    // text after the closing tag stays in the input for the next pass.
                    PROCESSFROMRVSCHEDULERESPONSE__DOLLAR__ (  __context__  ) ; 
                    __context__.SourceCodeLine = 10054;
                    } 
                
                }
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
    }
    
    
    /// <summary>
    /// Same single-reader loop for create replies, guarded by G_BRXOK2, split on
    /// "&lt;/CreateScheduleResponse&gt;" and stored in G_SRXDATA2.
    /// </summary>
    object FROM_RV_CREATERESPONSE__DOLLAR___OnChange_35(Object __EventInfo__)
    { SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 10070;
            if ( Functions.TestForTrue  ( ( G_BRXOK2)  ) ) 
                { 
                __context__.SourceCodeLine = 10072;
                G_BRXOK2 = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 10074;
                while ( Functions.TestForTrue  ( ( 1)  ) ) 
                    {
                    __context__.SourceCodeLine = 10076;
                    G_SRXDATA2  .UpdateValue ( Functions.Gather ( "</CreateScheduleResponse>" , FROM_RV_CREATERESPONSE__DOLLAR__ )  ) ; 
                    __context__.SourceCodeLine = 10078;
                    if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                        { 
                        __context__.SourceCodeLine = 10080;
                        Trace( "** End CreateResponse Found **\r\n" ) ; 
                        }
                    
                    __context__.SourceCodeLine = 10083;
                    PROCESSFROMRVCREATERESPONSE__DOLLAR__ (  __context__  ) ; 
                    __context__.SourceCodeLine = 10074;
                    } 
                
                }
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
    }
    
    
    /// <summary>
    /// Same single-reader loop for action replies, guarded by G_BRXOK3, split on
    /// "&lt;/ActionResponse&gt;" and stored in G_SRXDATA3.
    /// </summary>
    object FROM_RV_ACTIONRESPONSE__DOLLAR___OnChange_36(Object __EventInfo__)
    { SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 10091;
            if ( Functions.TestForTrue  ( ( G_BRXOK3)  ) ) 
                { 
                __context__.SourceCodeLine = 10093;
                G_BRXOK3 = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 10095;
                while ( Functions.TestForTrue  ( ( 1)  ) ) 
                    {
                    __context__.SourceCodeLine = 10097;
                    G_SRXDATA3  .UpdateValue ( Functions.Gather ( "</ActionResponse>" , FROM_RV_ACTIONRESPONSE__DOLLAR__ )  ) ; 
                    __context__.SourceCodeLine = 10099;
                    if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                        { 
                        __context__.SourceCodeLine = 10101;
                        Trace( "** End ActionResponse Found **\r\n" ) ; 
                        __context__.SourceCodeLine = 10102;
                        // With DEBUG_LOGIC set, the whole gathered action reply is traced after
                        // the marker line, unlike the other two loops.
                        Trace( "g_sRXData3: {0}\r\n" , G_SRXDATA3 ) ; 
                        }
                    
                    __context__.SourceCodeLine = 10105;
                    PROCESSFROMRVACTIONRESPONSE__DOLLAR__ (  __context__  ) ; 
                    __context__.SourceCodeLine = 10095;
                    } 
                
                }
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
    }
    
    
    /// <summary>
    /// Handles messages from the meeting preset module. Checks run in a fixed order and only the
    /// first matching tag is acted on, so a message holding the hello text and another tag only
    /// sets G_BHAVEMEETINGPRESETMODULE.
    /// </summary>
    object FROM_MEETINGPRESET_MOD_DATAOUT__DOLLAR___OnChange_37(Object __EventInfo__)
    { SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            CrestronString __SPLS_TMPVAR__EVENTDATA__1__;
            __SPLS_TMPVAR__EVENTDATA__1__  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 50, this );
            
            __context__.SourceCodeLine = 10114;
            if ( Functions.TestForTrue  ( ( Functions.Find( "<MeetingPresetModule>Hello</MeetingPresetModule>" , FROM_MEETINGPRESET_MOD_DATAOUT__DOLLAR__ ))  ) ) 
                { 
                __context__.SourceCodeLine = 10116;
                if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                    {
                    __context__.SourceCodeLine = 10117;
                    Trace( "\r\n ** Meeting Info Module Connected **\r\n") ; 
                    }
                
                __context__.SourceCodeLine = 10119;
                G_BHAVEMEETINGPRESETMODULE = (ushort) ( 1 ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 10121;
                if ( Functions.TestForTrue  ( ( Functions.Find( "<StartedEvent>" , FROM_MEETINGPRESET_MOD_DATAOUT__DOLLAR__ ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 10123;
                    // Atoi reads the first run of digits anywhere in the message, so
                    // "<StartedEvent>3</StartedEvent>" gives 3. That number then indexes
                    // MEETINGEVENT to copy the started meeting's id.
                    G_ISTARTEDEVENTNUM = (ushort) ( Functions.Atoi( FROM_MEETINGPRESET_MOD_DATAOUT__DOLLAR__ ) ) ; 
                    __context__.SourceCodeLine = 10124;
                    G_SSTARTEDEVENTID  .UpdateValue ( MEETINGEVENT[ G_ISTARTEDEVENTNUM ].MEETINGID  ) ; 
                    __context__.SourceCodeLine = 10126;
                    // Room status is rechecked with argument 0 right after the started event
                    // changes. The end-meeting branch below does the same after clearing it.
                    CHECKROOMSTATUS ( __context__ , (ushort)( 0 ) ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 10128;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "<EndMeeting>" , FROM_MEETINGPRESET_MOD_DATAOUT__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 10130;
                        // Event number 0 and an empty id are the values both started-event fields
                        // take when a meeting ends.
                        G_ISTARTEDEVENTNUM = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 10131;
                        G_SSTARTEDEVENTID  .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 10133;
                        CHECKROOMSTATUS ( __context__ , (ushort)( 0 ) ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 10135;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "<WelcomeMsg>" , FROM_MEETINGPRESET_MOD_DATAOUT__DOLLAR__ ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 10137;
                            // Remove cuts everything through "<WelcomeMsg>" from the start of the
                            // input. That leaves the message text followed by its closing tag for
                            // the next step.
                            __SPLS_TMPVAR__EVENTDATA__1__  .UpdateValue ( Functions.Remove ( "<WelcomeMsg>" , FROM_MEETINGPRESET_MOD_DATAOUT__DOLLAR__ )  ) ; 
                            __context__.SourceCodeLine = 10139;
                            // 13 is the length of "</WelcomeMsg>". For
                            // "<WelcomeMsg>Hi</WelcomeMsg>", the remainder "Hi</WelcomeMsg>" has
                            // length 15, so Left keeps 2 characters, "Hi". The count assumes the
                            // closing tag ends the message.
                            G_SCURRENTWELCOMEMSG  .UpdateValue ( Functions.Left ( FROM_MEETINGPRESET_MOD_DATAOUT__DOLLAR__ ,  (int) ( (Functions.Length( FROM_MEETINGPRESET_MOD_DATAOUT__DOLLAR__ ) - 13) ) )  ) ; 
                            __context__.SourceCodeLine = 10141;
                            // The current meeting info is refreshed once the new welcome message
                            // is stored.
                            UPDATECURRENTMEETINGINFO ( __context__ ) ; 
                            }
                        
                        }
                    
                    }
                
                }
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
    }
    
    
    /// <summary>
    /// Answers the remote system module: a hello marks it present, and each Get request is answered
    /// with one or more SENDREMOTESYSTEMDATA calls.
    /// </summary>
    object FROM_REMOTE_SYS_MOD_DATAOUT__DOLLAR___OnChange_38(Object __EventInfo__)
    { SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 10147;
            // Only the hello sets G_BHAVEREMOTESYSMODULE. The Get branches below answer whether or
            // not that flag is set.
            if ( Functions.TestForTrue  ( ( Functions.Find( "<RemoteSystemData>Hello</RemoteSystemData>" , FROM_REMOTE_SYS_MOD_DATAOUT__DOLLAR__ ))  ) ) 
                { 
                __context__.SourceCodeLine = 10151;
                if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                    {
                    __context__.SourceCodeLine = 10152;
                    Trace( "\r\n ** Remote System Module Connected **\r\n") ; 
                    }
                
                __context__.SourceCodeLine = 10154;
                G_BHAVEREMOTESYSMODULE = (ushort) ( 1 ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 10156;
                if ( Functions.TestForTrue  ( ( Functions.Find( "<Get ID=\"AllData\" />" , FROM_REMOTE_SYS_MOD_DATAOUT__DOLLAR__ ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 10158;
                    // "AllData" sends sections 1, 2, 3 and 5 in that order. The single requests
                    // below map to the same numbers: WorkdaySchedule 1, CurrentMeetingInfo 2,
                    // NextReservation 3 and DateTime 5.
                    SENDREMOTESYSTEMDATA (  __context__ , (ushort)( 1 ), "") ; 
                    __context__.SourceCodeLine = 10159;
                    SENDREMOTESYSTEMDATA (  __context__ , (ushort)( 2 ), "") ; 
                    __context__.SourceCodeLine = 10160;
                    SENDREMOTESYSTEMDATA (  __context__ , (ushort)( 3 ), "") ; 
                    __context__.SourceCodeLine = 10161;
                    SENDREMOTESYSTEMDATA (  __context__ , (ushort)( 5 ), "") ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 10163;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "<Get ID=\"WorkdaySchedule\" />" , FROM_REMOTE_SYS_MOD_DATAOUT__DOLLAR__ ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 10165;
                        SENDREMOTESYSTEMDATA (  __context__ , (ushort)( 1 ), "") ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 10167;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "<Get ID=\"CurrentMeetingInfo\" />" , FROM_REMOTE_SYS_MOD_DATAOUT__DOLLAR__ ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 10169;
                            SENDREMOTESYSTEMDATA (  __context__ , (ushort)( 2 ), "") ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 10171;
                            if ( Functions.TestForTrue  ( ( Functions.Find( "<Get ID=\"NextReservation\" />" , FROM_REMOTE_SYS_MOD_DATAOUT__DOLLAR__ ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 10173;
                                SENDREMOTESYSTEMDATA (  __context__ , (ushort)( 3 ), "") ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 10175;
                                // A message matching none of the tags gets no reply and changes no
                                // state.
                                if ( Functions.TestForTrue  ( ( Functions.Find( "<Get ID=\"DateTime\" />" , FROM_REMOTE_SYS_MOD_DATAOUT__DOLLAR__ ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 10177;
                                    SENDREMOTESYSTEMDATA (  __context__ , (ushort)( 5 ), "") ; 
                                    } 
                                
                                }
                            
                            }
                        
                        }
                    
                    }
                
                }
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
    }
    
    
    }
}
