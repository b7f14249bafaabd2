/*
 * Decides on each check whether the current meeting counts as attended ("Show") or as a no-show
 * ("NoShow"), and reports that to another module as a small XML string. CHECKNOSHOW reads the
 * current event number, the meeting's duration and elapsed minutes, the room-occupied feedback and
 * several configuration inputs, then passes a status code and an event index to SENDNOSHOWDATA.
 * SENDNOSHOWDATA keeps the last sent meeting ID and date in shared fields, so the same meeting is
 * not sent twice in a row on one day, and it clears the output when no event is current.
 * SETDATETIMEVARS fills the shared today's-date and minute-of-day fields that CHECKNOSHOW compares
 * against, so those checks are only as current as its last run. EVENTINDEX maps a meeting or
 * instance ID to its 1-based slot in one of two event arrays, and returns 0 when nothing matches.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;

namespace UserModule_RVSE2_SCHEDULE_INTERFACE_WORKDAY_V7_1_
{
    public partial class UserModuleClass_RVSE2_SCHEDULE_INTERFACE_WORKDAY_V7_1_ : SplusObject
    {
        /// <summary>
        /// TYPE 0 clears the output, TYPE 1 reports "NoShow", and any other value reports "Show"
        /// (CHECKNOSHOW passes 2). INDEX is a 1-based slot in MEETINGEVENT and is not read when
        /// TYPE is 0.
        /// </summary>
        private void SENDNOSHOWDATA (  SplusExecutionContext __context__, ushort TYPE , ushort INDEX ) 
            { 
            // Set to 1 only when the meeting ID or the date differs from the last send. It gates
            // every write of meeting data to the output.
            ushort ISENDNOTICE = 0;
            
            CrestronString SNOSHOWXML;
            CrestronString STYPESTR;
            CrestronString SNOSHOWTODAY;
            // Holds the whole XML message, up to 500 characters. Anything over 240 is sent to the
            // output as a second piece.
            SNOSHOWXML  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 500, this );
            STYPESTR  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 8, this );
            // Today's date in Date format 1. It is compared with G_SLASTSENTNOSHOWDATE, which is
            // also written with format 1 when data is sent, so the two strings match on the same
            // day.
            SNOSHOWTODAY  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 10, this );
            
            
            __context__.SourceCodeLine = 3272;
            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                { 
                __context__.SourceCodeLine = 3274;
                Trace( "\r\n** SendNoShowData **\r\n") ; 
                __context__.SourceCodeLine = 3275;
                Trace( "    Index:{0:d}\r\n", INDEX) ; 
                } 
            
            __context__.SourceCodeLine = 3278;
            // Clearing sends the empty wrapper only when something has been sent since the last
            // clear. After the last ID is blanked, later TYPE 0 calls do nothing. The next real
            // send for any meeting, including the one just cleared, counts as new.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (TYPE == 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 3283;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (G_SLASTSENTNOSHOWID != ""))  ) ) 
                    { 
                    __context__.SourceCodeLine = 3285;
                    TO_NOSHOW_MOD_DATAIN__DOLLAR__  .UpdateValue ( "<NoShowData></NoShowData>"  ) ; 
                    __context__.SourceCodeLine = 3287;
                    G_SLASTSENTNOSHOWID  .UpdateValue ( ""  ) ; 
                    } 
                
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 3292;
                // ISENDNOTICE decides whether to send. It starts at 0, so if a meeting was already
                // reported today, nothing is sent.
                ISENDNOTICE = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 3293;
                SNOSHOWTODAY  .UpdateValue ( Functions.Date ( (int)( 1 ) )  ) ; 
                __context__.SourceCodeLine = 3295;
                // Only the value 1 maps to "NoShow". Every other nonzero TYPE is labelled "Show".
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (TYPE == 1 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 3297;
                    STYPESTR  .UpdateValue ( "NoShow"  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 3301;
                    STYPESTR  .UpdateValue ( "Show"  ) ; 
                    } 
                
                __context__.SourceCodeLine = 3305;
                if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                    { 
                    __context__.SourceCodeLine = 3306;
                    Trace( "    Type:{0}\r\n", STYPESTR ) ; 
                    } 
                
                __context__.SourceCodeLine = 3311;
                // Only the meeting ID and the date are compared, not the status. For example, if
                // "Show" was sent for ID X today, a later "NoShow" for ID X on the same day is
                // suppressed. Only one ID is remembered, so sending A, then B, then A again
                // resends A.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (MEETINGEVENT[ INDEX ].MEETINGID != G_SLASTSENTNOSHOWID))  ) ) 
                    { 
                    __context__.SourceCodeLine = 3315;
                    if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                        { 
                        __context__.SourceCodeLine = 3316;
                        Trace( "    Have not sent this ID yet\r\n") ; 
                        } 
                    
                    __context__.SourceCodeLine = 3318;
                    ISENDNOTICE = (ushort) ( 1 ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 3325;
                    // Same ID as last time but a different day, as when a meeting keeps its ID
                    // across days, so it is reported again.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (SNOSHOWTODAY != G_SLASTSENTNOSHOWDATE))  ) ) 
                        { 
                        __context__.SourceCodeLine = 3329;
                        if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                            { 
                            __context__.SourceCodeLine = 3330;
                            Trace( "    Already sent this ID, but on different date\r\n") ; 
                            } 
                        
                        __context__.SourceCodeLine = 3332;
                        ISENDNOTICE = (ushort) ( 1 ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 3336;
                        if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                            { 
                            __context__.SourceCodeLine = 3337;
                            Trace( "    Already sent this ID AND on same date\r\n") ; 
                            } 
                        
                        } 
                    
                    } 
                
                __context__.SourceCodeLine = 3343;
                // The last-sent ID and date are updated only inside this branch. A suppressed call
                // leaves them unchanged.
                if ( Functions.TestForTrue  ( ( ISENDNOTICE)  ) ) 
                    { 
                    __context__.SourceCodeLine = 3345;
                    if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                        { 
                        __context__.SourceCodeLine = 3346;
                        Trace( "    Sending data\r\n") ; 
                        } 
                    
                    __context__.SourceCodeLine = 3349;
                    // Recording the ID and date here means the next call for this meeting today
                    // falls into the "already sent" path.
                    G_SLASTSENTNOSHOWID  .UpdateValue ( MEETINGEVENT[ INDEX ] . MEETINGID  ) ; 
                    __context__.SourceCodeLine = 3350;
                    G_SLASTSENTNOSHOWDATE  .UpdateValue ( Functions.Date ( (int)( 1 ) )  ) ; 
                    __context__.SourceCodeLine = 3354;
                    // The two branches build the same message and differ only in the Recurring
                    // element, True or False.
                    if ( Functions.TestForTrue  ( ( MEETINGEVENT[ INDEX ] . RECURRING)  ) ) 
                        { 
                        __context__.SourceCodeLine = 3356;
                        if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                            { 
                            __context__.SourceCodeLine = 3357;
                            Trace( "    Meeting type is Recurring\r\n") ; 
                            } 
                        
                        __context__.SourceCodeLine = 3359;
                        SNOSHOWXML  .UpdateValue ( "<NoShowData><Status>" + STYPESTR + "</Status>" + "<Subject>" + MEETINGEVENT[ INDEX ] . SUBJECT + "</Subject>" + "<MeetingID>" + MEETINGEVENT[ INDEX ] . MEETINGID + "</MeetingID>" + "<RVMeetingID>" + MEETINGEVENT[ INDEX ] . RVMEETINGID + "</RVMeetingID>" + "<Recurring>True</Recurring>" + "</NoShowData>"  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 3371;
                        if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                            { 
                            __context__.SourceCodeLine = 3372;
                            Trace( "    Meeting type is Single\r\n") ; 
                            } 
                        
                        __context__.SourceCodeLine = 3374;
                        SNOSHOWXML  .UpdateValue ( "<NoShowData><Status>" + STYPESTR + "</Status>" + "<Subject>" + MEETINGEVENT[ INDEX ] . SUBJECT + "</Subject>" + "<MeetingID>" + MEETINGEVENT[ INDEX ] . MEETINGID + "</MeetingID>" + "<RVMeetingID>" + MEETINGEVENT[ INDEX ] . RVMEETINGID + "</RVMeetingID>" + "<Recurring>False</Recurring>" + "</NoShowData>"  ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 3383;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Length( SNOSHOWXML ) > 0))  ) ) 
                        { 
                        __context__.SourceCodeLine = 3385;
                        // The message leaves as two consecutive updates on the same output, and
                        // the receiver has to join them. Example: a 300-character message goes out
                        // as the first 240 characters, then the last 60. Because the buffer holds
                        // 500, the second piece is at most 260.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Length( SNOSHOWXML ) > 240))  ) ) 
                            { 
                            __context__.SourceCodeLine = 3387;
                            TO_NOSHOW_MOD_DATAIN__DOLLAR__  .UpdateValue ( Functions.Left( SNOSHOWXML, (int)( 240 ) )  ) ; 
                            __context__.SourceCodeLine = 3388;
                            TO_NOSHOW_MOD_DATAIN__DOLLAR__  .UpdateValue ( Functions.Right( SNOSHOWXML, (int)( (Functions.Length( SNOSHOWXML ) - 240) ) )  ) ; 
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 3391;
                            // A message of 240 characters or fewer goes out as a single update.
                            TO_NOSHOW_MOD_DATAIN__DOLLAR__  .UpdateValue ( SNOSHOWXML  ) ; 
                            } 
                        
                        } 
                    
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 3396;
                    if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                        { 
                        __context__.SourceCodeLine = 3397;
                        Trace( "    Not sending data\r\n") ; 
                        } 
                    
                    } 
                
                } 
            
            
            }
            
        /// <summary>
        /// Runs the no-show decision for the current event and publishes its duration, elapsed
        /// minutes and elapsed percent. When the current event number is 0, it clears the output
        /// instead. A status is sent only when decline-for-no-show is enabled, the meeting is no
        /// longer than the configured limit, and the meeting has not yet ended. Attendance evidence
        /// leads to "Show"; otherwise, with the room unoccupied, passing a minute or percent
        /// threshold leads to "NoShow". Each send goes through SENDNOSHOWDATA's ID/date check, so
        /// repeated checks do not resend the same status.
        /// </summary>
        private void CHECKNOSHOW (  SplusExecutionContext __context__ ) 
            { 
            ushort INOSHOWEVENT = 0;
            
            ushort ISTOPTIME = 0;
            
            ushort DURMIN = 0;
            
            ushort ELAPSEDTIME = 0;
            
            ushort ELAPSEDPERCENT = 0;
            
            
            __context__.SourceCodeLine = 3421;
            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                { 
                __context__.SourceCodeLine = 3422;
                Trace( "\r\n** CheckNoShow **\r\n") ; 
                } 
            
            __context__.SourceCodeLine = 3424;
            // Zero means no meeting is current, which falls through to the clearing call at the
            // end.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (G_ICURRENTEVENTNUM > 0))  ) ) 
                { 
                __context__.SourceCodeLine = 3426;
                if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                    { 
                    __context__.SourceCodeLine = 3427;
                    Trace( "    Current event num > 0.\r\n") ; 
                    } 
                
                __context__.SourceCodeLine = 3429;
                INOSHOWEVENT = (ushort) ( G_ICURRENTEVENTNUM ) ; 
                __context__.SourceCodeLine = 3431;
                DURMIN = (ushort) ( DURATIONMIN( __context__ ) ) ; 
                __context__.SourceCodeLine = 3432;
                ELAPSEDTIME = (ushort) ( ELAPSEDTIMEMIN( __context__ ) ) ; 
                __context__.SourceCodeLine = 3433;
                // Integer division truncates. Example: 20 of 60 minutes gives 2000/60 = 33. The
                // ushort operands are promoted to int for the multiply, so a value such as 700*100
                // does not wrap before the division.
                ELAPSEDPERCENT = (ushort) ( (ELAPSEDTIME * 100) / DURMIN ) ; 
                __context__.SourceCodeLine = 3436;
                // These three outputs are updated on every check with a current event, even when
                // decline-for-no-show is disabled.
                CURRENT_MEETING_DURATION_MIN . Value = (ushort) ( DURMIN ) ; 
                __context__.SourceCodeLine = 3437;
                CURRENT_MEETING_ELAPSED_TIME . Value = (ushort) ( ELAPSEDTIME ) ; 
                __context__.SourceCodeLine = 3438;
                CURRENT_MEETING_ELAPSED_PERCENT . Value = (ushort) ( ELAPSEDPERCENT ) ; 
                __context__.SourceCodeLine = 3441;
                if ( Functions.TestForTrue  ( ( CONFIG_EN_DECLINE_FOR_NOSHOW  .Value)  ) ) 
                    { 
                    __context__.SourceCodeLine = 3444;
                    if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                        { 
                        __context__.SourceCodeLine = 3445;
                        Trace( "    Config enable decline for no show.\r\n") ; 
                        } 
                    
                    __context__.SourceCodeLine = 3448;
                    // Only meetings no longer than this limit are judged. Example: with a limit of
                    // 120, a 90-minute meeting is checked and a 180-minute one is skipped.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (DURMIN <= DECLINE_APPLIES_DURATION  .UshortValue))  ) ) 
                        { 
                        __context__.SourceCodeLine = 3452;
                        if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                            { 
                            __context__.SourceCodeLine = 3453;
                            Trace( "    Meeting meets minimum\r\n") ; 
                            } 
                        
                        __context__.SourceCodeLine = 3456;
                        // The end time is converted with mode 2 and then compared with
                        // G_ICURRENTTIMEMIN, the minute-of-day value from SETDATETIMEVARS, so it
                        // has to come out in the same units.
                        ISTOPTIME = (ushort) ( TIMETOINTEGER( __context__ , (MEETINGEVENT[ INOSHOWEVENT ].ENDTIME), (ushort)( 2 )) ) ; 
                        __context__.SourceCodeLine = 3458;
                        if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                            { 
                            __context__.SourceCodeLine = 3460;
                            Trace( "    Date today:{0}\r\n", G_SDATETODAY ) ; 
                            __context__.SourceCodeLine = 3461;
                            Trace( "    Event end date:{0}\r\n", MEETINGEVENT[ INOSHOWEVENT ].ENDDATE ) ; 
                            __context__.SourceCodeLine = 3462;
                            Trace( "    Current time min:{0:d}\r\n", (ushort)G_ICURRENTTIMEMIN) ; 
                            __context__.SourceCodeLine = 3463;
                            Trace( "    Event end timemin:{0:d}\r\n", (ushort)ISTOPTIME) ; 
                            } 
                        
                        __context__.SourceCodeLine = 3467;
                        // The meeting counts as not over if it ends today and the current minute
                        // is before its end, or if its end date is later than today. Example:
                        // ending today at 630 with now at 615 is not over; ending tomorrow is not
                        // over at any time; ending yesterday is over. Same-day is a plain string
                        // comparison, while "later" uses DATETOINTEGER.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt( (MEETINGEVENT[ INOSHOWEVENT ].ENDDATE == G_SDATETODAY)) ) && Functions.TestForTrue( Functions.BoolToInt( (G_ICURRENTTIMEMIN < ISTOPTIME)) )) ) || Functions.TestForTrue( Functions.BoolToInt( (DATETOINTEGER( __context__, MEETINGEVENT[ INOSHOWEVENT ].ENDDATE ) > DATETOINTEGER( __context__, G_SDATETODAY ))) )) )  ) ) 
                            { 
                            __context__.SourceCodeLine = 3472;
                            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                                { 
                                __context__.SourceCodeLine = 3473;
                                Trace( "    Meeting not over\r\n") ; 
                                } 
                            
                            __context__.SourceCodeLine = 3476;
                            // The attendance checks run in order: this event was started, then the
                            // start was confirmed, then the room is occupied. The first that holds
                            // sends "Show", and a "NoShow" is considered only when none of them
                            // hold.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (G_ISTARTEDEVENTNUM == INOSHOWEVENT))  ) ) 
                                { 
                                __context__.SourceCodeLine = 3479;
                                SENDNOSHOWDATA (  __context__ , (ushort)( 2 ), (ushort)( INOSHOWEVENT )) ; 
                                } 
                            
                            else 
                                { 
                                __context__.SourceCodeLine = 3481;
                                if ( Functions.TestForTrue  ( ( G_BSTARTMEETINGCONFIRMED)  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 3484;
                                    SENDNOSHOWDATA (  __context__ , (ushort)( 2 ), (ushort)( INOSHOWEVENT )) ; 
                                    } 
                                
                                else 
                                    { 
                                    __context__.SourceCodeLine = 3491;
                                    if ( Functions.TestForTrue  ( ( ROOM_OCCUPIED_FB  .Value)  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 3493;
                                        // With exact-minute checking off, occupancy alone sends
                                        // "Show" on any check. With it on, "Show" is sent only on
                                        // the check where elapsed minutes equal
                                        // DECLINE_MEETING_MIN. Example: with 10, occupancy at
                                        // minute 10 sends "Show", and at minute 7 or 12 nothing is
                                        // sent.
                                        if ( Functions.TestForTrue  ( ( Functions.Not( CONFIG_DECLINE_FOR_NOSHOW_EN_CHECKATEXACTMIN  .Value ))  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 3496;
                                            SENDNOSHOWDATA (  __context__ , (ushort)( 2 ), (ushort)( INOSHOWEVENT )) ; 
                                            } 
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 3501;
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (ELAPSEDTIME == DECLINE_MEETING_MIN  .UshortValue))  ) ) 
                                                { 
                                                __context__.SourceCodeLine = 3504;
                                                SENDNOSHOWDATA (  __context__ , (ushort)( 2 ), (ushort)( INOSHOWEVENT )) ; 
                                                } 
                                            
                                            else 
                                                { 
                                                __context__.SourceCodeLine = 3509;
                                                if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 3511;
                                                    Trace( "\r** Decline For No Show Unsure **\r") ; 
                                                    } 
                                                
                                                } 
                                            
                                            } 
                                        
                                        } 
                                    
                                    else 
                                        { 
                                        __context__.SourceCodeLine = 3521;
                                        // With the room empty and no attendance evidence, a
                                        // nonzero DECLINE_MEETING_MIN selects the minute
                                        // threshold. Zero selects the percent threshold instead.
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (DECLINE_MEETING_MIN  .UshortValue > 0))  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 3525;
                                            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                                                { 
                                                __context__.SourceCodeLine = 3526;
                                                Trace( "    Using minutes. Current:{0:d}\r\n", (ushort)ELAPSEDTIME) ; 
                                                } 
                                            
                                            __context__.SourceCodeLine = 3530;
                                            // Example: with a threshold of 10, elapsed 9 sends
                                            // nothing and elapsed 12 sends "NoShow". Later checks
                                            // on the same day are suppressed by SENDNOSHOWDATA as
                                            // long as no other ID was sent in between.
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (ELAPSEDTIME >= DECLINE_MEETING_MIN  .UshortValue))  ) ) 
                                                { 
                                                __context__.SourceCodeLine = 3534;
                                                if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 3535;
                                                    Trace( "    Minutes reached. No Show!\r\n") ; 
                                                    } 
                                                
                                                __context__.SourceCodeLine = 3537;
                                                SENDNOSHOWDATA (  __context__ , (ushort)( 1 ), (ushort)( INOSHOWEVENT )) ; 
                                                } 
                                            
                                            } 
                                        
                                        else 
                                            { 
                                            __context__.SourceCodeLine = 3544;
                                            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                                                { 
                                                __context__.SourceCodeLine = 3545;
                                                Trace( "    Using percent. Current:{0:d}\r\n", (ushort)ELAPSEDPERCENT) ; 
                                                } 
                                            
                                            __context__.SourceCodeLine = 3548;
                                            // Example: with a 25 percent threshold and a 60-minute
                                            // meeting, 15 elapsed minutes gives 25 and sends
                                            // "NoShow". A threshold of 0 is met on the first
                                            // check.
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (ELAPSEDPERCENT >= DECLINE_MEETING_PERCENT  .UshortValue))  ) ) 
                                                { 
                                                __context__.SourceCodeLine = 3552;
                                                if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 3553;
                                                    Trace( "    Percent reached. No show!\r\n") ; 
                                                    } 
                                                
                                                __context__.SourceCodeLine = 3555;
                                                SENDNOSHOWDATA (  __context__ , (ushort)( 1 ), (ushort)( INOSHOWEVENT )) ; 
                                                } 
                                            
                                            } 
                                        
                                        } 
                                    
                                    } 
                                
                                } 
                            
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 3565;
                            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                                { 
                                __context__.SourceCodeLine = 3566;
                                Trace( "    Meeting is over\r\n") ; 
                                } 
                            
                            } 
                        
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 3573;
                        if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                            { 
                            __context__.SourceCodeLine = 3574;
                            Trace( "    Meeting Does Not Meet Minimum") ; 
                            } 
                        
                        } 
                    
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 3581;
                    if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                        { 
                        __context__.SourceCodeLine = 3582;
                        Trace( "    Config disable decline for no show.\r\n") ; 
                        } 
                    
                    } 
                
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 3591;
                if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                    { 
                    __context__.SourceCodeLine = 3592;
                    Trace( "    Current event num = 0.\r\n") ; 
                    } 
                
                __context__.SourceCodeLine = 3594;
                // No current event: clears the output if a meeting was reported since the last
                // clear.
                SENDNOSHOWDATA (  __context__ , (ushort)( 0 ), (ushort)( 0 )) ; 
                } 
            
            
            }
            
        /// <summary>
        /// Reads the controller clock once and derives the shared date and time fields: ISO-style
        /// date, "HH:MM" text, hour and minute, HHMM number, minute of day, and half-hour block. It
        /// then publishes the time, hour, minute and a formatted date on outputs.
        /// </summary>
        private void SETDATETIMEVARS (  SplusExecutionContext __context__ ) 
            { 
            CrestronString SDATE10;
            SDATE10  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 10, this );
            
            ushort IMINUTE30 = 0;
            
            
            __context__.SourceCodeLine = 3615;
            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                { 
                __context__.SourceCodeLine = 3616;
                Trace( "\r\n** SetDateTimeVars **\r\n") ; 
                } 
            
            __context__.SourceCodeLine = 3621;
            SDATE10  .UpdateValue ( Functions.Date ( (int)( 3 ) )  ) ; 
            __context__.SourceCodeLine = 3623;
            // Takes characters 1–4, 6–7 and the last two of the 10-character format-3 date, joined
            // with dashes. A value shaped like "YYYY/MM/DD" becomes "YYYY-MM-DD", the form
            // CHECKNOSHOW compares with event end dates.
            G_SDATETODAY  .UpdateValue ( Functions.Left( SDATE10, (int)( 4 ) ) + "-" + Functions.Mid( SDATE10, (int)( 6 ), (int)( 2 ) ) + "-" + Functions.Right( SDATE10, (int)( 2 ) )  ) ; 
            __context__.SourceCodeLine = 3627;
            G_SCURRENTTIME  .UpdateValue ( Functions.Time (  )  ) ; 
            __context__.SourceCodeLine = 3628;
            // Keeps only the first five characters, so seconds are dropped from the time text.
            G_SCURRENTTIME  .UpdateValue ( Functions.Left( G_SCURRENTTIME, (int)( 5 ) )  ) ; 
            __context__.SourceCodeLine = 3630;
            G_ICURRENTHOUR = (ushort) ( ((Functions.GetHourNum( ) ) ) ) ; 
            __context__.SourceCodeLine = 3631;
            G_ICURRENTMINUTE = (ushort) ( ((Functions.GetMinutesNum( ) ) ) ) ; 
            __context__.SourceCodeLine = 3632;
            // Clock time as an HHMM number. Example: 14:35 gives 1435.
            G_ICURRENTTIME = (ushort) ( ((G_ICURRENTHOUR * 100) + G_ICURRENTMINUTE) ) ; 
            __context__.SourceCodeLine = 3635;
            // Minutes since midnight. Example: 14:35 gives 14*60+35 = 875. CHECKNOSHOW compares
            // this with event end times.
            G_ICURRENTTIMEMIN = (ushort) ( ((G_ICURRENTHOUR * 60) + G_ICURRENTMINUTE) ) ; 
            __context__.SourceCodeLine = 3638;
            // Picks the first or second half of the hour for the block number below.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (G_ICURRENTMINUTE < 30))  ) ) 
                { 
                __context__.SourceCodeLine = 3639;
                IMINUTE30 = (ushort) ( 0 ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 3641;
                IMINUTE30 = (ushort) ( 1 ) ; 
                } 
            
            __context__.SourceCodeLine = 3644;
            // Half-hour slots numbered from 1. Example: 00:10 gives 1, 14:35 gives 14*2+1+1 = 30,
            // and 23:45 gives 48, the highest.
            G_ICURRENTTIMEBLOCK = (ushort) ( ((G_ICURRENTHOUR * 2) + IMINUTE30 + 1) ) ; 
            __context__.SourceCodeLine = 3647;
            CURRENT_TIME__DOLLAR__  .UpdateValue ( LOCALTIME ( __context__ )  ) ; 
            __context__.SourceCodeLine = 3648;
            CURRENT_TIME_HOUR . Value = (ushort) ( G_ICURRENTHOUR ) ; 
            __context__.SourceCodeLine = 3649;
            CURRENT_TIME_MINUTE . Value = (ushort) ( G_ICURRENTMINUTE ) ; 
            __context__.SourceCodeLine = 3650;
            // DATE_FORMAT counts from 0 while Date formats start at 1. Example: DATE_FORMAT 0 uses
            // format 1.
            CURRENT_DATE__DOLLAR__  .UpdateValue ( Functions.Date ( (int)( (DATE_FORMAT  .UshortValue + 1) ) )  ) ; 
            
            }
            

/// <summary>
/// Returns the 1-based slot of the first event whose ID equals SID. ITYPE 0 searches MEETINGEVENT
/// up to G_ISTOREDEVENTCOUNT, and ITYPE 1 searches AUTOUPDATEMEETINGEVENT up to
/// G_IAUTOUPDATESTOREDEVENTCOUNT. IIDTYPE 1 compares MEETINGID and IIDTYPE 2 compares INSTANCEID. 0
/// means no match, an empty list, or an ITYPE or IIDTYPE outside those values, so callers must
/// treat 0 as "not found".
/// </summary>
private ushort EVENTINDEX (  SplusExecutionContext __context__, ushort ITYPE , ushort IIDTYPE , CrestronString SID ) 
    { 
        ushort IINDEX = 0;
        
        ushort IFOR = 0;
        
        ushort __FN_FORSTART_VAL__1 = 0;
        ushort __FN_FOREND_VAL__1 = 0;
        int __FN_FORSTEP_VAL__1 = 0;
        ushort __FN_FORSTART_VAL__2 = 0;
        ushort __FN_FOREND_VAL__2 = 0;
        int __FN_FORSTEP_VAL__2 = 0;
        
        
        __context__.SourceCodeLine = 3670;
        if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
            { 
            __context__.SourceCodeLine = 3672;
            Trace( "\r\n** EventIndex **\r\n") ; 
            __context__.SourceCodeLine = 3673;
            Trace( "  Type:{0:d}\r\n", (ushort)ITYPE) ; 
            __context__.SourceCodeLine = 3674;
            Trace( "  IDType:{0:d}\r\n", (ushort)IIDTYPE) ; 
            __context__.SourceCodeLine = 3675;
            Trace( "  ID:{0}\r\n", SID ) ; 
            } 
        
        __context__.SourceCodeLine = 3678;
        // Stays 0 unless a match is found, which is the not-found result.
        IINDEX = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 3680;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (ITYPE == 0))  ) ) 
            { 
            __context__.SourceCodeLine = 3683;
            // With no stored events, the search is skipped and 0 is returned.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (G_ISTOREDEVENTCOUNT > 0))  ) ) 
                { 
                __context__.SourceCodeLine = 3685;
                __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ; 
                __FN_FOREND_VAL__1 = (ushort) ( G_ISTOREDEVENTCOUNT ) ; 
                __FN_FORSTEP_VAL__1 = (int) ( 1 ) ; 
                // Step is fixed at 1, so this walks slots 1 through the stored count in order.
                for ( IFOR  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (IFOR >= __FN_FORSTART_VAL__1) && (IFOR <= __FN_FOREND_VAL__1) ) : ( (IFOR <= __FN_FORSTART_VAL__1) && (IFOR >= __FN_FOREND_VAL__1) ) ; IFOR  += (ushort)__FN_FORSTEP_VAL__1) 
                    { 
                    __context__.SourceCodeLine = 3687;
                    // Any IIDTYPE other than 1 or 2 still loops but never matches.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (IIDTYPE == 1))  ) ) 
                        { 
                        __context__.SourceCodeLine = 3689;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (MEETINGEVENT[ IFOR ].MEETINGID == SID))  ) ) 
                            { 
                            __context__.SourceCodeLine = 3691;
                            IINDEX = (ushort) ( IFOR ) ; 
                            __context__.SourceCodeLine = 3693;
                            // Stops at the first match, so if two slots share an ID, the lower
                            // slot is returned.
                            break ; 
                            } 
                        
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 3696;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (IIDTYPE == 2))  ) ) 
                            { 
                            __context__.SourceCodeLine = 3698;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (MEETINGEVENT[ IFOR ].INSTANCEID == SID))  ) ) 
                                { 
                                __context__.SourceCodeLine = 3700;
                                IINDEX = (ushort) ( IFOR ) ; 
                                __context__.SourceCodeLine = 3702;
                                break ; 
                                } 
                            
                            } 
                        
                        } 
                    
                    __context__.SourceCodeLine = 3685;
                    } 
                
                } 
            
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 3708;
            // Same search over the auto-update event list and its own count.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (ITYPE == 1))  ) ) 
                { 
                __context__.SourceCodeLine = 3711;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (G_IAUTOUPDATESTOREDEVENTCOUNT > 0))  ) ) 
                    { 
                    __context__.SourceCodeLine = 3713;
                    __FN_FORSTART_VAL__2 = (ushort) ( 1 ) ; 
                    __FN_FOREND_VAL__2 = (ushort) ( G_IAUTOUPDATESTOREDEVENTCOUNT ) ; 
                    __FN_FORSTEP_VAL__2 = (int) ( 1 ) ; 
                    for ( IFOR  = __FN_FORSTART_VAL__2; (__FN_FORSTEP_VAL__2 > 0)  ? ( (IFOR >= __FN_FORSTART_VAL__2) && (IFOR <= __FN_FOREND_VAL__2) ) : ( (IFOR <= __FN_FORSTART_VAL__2) && (IFOR >= __FN_FOREND_VAL__2) ) ; IFOR  += (ushort)__FN_FORSTEP_VAL__2) 
                        { 
                        __context__.SourceCodeLine = 3715;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (IIDTYPE == 1))  ) ) 
                            { 
                            __context__.SourceCodeLine = 3717;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (AUTOUPDATEMEETINGEVENT[ IFOR ].MEETINGID == SID))  ) ) 
                                { 
                                __context__.SourceCodeLine = 3719;
                                IINDEX = (ushort) ( IFOR ) ; 
                                __context__.SourceCodeLine = 3721;
                                break ; 
                                } 
                            
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 3724;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (IIDTYPE == 2))  ) ) 
                                { 
                                __context__.SourceCodeLine = 3726;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (AUTOUPDATEMEETINGEVENT[ IFOR ].INSTANCEID == SID))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 3728;
                                    IINDEX = (ushort) ( IFOR ) ; 
                                    __context__.SourceCodeLine = 3730;
                                    break ; 
                                    } 
                                
                                } 
                            
                            } 
                        
                        __context__.SourceCodeLine = 3713;
                        } 
                    
                    } 
                
                } 
            
            } 
        
        __context__.SourceCodeLine = 3737;
        if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
            { 
            __context__.SourceCodeLine = 3739;
            Trace( "  Index:{0:d}\r\n", (ushort)IINDEX) ; 
            } 
        
        __context__.SourceCodeLine = 3742;
        // 0 when nothing matched, otherwise a slot between 1 and the searched list's count.
        return (ushort)( IINDEX) ; 
        
    }
    

    }
}
