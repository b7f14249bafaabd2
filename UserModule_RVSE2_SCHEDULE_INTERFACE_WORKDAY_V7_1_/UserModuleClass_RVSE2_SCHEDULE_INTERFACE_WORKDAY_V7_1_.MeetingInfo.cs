/*
 * Publishes meeting details from the schedule data held in this class to string outputs, and sends
 * XML requests for more meeting data. UPDATECURRENTMEETINGINFO and UPDATENEXTRESERVINFO copy
 * fields of an entry in MEETINGEVENT, or of NEXTEVENT, into output strings, and clear those
 * outputs when no event is selected. GETMEETINGINFO and GETRVMEETINGID build RequestSchedule and
 * RequestAction XML, stamp each with a request ID kept in a global, and write it to an output in
 * pieces of at most 240 characters. GETPRESETINFO and CLEARPRESETINFO share
 * G_SLASTSENTGETPRESETDATAID, so a meeting's preset data is requested once, and an empty preset
 * list is sent once until another meeting is requested.
 */
using System;
using System.Collections.Generic;
using Crestron;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusObjects.CrestronThread;
using Crestron.SimplSharp;
using Crestron.SimplSharpPro;
using Crestron.SimplSharpPro.CrestronThread;
using Crestron.SimplSharp.CrestronIO;
namespace UserModule_RVSE2_SCHEDULE_INTERFACE_WORKDAY_V7_1_
{
    public partial class UserModuleClass_RVSE2_SCHEDULE_INTERFACE_WORKDAY_V7_1_ : SplusObject
    {
        
        
        /// <summary>
        /// Mirrors NEXTEVENT onto the NEXT_RESERVATION outputs. A non-empty MEETINGID is taken as
        /// the sign that a next event exists; otherwise every one of these outputs, organizer
        /// included, is set to an empty string. The attendee outputs are not written here;
        /// GETMEETINGINFO sets them separately when it sends a next-meeting attendee request.
        /// </summary>
        private void UPDATENEXTRESERVINFO (SplusExecutionContext __context__) 
            { 
            
            __context__.SourceCodeLine = 3759;
            // Trace output throughout these methods is written only while the DEBUG_LOGIC input is
            // on; it never changes an output or a global.
            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                { 
                __context__.SourceCodeLine = 3760;
                Trace( "\r\n** UpdateNextReservInfo **\r\n") ; 
                } 
            
            __context__.SourceCodeLine = 3763;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.Length( NEXTEVENT .MEETINGID ) > 0) ))  ) ) 
                {
                __context__.SourceCodeLine = 3767;
                NEXT_RESERVATION_SUBJECT__DOLLAR__  .UpdateValue ( NEXTEVENT . SUBJECT  ) ; 
                __context__.SourceCodeLine = 3768;
                // Dates pass format selector 2 to FORMATDATE, the same selector used for every
                // date in these methods, so next-meeting and current-meeting dates come out in the
                // same format.
                NEXT_RESERVATION_START_DATE__DOLLAR__  .UpdateValue ( FORMATDATE (  __context__ , NEXTEVENT.STARTDATE, (ushort)( 2 ))  ) ; 
                __context__.SourceCodeLine = 3769;
                NEXT_RESERVATION_START_TIME__DOLLAR__  .UpdateValue ( FORMATTIME (  __context__ , NEXTEVENT.STARTTIME )  ) ; 
                __context__.SourceCodeLine = 3770;
                NEXT_RESERVATION_END_DATE__DOLLAR__  .UpdateValue ( FORMATDATE (  __context__ , NEXTEVENT.ENDDATE, (ushort)( 2 ))  ) ; 
                __context__.SourceCodeLine = 3771;
                NEXT_RESERVATION_END_TIME__DOLLAR__  .UpdateValue ( FORMATTIME (  __context__ , NEXTEVENT.ENDTIME )  ) ; 
                __context__.SourceCodeLine = 3774;
                // An empty organizer is shown as "Unknown"; only the no-event branch below leaves
                // this output blank.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Length( NEXTEVENT .ORGANIZER ) == 0))  ) ) 
                    { 
                    __context__.SourceCodeLine = 3775;
                    NEXT_RESERVATION_ORGANIZER__DOLLAR__  .UpdateValue ( "Unknown"  ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 3777;
                    NEXT_RESERVATION_ORGANIZER__DOLLAR__  .UpdateValue ( NEXTEVENT . ORGANIZER  ) ; 
                    } 
                
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 3781;
                NEXT_RESERVATION_ORGANIZER__DOLLAR__  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 3782;
                NEXT_RESERVATION_SUBJECT__DOLLAR__  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 3783;
                NEXT_RESERVATION_START_DATE__DOLLAR__  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 3784;
                NEXT_RESERVATION_START_TIME__DOLLAR__  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 3785;
                NEXT_RESERVATION_END_DATE__DOLLAR__  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 3786;
                NEXT_RESERVATION_END_TIME__DOLLAR__  .UpdateValue ( ""  ) ; 
                } 
            
            
            }
            
        /// <summary>
        /// Builds one XML schedule request for SMEETINGID and sends it on TO_RV_SCHEDULEQUERY.
        /// ITYPE selects between the CURRENT_MEETING outputs and request IDs (1) and the
        /// NEXT_RESERVATION ones (2). IREQUESTTYPE selects attendees and resources (1) or meeting
        /// presets (2). Only the combinations 1/1, 1/2 and 2/1 build a command. Any other
        /// combination leaves SCOMMAND empty, and the send step at the end then writes an empty
        /// string.
        /// </summary>
        private void GETMEETINGINFO (SplusExecutionContext __context__, ushort ITYPE , ushort IREQUESTTYPE , CrestronString SMEETINGID ) 
            { 
            CrestronString SCOMMAND;
            // Holds the whole command, up to 500 ASCII characters, before it is split up for
            // sending.
            SCOMMAND  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 500, this );
            
            __context__.SourceCodeLine = 3806;
            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                { 
                __context__.SourceCodeLine = 3808;
                Trace( "\r\n** GetMeetingInfo **\r\n") ; 
                __context__.SourceCodeLine = 3809;
                Trace( "  iType:{0:d}\r\n", (object)ITYPE) ; 
                __context__.SourceCodeLine = 3810;
                Trace( "  iRequestType:{0:d}\r\n", (object)IREQUESTTYPE) ; 
                __context__.SourceCodeLine = 3811;
                Trace( "  sMeetingID:{0}\r\n", SMEETINGID ) ; 
                } 
            
            __context__.SourceCodeLine = 3814;
            // ITYPE 1 drives the CURRENT_MEETING attendee outputs and the current-meeting request
            // IDs.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ITYPE == 1 ))  ) ) 
                { 
                __context__.SourceCodeLine = 3818;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( IREQUESTTYPE == 1 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 3822;
                    // The request mode is set to 1 only for attendee requests; preset requests
                    // leave CURRENT_MEETING_INFO_REQUEST_MODE unchanged.
                    CURRENT_MEETING_INFO_REQUEST_MODE  .Value = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 3824;
                    // The request ID is a fixed prefix followed by the decimal digits of the
                    // GetHSeconds count. It is stored in a global, so other code in this class can
                    // read the ID of the latest current-meeting attendee request.
                    G_SCURRENTMEETINGINFOREQUESTID  .UpdateValue ( "CurrentInfoAttendees" + Functions.ItoA (  (int) ( Functions.GetHSeconds( ) ) )  ) ; 
                    __context__.SourceCodeLine = 3826;
                    // Placeholder text is written to both attendee outputs before the request goes
                    // out; this method never writes the attendee lists themselves.
                    CURRENT_MEETING_REQUIRED_ATTENDEES__DOLLAR__  .UpdateValue ( "Requesting data ..."  ) ; 
                    __context__.SourceCodeLine = 3827;
                    CURRENT_MEETING_OPTIONAL_ATTENDEES__DOLLAR__  .UpdateValue ( "Requesting data ..."  ) ; 
                    __context__.SourceCodeLine = 3829;
                    SCOMMAND  .UpdateValue ( "<RequestSchedule>"  
                        + "<RequestID>" + G_SCURRENTMEETINGINFOREQUESTID + "</RequestID>"  
                        + "<MeetingID>" + SMEETINGID + "</MeetingID>"  
                        + "<FieldList>"  
                        + "<Field>Attendees</Field>"  
                        + "<Field>Resources</Field>"  
                        + "</FieldList>"  
                        + "</RequestSchedule>" ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 3839;
                    // Preset requests get their own global request ID, separate from the attendee
                    // request ID. A preset request therefore leaves the stored ID of an earlier
                    // attendee request as it was.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( IREQUESTTYPE == 2 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 3843;
                        G_SCURRENTMEETINGPRESETDATAREQUESTID  .UpdateValue ( "CurrentInfoPresetData" + Functions.ItoA (  (int) ( Functions.GetHSeconds( ) ) )  ) ; 
                        __context__.SourceCodeLine = 3845;
                        SCOMMAND  .UpdateValue ( "<RequestSchedule>"  
                            + "<RequestID>" + G_SCURRENTMEETINGPRESETDATAREQUESTID + "</RequestID>"  
                            + "<MeetingID>" + SMEETINGID + "</MeetingID>"  
                            + "<FieldList>"  
                            + "<Field>MeetingPresets</Field>"  
                            + "</FieldList>"  
                            + "</RequestSchedule>" ) ; 
                        } 
                    
                    } 
                
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 3855;
                // With ITYPE 2, only IREQUESTTYPE 1 builds a command.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ITYPE == 2 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 3859;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( IREQUESTTYPE == 1 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 3863;
                        NEXT_MEETING_INFO_REQUEST_MODE  .Value = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 3865;
                        G_SNEXTMEETINGINFOREQUESTID  .UpdateValue ( "NextInfoAttendees" + Functions.ItoA (  (int) ( Functions.GetHSeconds( ) ) )  ) ; 
                        __context__.SourceCodeLine = 3867;
                        NEXT_RESERVATION_REQUIRED_ATTENDEES__DOLLAR__  .UpdateValue ( "Requesting data ..."  ) ; 
                        __context__.SourceCodeLine = 3868;
                        NEXT_RESERVATION_OPTIONAL_ATTENDEES__DOLLAR__  .UpdateValue ( "Requesting data ..."  ) ; 
                        __context__.SourceCodeLine = 3870;
                        SCOMMAND  .UpdateValue ( "<RequestSchedule>"  
                            + "<RequestID>" + G_SNEXTMEETINGINFOREQUESTID + "</RequestID>"  
                            + "<MeetingID>" + SMEETINGID + "</MeetingID>"  
                            + "<FieldList>"  
                            + "<Field>Attendees</Field>"  
                            + "<Field>Resources</Field>"  
                            + "</FieldList>"  
                            + "</RequestSchedule>" ) ; 
                        } 
                    
                    } 
                
                } 
            
            __context__.SourceCodeLine = 3882;
            // Commands longer than 240 characters are sent as consecutive pieces; shorter ones go
            // out in a single write further down.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Length( SCOMMAND ) > 240))  ) ) 
                { 
                __context__.SourceCodeLine = 3884;
                // Functions.Remove with a count takes that many characters off the front of
                // SCOMMAND and returns them, so each pass shortens SCOMMAND. For a 600-character
                // command the writes are 240, 240 and 120 characters, after which SCOMMAND is
                // empty and the test at the bottom ends the loop. Because the test sits after the
                // write, the loop sends at least one piece.
                while ( true ) 
                    { 
                    __context__.SourceCodeLine = 3887;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Length( SCOMMAND ) > 240))  ) ) 
                        { 
                        __context__.SourceCodeLine = 3889;
                        TO_RV_SCHEDULEQUERY__DOLLAR__  .UpdateValue ( Functions.Remove ( (int) ( 240 ), SCOMMAND )  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 3893;
                        // The last piece takes all the remaining characters, which empties
                        // SCOMMAND and ends the loop on the following test.
                        TO_RV_SCHEDULEQUERY__DOLLAR__  .UpdateValue ( Functions.Remove ( (int) ( Functions.Length( SCOMMAND ) ), SCOMMAND )  ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 3885;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( SCOMMAND ) == 0 ))  ) ) 
                        {
                        __context__.SourceCodeLine = 3885;
                        break ; 
                        }
                    
                    } 
                
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 3899;
                // At 240 characters or fewer the whole command is written at once; SCOMMAND is not
                // emptied here, which does not matter because it is a local.
                TO_RV_SCHEDULEQUERY__DOLLAR__  .UpdateValue ( SCOMMAND  ) ; 
                } 
            
            
            }
            
        /// <summary>
        /// Publishes the meeting in progress. The CURRENTTIME outputs always follow
        /// G_ICURRENTEVENTNUM. The CURRENT_MEETING outputs follow G_ISTARTEDEVENTNUM when it is
        /// non-zero and otherwise fall back to G_ICURRENTEVENTNUM; an index of 0 means no event.
        /// When the selected meeting changes and no preset module is present, this method also
        /// clears the welcome message and requests that meeting's preset data.
        /// </summary>
        private void UPDATECURRENTMEETINGINFO (SplusExecutionContext __context__) 
            { 
            ushort ISELECTEDEVENT = 0;
            
            CrestronString STIMETEXT;
            // Holds the combined start-to-end text, at most 50 ASCII characters.
            STIMETEXT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 50, this );
            
            
            __context__.SourceCodeLine = 3920;
            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                { 
                __context__.SourceCodeLine = 3921;
                Trace( "\r\n** UpdateCurrentMeetingInfo **\r\n") ; 
                } 
            
            __context__.SourceCodeLine = 3924;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( G_ICURRENTEVENTNUM > 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 3926;
                CURRENTTIME_MEETING_ID__DOLLAR__  .UpdateValue ( MEETINGEVENT [ G_ICURRENTEVENTNUM ] . MEETINGID  ) ; 
                __context__.SourceCodeLine = 3927;
                CURRENTTIME_RVMEETING_ID__DOLLAR__  .UpdateValue ( MEETINGEVENT [ G_ICURRENTEVENTNUM ] . RVMEETINGID  ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 3931;
                CURRENTTIME_MEETING_ID__DOLLAR__  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 3932;
                CURRENTTIME_RVMEETING_ID__DOLLAR__  .UpdateValue ( ""  ) ; 
                } 
            
            __context__.SourceCodeLine = 3937;
            // Example: started event 3 with current event 5 selects 3; started 0 with current 5
            // selects 5; both at 0 selects 0, which clears all CURRENT_MEETING outputs.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( G_ISTARTEDEVENTNUM > 0 ))  ) ) 
                {
                __context__.SourceCodeLine = 3938;
                ISELECTEDEVENT = (ushort) ( G_ISTARTEDEVENTNUM ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 3939;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( G_ICURRENTEVENTNUM > 0 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 3940;
                    ISELECTEDEVENT = (ushort) ( G_ICURRENTEVENTNUM ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 3942;
                    ISELECTEDEVENT = (ushort) ( 0 ) ; 
                    }
                
                }
            
            __context__.SourceCodeLine = 3945;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ISELECTEDEVENT > 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 3952;
                // Runs only when G_BHAVEMEETINGPRESETMODULE is false and the selected meeting's ID
                // differs from G_SCURRENTMEETINGWELCOMEMSGID. The ID is recorded before the
                // request is sent, so a later call for the same meeting skips this block. The
                // preset request is therefore sent once per meeting change, not on every update.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue  ( ( Functions.Not( G_BHAVEMEETINGPRESETMODULE )) ) && Functions.TestForTrue  ( ( Functions.BoolToInt ( G_SCURRENTMEETINGWELCOMEMSGID != MEETINGEVENT[ ISELECTEDEVENT ] . MEETINGID ))  )  ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 3956;
                    G_SCURRENTWELCOMEMSG  .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 3957;
                    CURRENT_MEETING_WELCOME_MSG__DOLLAR__  .UpdateValue ( G_SCURRENTWELCOMEMSG  ) ; 
                    __context__.SourceCodeLine = 3959;
                    G_SCURRENTMEETINGWELCOMEMSGID  .UpdateValue ( MEETINGEVENT [ ISELECTEDEVENT ] . MEETINGID  ) ; 
                    __context__.SourceCodeLine = 3961;
                    // Uses the current-meeting preset request (type 1, request 2), which also
                    // refreshes G_SCURRENTMEETINGPRESETDATAREQUESTID.
                    GETMEETINGINFO (  __context__ , (ushort)( 1 ), (ushort)( 2 ), MEETINGEVENT[ ISELECTEDEVENT ].MEETINGID) ; 
                    } 
                
                __context__.SourceCodeLine = 3964;
                CURRENT_MEETING_MEETING_ID__DOLLAR__  .UpdateValue ( MEETINGEVENT [ ISELECTEDEVENT ] . MEETINGID  ) ; 
                __context__.SourceCodeLine = 3965;
                CURRENT_MEETING_RVMEETING_ID__DOLLAR__  .UpdateValue ( MEETINGEVENT [ ISELECTEDEVENT ] . RVMEETINGID  ) ; 
                __context__.SourceCodeLine = 3966;
                CURRENT_MEETING_SUBJECT__DOLLAR__  .UpdateValue ( MEETINGEVENT [ ISELECTEDEVENT ] . SUBJECT  ) ; 
                __context__.SourceCodeLine = 3967;
                CURRENT_MEETING_START_DATE__DOLLAR__  .UpdateValue ( FORMATDATE (  __context__ , MEETINGEVENT[ ISELECTEDEVENT ].STARTDATE, (ushort)( 2 ))  ) ; 
                __context__.SourceCodeLine = 3968;
                CURRENT_MEETING_START_TIME__DOLLAR__  .UpdateValue ( FORMATTIME (  __context__ , MEETINGEVENT[ ISELECTEDEVENT ].STARTTIME )  ) ; 
                __context__.SourceCodeLine = 3969;
                CURRENT_MEETING_END_DATE__DOLLAR__  .UpdateValue ( FORMATDATE (  __context__ , MEETINGEVENT[ ISELECTEDEVENT ].ENDDATE, (ushort)( 2 ))  ) ; 
                __context__.SourceCodeLine = 3970;
                CURRENT_MEETING_END_TIME__DOLLAR__  .UpdateValue ( FORMATTIME (  __context__ , MEETINGEVENT[ ISELECTEDEVENT ].ENDTIME )  ) ; 
                __context__.SourceCodeLine = 3971;
                // Written on every update, so this output carries whatever G_SCURRENTWELCOMEMSG
                // holds now: empty right after a meeting change, or any value the global has been
                // given since.
                CURRENT_MEETING_WELCOME_MSG__DOLLAR__  .UpdateValue ( G_SCURRENTWELCOMEMSG  ) ; 
                __context__.SourceCodeLine = 3974;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Length( MEETINGEVENT[ ISELECTEDEVENT ].ORGANIZER ) == 0))  ) ) 
                    { 
                    __context__.SourceCodeLine = 3975;
                    CURRENT_MEETING_ORGANIZER__DOLLAR__  .UpdateValue ( "Unknown"  ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 3977;
                    CURRENT_MEETING_ORGANIZER__DOLLAR__  .UpdateValue ( MEETINGEVENT [ ISELECTEDEVENT ] . ORGANIZER  ) ; 
                    } 
                
                __context__.SourceCodeLine = 3983;
                // Dates are compared as strings with G_SDATETODAY, and the end date is added only
                // when it is not today. A meeting that starts and ends today gives "<start time> -
                // <end time>". One that started on another day and ends today gives "<start date>
                // <start time> - <end time>".
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MEETINGEVENT[ ISELECTEDEVENT ].STARTDATE == G_SDATETODAY ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 3987;
                    STIMETEXT  .UpdateValue ( FORMATTIME (  __context__ , MEETINGEVENT[ ISELECTEDEVENT ].STARTTIME )  ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 3993;
                    STIMETEXT  .UpdateValue ( FORMATDATE (  __context__ , MEETINGEVENT[ ISELECTEDEVENT ].STARTDATE, (ushort)( 2 ))  
                        + " " + FORMATTIME (  __context__ , MEETINGEVENT[ ISELECTEDEVENT ].STARTTIME )  ) ; 
                    } 
                
                __context__.SourceCodeLine = 3998;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MEETINGEVENT[ ISELECTEDEVENT ].ENDDATE == G_SDATETODAY ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 4002;
                    STIMETEXT  .UpdateValue ( STIMETEXT + " - " + FORMATTIME (  __context__ , MEETINGEVENT[ ISELECTEDEVENT ].ENDTIME )  ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 4008;
                    STIMETEXT  .UpdateValue ( STIMETEXT + " - " + FORMATDATE (  __context__ , MEETINGEVENT[ ISELECTEDEVENT ].ENDDATE, (ushort)( 2 ))  
                        + " " + FORMATTIME (  __context__ , MEETINGEVENT[ ISELECTEDEVENT ].ENDTIME )  ) ; 
                    } 
                
                __context__.SourceCodeLine = 4012;
                CURRENT_MEETING_STARTEND__DOLLAR__  .UpdateValue ( STIMETEXT  ) ; 
                } 
            
            else 
                { 
                // With no selected meeting, every CURRENT_MEETING output and the stored welcome
                // message are emptied. G_SCURRENTMEETINGWELCOMEMSGID keeps its value, so selecting
                // the same meeting again later does not send a new preset request.
                __context__.SourceCodeLine = 4018;
                CURRENT_MEETING_MEETING_ID__DOLLAR__  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 4019;
                CURRENT_MEETING_RVMEETING_ID__DOLLAR__  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 4020;
                CURRENT_MEETING_ORGANIZER__DOLLAR__  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 4021;
                CURRENT_MEETING_SUBJECT__DOLLAR__  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 4022;
                CURRENT_MEETING_START_DATE__DOLLAR__  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 4023;
                CURRENT_MEETING_START_TIME__DOLLAR__  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 4024;
                CURRENT_MEETING_END_DATE__DOLLAR__  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 4025;
                CURRENT_MEETING_END_TIME__DOLLAR__  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 4026;
                CURRENT_MEETING_STARTEND__DOLLAR__  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 4027;
                G_SCURRENTWELCOMEMSG  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 4028;
                CURRENT_MEETING_WELCOME_MSG__DOLLAR__  .UpdateValue ( ""  ) ; 
                } 
            
            
            }
            
        /// <summary>
        /// Sends an empty preset list to the meeting preset module, but not twice in a row.
        /// G_SLASTSENTGETPRESETDATAID is set to "-1" to mark that the empty list was sent.
        /// GETPRESETINFO stores a meeting ID there, and after that the next call here sends the
        /// empty list again.
        /// </summary>
        private void CLEARPRESETINFO (SplusExecutionContext __context__) 
            { 
            
            
            __context__.SourceCodeLine = 4048;
            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                { 
                __context__.SourceCodeLine = 4050;
                Trace( "\r\n** ClearPresetInfo **\r\n") ; 
                } 
            
            __context__.SourceCodeLine = 4054;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( G_SLASTSENTGETPRESETDATAID != "-1" ))  ) ) 
                { 
                __context__.SourceCodeLine = 4058;
                if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                    { 
                    __context__.SourceCodeLine = 4059;
                    Trace( "  Have not empty list.\r\n") ; 
                    } 
                
                __context__.SourceCodeLine = 4061;
                G_SLASTSENTGETPRESETDATAID  .UpdateValue ( "-1"  ) ; 
                __context__.SourceCodeLine = 4063;
                // The list goes out as three separate writes in this order: the opening
                // ScheduleInterfaceData element with the PresetData type, an empty MeetingPresets
                // element, then the closing tag.
                TO_MEETINGPRESET_MOD_DATAIN__DOLLAR__  .UpdateValue ( "<ScheduleInterfaceData><Type=\"PresetData\" />"  ) ; 
                __context__.SourceCodeLine = 4066;
                TO_MEETINGPRESET_MOD_DATAIN__DOLLAR__  .UpdateValue ( "<MeetingPresets></MeetingPresets>"  ) ; 
                __context__.SourceCodeLine = 4069;
                TO_MEETINGPRESET_MOD_DATAIN__DOLLAR__  .UpdateValue ( "</ScheduleInterfaceData>"  ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 4076;
                if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                    { 
                    __context__.SourceCodeLine = 4077;
                    Trace( "  Already sent empty list.\r\n") ; 
                    } 
                
                } 
            
            
            }
            
        /// <summary>
        /// Requests preset data for MEETINGEVENT[IEVENTINDEX] unless that meeting was the last one
        /// requested. An index of 0 only traces. The check uses the meeting ID, not the index, so
        /// the same meeting found at a different index is not requested again.
        /// G_ILASTSENTGETPRESETDATAINDEX is updated only when a request is actually sent.
        /// </summary>
        private void GETPRESETINFO (SplusExecutionContext __context__, ushort IEVENTINDEX ) 
            { 
            
            
            __context__.SourceCodeLine = 4100;
            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                { 
                __context__.SourceCodeLine = 4102;
                Trace( "\r\n** GetPresetInfo **\r\n") ; 
                __context__.SourceCodeLine = 4103;
                Trace( "  iEventIndex:{0:d}\r\n", (object)IEVENTINDEX) ; 
                } 
            
            __context__.SourceCodeLine = 4107;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( IEVENTINDEX > 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 4111;
                if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                    { 
                    __context__.SourceCodeLine = 4113;
                    Trace( "  Subject:{0}.\r\n", MEETINGEVENT [ IEVENTINDEX ] . SUBJECT ) ; 
                    } 
                
                __context__.SourceCodeLine = 4117;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( G_SLASTSENTGETPRESETDATAID != MEETINGEVENT[ IEVENTINDEX ].MEETINGID ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 4119;
                    if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                        { 
                        __context__.SourceCodeLine = 4120;
                        Trace( "  Have not retrieved this data yet.\r\n") ; 
                        } 
                    
                    __context__.SourceCodeLine = 4122;
                    // The ID and index are stored before the request is sent. CLEARPRESETINFO
                    // resets the ID to "-1", which lets the same meeting be requested again
                    // afterwards.
                    G_SLASTSENTGETPRESETDATAID  .UpdateValue ( MEETINGEVENT [ IEVENTINDEX ] . MEETINGID  ) ; 
                    __context__.SourceCodeLine = 4123;
                    G_ILASTSENTGETPRESETDATAINDEX = (ushort) ( IEVENTINDEX ) ; 
                    __context__.SourceCodeLine = 4125;
                    // Sends the current-meeting preset request (type 1, request 2), so
                    // G_SCURRENTMEETINGPRESETDATAREQUESTID is refreshed even when the event came
                    // from an index passed in here.
                    GETMEETINGINFO (  __context__ , (ushort)( 1 ), (ushort)( 2 ), MEETINGEVENT[ IEVENTINDEX ].MEETINGID) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 4131;
                    if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                        { 
                        __context__.SourceCodeLine = 4132;
                        Trace( "  Already retrieved this data.\r\n") ; 
                        } 
                    
                    } 
                
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 4139;
                if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                    { 
                    __context__.SourceCodeLine = 4140;
                    Trace( "  Do not have an event index.\r\n") ; 
                    } 
                
                } 
            
            
            }
            
        /// <summary>
        /// Sends a RequestRVID action for SMEETINGID on TO_RV_ACTIONQUERY. The request is skipped
        /// when SMEETINGID equals the last ID sent. The stored ID is updated on each send, so
        /// back-to-back calls with the same meeting ID produce only one request.
        /// </summary>
        private void GETRVMEETINGID (SplusExecutionContext __context__, CrestronString SMEETINGID ) 
            { 
            CrestronString COMMANDSTRING;
            // Holds the RequestAction XML, at most 500 ASCII characters.
            COMMANDSTRING  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 500, this );
            
            
            __context__.SourceCodeLine = 4160;
            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                { 
                __context__.SourceCodeLine = 4162;
                Trace( "\r\n** GetRVMeetingID **\r\n") ; 
                __context__.SourceCodeLine = 4163;
                Trace( "    sMeetingID:{0}\r\n", SMEETINGID ) ; 
                } 
            
            __context__.SourceCodeLine = 4167;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( SMEETINGID != G_SLASTSENTGETMEETINGID ))  ) ) 
                { 
                __context__.SourceCodeLine = 4169;
                G_SLASTSENTGETMEETINGID  .UpdateValue ( SMEETINGID  ) ; 
                __context__.SourceCodeLine = 4171;
                // The request ID is "ActionRVID" followed by the GetHSeconds count, kept in
                // G_SACTIONRVIDREQUESTID where other code in this class can read it.
                G_SACTIONRVIDREQUESTID  .UpdateValue ( "ActionRVID" + Functions.ItoA (  (int) ( Functions.GetHSeconds( ) ) )  ) ; 
                __context__.SourceCodeLine = 4175;
                COMMANDSTRING  .UpdateValue ( "<RequestAction>"  
                    + "<RequestID>" + G_SACTIONRVIDREQUESTID + "</RequestID>"  
                    + "<ActionID>RequestRVID</ActionID>"  
                    + "<Parameters>"  
                    + "<Parameter ID = \"MeetingID\" Value = \"" + SMEETINGID + "\" />"  
                    + "</Parameters>"  
                    + "</RequestAction>" ) ; 
                __context__.SourceCodeLine = 4184;
                // Uses the same 240-character chunking as GETMEETINGINFO, writing consecutive
                // pieces to TO_RV_ACTIONQUERY until COMMANDSTRING is empty; for example, a
                // 300-character command goes out as 240 characters and then 60.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Length( COMMANDSTRING ) > 240))  ) ) 
                    { 
                    __context__.SourceCodeLine = 4186;
                    while ( true ) 
                        { 
                        __context__.SourceCodeLine = 4188;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Length( COMMANDSTRING ) > 240))  ) ) 
                            { 
                            __context__.SourceCodeLine = 4190;
                            TO_RV_ACTIONQUERY__DOLLAR__  .UpdateValue ( Functions.Remove ( (int) ( 240 ), COMMANDSTRING )  ) ; 
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 4194;
                            TO_RV_ACTIONQUERY__DOLLAR__  .UpdateValue ( Functions.Remove ( (int) ( Functions.Length( COMMANDSTRING ) ), COMMANDSTRING )  ) ; 
                            } 
                        
                        __context__.SourceCodeLine = 4186;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( COMMANDSTRING ) == 0 ))  ) ) 
                            {
                            __context__.SourceCodeLine = 4186;
                            break ; 
                            }
                        
                        } 
                    
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 4201;
                    // A command of 240 characters or fewer is written whole in a single update.
                    TO_RV_ACTIONQUERY__DOLLAR__  .UpdateValue ( COMMANDSTRING  ) ; 
                    } 
                
                } 
            
            
            }
            
        
    }
}
