/*
 * Plans and sends an immediate booking, and handles starting and ending the current meeting.
 * SETRESERVENOWSTARTEND turns today's date and the clock into a booking of up to MAX_TIME minutes.
 * The end is trimmed to the next MEETINGEVENT reservation or rounded down to a half hour, and
 * carried past midnight when needed. The result goes to RESERVENOWSETDATA or is stored in
 * G_SRESERVENOWDTSTART and G_SRESERVENOWDTEND. RESERVENOW reads those two globals into a
 * CreateSchedule request, so they must be set first. ENDMEETING asks for the current event to end
 * now, and both requests leave in pieces of at most 240 characters.
 */
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;
namespace UserModule_RVSE2_SCHEDULE_INTERFACE_WORKDAY_V7_1_
{
    public partial class UserModuleClass_RVSE2_SCHEDULE_INTERFACE_WORKDAY_V7_1_ : SplusObject
    {

        /// <summary>
        /// Returns 1 when the computed booking lasts at least MIN_TIME minutes and 0 otherwise; all
        /// times inside are minutes counted from today's midnight. The outputs and globals are
        /// written before that check, so they hold the computed times even when 0 is returned.
        /// Example: at 10:00 (600) with the next meeting at 10:10 (610) and MIN_TIME 15, the end is
        /// trimmed to 610, the duration is 10 and the result is 0.
        /// </summary>
        private ushort SETRESERVENOWSTARTEND(SplusExecutionContext __context__, ushort MIN_TIME, ushort MAX_TIME)
        {
            // Index into MEETINGEVENT from NEXTRESERVATION; the code treats 0 as no later
            // reservation.
            ushort iNextReservationNum = 0;
            // End of the booking in minutes from today's midnight; it can go above 1439 when the
            // booking runs past midnight, which the date rollover further down handles.
            ushort iEndTime = 0;
            ushort iNextReservationStartTime = 0;
            ushort iDurationMinutes = 0;
            ushort iStartTimeMinutes = 0;
            CrestronString sDate;
            sDate  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 10, this );
            CrestronString sTime;
            sTime  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 8, this );
            CrestronString sNextReservationStartTime;
            sNextReservationStartTime  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 8, this );
            ushort iMonth = 0;
            ushort iDay = 0;
            ushort iYear = 0;
            ushort iStartMonth = 0;
            ushort iStartDay = 0;
            ushort iStartYear = 0;
            ushort iStartHour = 0;
            ushort iStartMin = 0;
            ushort iEndMonth = 0;
            ushort iEndDay = 0;
            ushort iEndYear = 0;
            ushort iEndHour = 0;
            ushort iEndMin = 0;
            ushort iDaysInMonth = 0;
            CrestronString sShortStartTime;
            sShortStartTime  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 8, this );
            CrestronString sShortEndTime;
            sShortEndTime  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 8, this );
            // Carries the start and end as separate year, month, day, hour, minute and second
            // fields to RESERVENOWSETDATA or RESERVENOWTOINTDATEFORMAT.
            RESERVENOWDATA ReserveNowData = new RESERVENOWDATA(this, true);
            ReserveNowData.PopulateCustomAttributeList( false );
            
            
            __context__.SourceCodeLine = 5426;
            // The parsing below reads the year from characters 1 to 4, the month from characters 6
            // and 7 and the day from the last two, so G_SDATETODAY must follow that layout.
            sDate  .UpdateValue ( G_SDATETODAY  ) ; 
            __context__.SourceCodeLine = 5427;
            sTime  .UpdateValue ( Functions.Time (  )  ) ; 
            __context__.SourceCodeLine = 5428;
            // Keeps only the first five characters of the clock string, the hours and minutes, so
            // seconds never enter the minute counts.
            sTime  .UpdateValue ( Functions.Left ( sTime ,  (int) ( 5 ) )  ) ; 
            __context__.SourceCodeLine = 5429;
            TIMETOINTEGER (  __context__ , sTime, (ushort)( 1 )) ; 
            __context__.SourceCodeLine = 5431;
            iMonth = (ushort) ( Functions.Atoi( Functions.Mid ( sDate , (int)( 6 ) , (int)( 2 ) ) ) ) ; 
            __context__.SourceCodeLine = 5432;
            iDay = (ushort) ( Functions.Atoi( Functions.Right ( sDate , (int)( 2 ) ) ) ) ; 
            __context__.SourceCodeLine = 5433;
            iYear = (ushort) ( Functions.Atoi( Functions.Left ( sDate , (int)( 4 ) ) ) ) ; 
            __context__.SourceCodeLine = 5436;
            // A result above 0 selects the branch that limits the end against that reservation's
            // start; otherwise only MAX_TIME limits the length.
            iNextReservationNum = (ushort) ( NEXTRESERVATION( __context__ , (ushort)( 0 ) ) ) ; 
            __context__.SourceCodeLine = 5438;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( iNextReservationNum > 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 5442;
                if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                    { 
                    __context__.SourceCodeLine = 5444;
                    Trace( "  There is a next reservation. Need to calculate duration.\r\n") ; 
                    } 
                
                __context__.SourceCodeLine = 5448;
                // The next meeting's start and the current time are both turned into minutes from
                // midnight with mode 2, so they can be compared directly.
                sNextReservationStartTime  .UpdateValue ( MEETINGEVENT [ iNextReservationNum ] . STARTTIME  ) ; 
                __context__.SourceCodeLine = 5449;
                iNextReservationStartTime = (ushort) ( TIMETOINTEGER( __context__ , sNextReservationStartTime, (ushort)( 2 )) ) ; 
                __context__.SourceCodeLine = 5452;
                iStartTimeMinutes = (ushort) ( TIMETOINTEGER( __context__ , sTime, (ushort)( 2 )) ) ; 
                __context__.SourceCodeLine = 5455;
                // The end starts as now plus the longest allowed booking, MAX_TIME minutes.
                iEndTime = (ushort) ( (iStartTimeMinutes + MAX_TIME) ) ; 
                __context__.SourceCodeLine = 5458;
                // If that end would overlap the next meeting, it is pulled back to exactly that
                // meeting's start, and no half-hour rounding is applied in that case. Example: now
                // 600, MAX_TIME 60, next start 630 gives 660, which is above 630, so the end
                // becomes 630.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( iEndTime > iNextReservationStartTime ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 5462;
                    if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                        { 
                        __context__.SourceCodeLine = 5464;
                        Trace( "  End time into next meeting. Need to trim back\r\n") ; 
                        } 
                    
                    __context__.SourceCodeLine = 5468;
                    iEndTime = (ushort) ( iNextReservationStartTime ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 5475;
                    if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                        { 
                        __context__.SourceCodeLine = 5477;
                        Trace( "  End time not into next meeting. Leave as is.\r\n") ; 
                        } 
                    
                    __context__.SourceCodeLine = 5480;
                    // With RESERVE_NOW_EVEN_END_TIME set, the end is rounded down to the previous
                    // half hour. Rounding down cannot push it into the next meeting. Example: 610
                    // plus 60 is 670, 670 mod 30 is 10, so the end becomes 660, which is 11:00.
                    if ( Functions.TestForTrue  ( ( RESERVE_NOW_EVEN_END_TIME  .Value)  ) ) 
                        { 
                        __context__.SourceCodeLine = 5482;
                        if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                            {
                            __context__.SourceCodeLine = 5484;
                            Trace( "Force Even End Time") ; 
                            }
                        
                        __context__.SourceCodeLine = 5487;
                        iEndTime = (ushort) ( (iEndTime - Mod( iEndTime , 30)) ) ; 
                        }
                    
                    }
                
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 5495;
                if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                    { 
                    __context__.SourceCodeLine = 5497;
                    Trace( "  There is not a next reservation. Book as long as possible.\r\n") ; 
                    } 
                
                __context__.SourceCodeLine = 5501;
                // No later reservation exists, so the end is simply now plus MAX_TIME.
                iStartTimeMinutes = (ushort) ( TIMETOINTEGER( __context__ , sTime, (ushort)( 2 )) ) ; 
                __context__.SourceCodeLine = 5504;
                iEndTime = (ushort) ( (iStartTimeMinutes + MAX_TIME) ) ; 
                __context__.SourceCodeLine = 5506;
                // Same half-hour rounding as in the other branch. Example: 1415 plus 60 is 1475,
                // which rounds down to 1470, and the rollover below turns that into 0:30 on the
                // next day.
                if ( Functions.TestForTrue  ( ( RESERVE_NOW_EVEN_END_TIME  .Value)  ) ) 
                    { 
                    __context__.SourceCodeLine = 5508;
                    if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                        {
                        __context__.SourceCodeLine = 5510;
                        Trace( "Force Even End Time") ; 
                        }
                    
                    __context__.SourceCodeLine = 5513;
                    iEndTime = (ushort) ( (iEndTime - Mod( iEndTime , 30)) ) ; 
                    }
                
                } 
            
            __context__.SourceCodeLine = 5517;
            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                { 
                __context__.SourceCodeLine = 5519;
                Trace( "  iStartTimeMinutes:{0:d}\r\n", (ushort)( iStartTimeMinutes )) ; 
                __context__.SourceCodeLine = 5520;
                Trace( "  iEndTimeMinutes:{0:d}\r\n", (ushort)( iEndTime )) ; 
                } 
            
            __context__.SourceCodeLine = 5575;
            // The booking starts now, today. The hour and minute are split out of the minute
            // counts; for example, 690 gives 11 and 30.
            iStartMonth = (ushort) ( iMonth ) ; 
            __context__.SourceCodeLine = 5576;
            iStartDay = (ushort) ( iDay ) ; 
            __context__.SourceCodeLine = 5577;
            iStartYear = (ushort) ( iYear ) ; 
            __context__.SourceCodeLine = 5579;
            iStartHour = (ushort) ( (iStartTimeMinutes / 60) ) ; 
            __context__.SourceCodeLine = 5580;
            iStartMin = (ushort) ( Mod( iStartTimeMinutes , 60) ) ; 
            __context__.SourceCodeLine = 5525;
            // An end hour of 24 or more means the booking would run past midnight. The branch
            // below moves the end to the next day.
            iEndHour = (ushort) ( (iEndTime / 60) ) ; 
            __context__.SourceCodeLine = 5528;
            // Ends at or after midnight get the next day's date: the next day inside the month,
            // the 1st of the following month on a month's last day, or January 1 of the next year
            // after December. DAYSINMONTH is given the year as well as the month.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( iEndHour >= 24 ))  ) ) 
                { 
                __context__.SourceCodeLine = 5537;
                iDaysInMonth = (ushort) ( DAYSINMONTH( __context__ , (ushort)( iMonth ) , (ushort)( iYear )) ) ; 
                __context__.SourceCodeLine = 5540;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( iDay < iDaysInMonth ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 5544;
                    iEndMonth = (ushort) ( iMonth ) ; 
                    __context__.SourceCodeLine = 5545;
                    iEndDay = (ushort) ( (iDay + 1) ) ; 
                    __context__.SourceCodeLine = 5546;
                    iEndYear = (ushort) ( iYear ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 5553;
                    // Reached only when today is the last day of its month, as judged by
                    // DAYSINMONTH.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( iMonth < 12 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 5557;
                        iEndMonth = (ushort) ( (iMonth + 1) ) ; 
                        __context__.SourceCodeLine = 5558;
                        iEndDay = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 5559;
                        iEndYear = (ushort) ( iYear ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 5565;
                        iEndMonth = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 5566;
                        iEndDay = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 5567;
                        iEndYear = (ushort) ( (iYear + 1) ) ; 
                        } 
                    
                    }
                
                __context__.SourceCodeLine = 5570;
                // The hour is brought back for the new day, while iEndTime itself stays counted
                // from today's midnight. This keeps the duration correct across midnight: an end
                // of 1470 and a start of 1410 give 60.
                iEndHour = (ushort) ( (iEndHour - 24) ) ; 
                __context__.SourceCodeLine = 5571;
                iEndMin = (ushort) ( Mod( iEndTime , 60) ) ; 
                } 
            
            else 
                { 
                // The booking stays within today, so the end date is today's date too.
                __context__.SourceCodeLine = 5582;
                iEndMonth = (ushort) ( iMonth ) ; 
                __context__.SourceCodeLine = 5583;
                iEndDay = (ushort) ( iDay ) ; 
                __context__.SourceCodeLine = 5584;
                iEndYear = (ushort) ( iYear ) ; 
                __context__.SourceCodeLine = 5586;
                // Same-day end: the hour and minute come straight from iEndTime; for example 660
                // gives 11 and 0.
                iEndHour = (ushort) ( (iEndTime / 60) ) ; 
                __context__.SourceCodeLine = 5587;
                iEndMin = (ushort) ( Mod( iEndTime , 60) ) ; 
                } 
            
            __context__.SourceCodeLine = 5590;
            // ItoA adds no leading zeros, so 11:00 first reads 11:0. FORMATTIME then reformats
            // both strings before they are shown.
            sShortStartTime  .UpdateValue ( Functions.ItoA (  (int) ( iStartHour ) ) + ":" + Functions.ItoA (  (int) ( iStartMin ) )  ) ; 
            __context__.SourceCodeLine = 5591;
            sShortEndTime  .UpdateValue ( Functions.ItoA (  (int) ( iEndHour ) ) + ":" + Functions.ItoA (  (int) ( iEndMin ) )  ) ; 
            __context__.SourceCodeLine = 5593;
            sShortStartTime  .UpdateValue ( FORMATTIME (  __context__ , sShortStartTime )  ) ; 
            __context__.SourceCodeLine = 5594;
            sShortEndTime  .UpdateValue ( FORMATTIME (  __context__ , sShortEndTime )  ) ; 
            __context__.SourceCodeLine = 5596;
            // After trimming to the next meeting, this can be well below MAX_TIME, which is what
            // the MIN_TIME test at the end catches.
            iDurationMinutes = (ushort) ( (iEndTime - iStartTimeMinutes) ) ; 
            __context__.SourceCodeLine = 5598;
            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                { 
                __context__.SourceCodeLine = 5600;
                Trace( "  iStartMonth:{0:d}\r\n", (ushort)( iStartMonth )) ; 
                __context__.SourceCodeLine = 5601;
                Trace( "  iStartDay:{0:d}\r\n", (ushort)( iStartDay )) ; 
                __context__.SourceCodeLine = 5602;
                Trace( "  iStartYear:{0:d}\r\n", (ushort)( iStartYear )) ; 
                __context__.SourceCodeLine = 5603;
                Trace( "  iStartHour:{0:d}\r\n", (ushort)( iStartHour )) ; 
                __context__.SourceCodeLine = 5604;
                Trace( "  iStartMin:{0:d}\r\n", (ushort)( iStartMin )) ; 
                __context__.SourceCodeLine = 5605;
                Trace( "  iEndMonth:{0:d}\r\n", (ushort)( iEndMonth )) ; 
                __context__.SourceCodeLine = 5606;
                Trace( "  iEndDay:{0:d}\r\n", (ushort)( iEndDay )) ; 
                __context__.SourceCodeLine = 5607;
                Trace( "  iEndYear:{0:d}\r\n", (ushort)( iEndYear )) ; 
                __context__.SourceCodeLine = 5608;
                Trace( "  iEndHour:{0:d}\r\n", (ushort)( iEndHour )) ; 
                __context__.SourceCodeLine = 5609;
                Trace( "  iEndMin:{0:d}\r\n", (ushort)( iEndMin )) ; 
                __context__.SourceCodeLine = 5610;
                Trace( "  iDurationMinutes: {0:d}\r\n", (ushort)( iDurationMinutes )) ; 
                } 
            
            __context__.SourceCodeLine = 5613;
            // Both ends get 0 seconds, so the booking starts at the beginning of the current
            // minute.
            ReserveNowData . ISTARTYEAR = (ushort) ( iStartYear ) ; 
            __context__.SourceCodeLine = 5614;
            ReserveNowData . ISTARTMONTH = (ushort) ( iStartMonth ) ; 
            __context__.SourceCodeLine = 5615;
            ReserveNowData . ISTARTDAY = (ushort) ( iStartDay ) ; 
            __context__.SourceCodeLine = 5616;
            ReserveNowData . ISTARTHOUR = (ushort) ( iStartHour ) ; 
            __context__.SourceCodeLine = 5617;
            ReserveNowData . ISTARTMIN = (ushort) ( iStartMin ) ; 
            __context__.SourceCodeLine = 5618;
            ReserveNowData . ISTARTSEC = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 5620;
            ReserveNowData . IENDYEAR = (ushort) ( iEndYear ) ; 
            __context__.SourceCodeLine = 5621;
            ReserveNowData . IENDMONTH = (ushort) ( iEndMonth ) ; 
            __context__.SourceCodeLine = 5622;
            ReserveNowData . IENDDAY = (ushort) ( iEndDay ) ; 
            __context__.SourceCodeLine = 5623;
            ReserveNowData . IENDHOUR = (ushort) ( iEndHour ) ; 
            __context__.SourceCodeLine = 5624;
            ReserveNowData . IENDMIN = (ushort) ( iEndMin ) ; 
            __context__.SourceCodeLine = 5625;
            ReserveNowData . IENDSEC = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 5627;
            // With RESERVE_NOW_TIME_SELECT set, MAX_TIME, the duration and the data go to
            // RESERVENOWSETLABELS and RESERVENOWSETDATA. Otherwise the display strings are
            // published directly, and the formatted start and end are stored in the globals that
            // RESERVENOW puts into its request.
            if ( Functions.TestForTrue  ( ( RESERVE_NOW_TIME_SELECT  .Value)  ) ) 
                { 
                __context__.SourceCodeLine = 5629;
                RESERVENOWSETLABELS (  __context__ , (ushort)( MAX_TIME ), (ushort)( iDurationMinutes )) ; 
                __context__.SourceCodeLine = 5630;
                RESERVENOWSETDATA (  __context__ , (ushort)( MAX_TIME ), ReserveNowData) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 5636;
                RESERVE_NOW_START_TIME__DOLLAR__  .UpdateValue ( sShortStartTime  ) ; 
                __context__.SourceCodeLine = 5637;
                RESERVE_NOW_END_TIME__DOLLAR__  .UpdateValue ( sShortEndTime  ) ; 
                __context__.SourceCodeLine = 5640;
                // Called once with the label Start and once with End, to format the matching
                // fields of ReserveNowData.
                G_SRESERVENOWDTSTART  .UpdateValue ( RESERVENOWTOINTDATEFORMAT (  __context__ , ReserveNowData, "Start")  ) ; 
                __context__.SourceCodeLine = 5641;
                G_SRESERVENOWDTEND  .UpdateValue ( RESERVENOWTOINTDATEFORMAT (  __context__ , ReserveNowData, "End")  ) ; 
                } 
            
            __context__.SourceCodeLine = 5644;
            // The outputs are already set at this point; the return value only tells the caller
            // whether the free slot is long enough.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( iDurationMinutes < MIN_TIME ))  ) ) 
                { 
                __context__.SourceCodeLine = 5646;
                return (ushort)( 0 ) ; 
                } 
            
            __context__.SourceCodeLine = 5649;
            return (ushort)( 1 ) ; 
            
            
        }
        
    /// <summary>
    /// Sends a CreateSchedule request for the times already held in G_SRESERVENOWDTSTART and
    /// G_SRESERVENOWDTEND, together with the organizer and subject inputs. Before sending, it
    /// clears ENABLE_RESERVE_NOW, sets G_BSTARTMEETINGCONFIRMED, raises RESERVE_NOW_REQUEST_MODE
    /// and shows a wait message. This method does not reset any of these again.
    /// </summary>
    private void RESERVENOW (  SplusExecutionContext __context__ ) 
        { 
        CrestronString sXML;
        sXML  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1000, this );
        
        
        __context__.SourceCodeLine = 5670;
        if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
            { 
            __context__.SourceCodeLine = 5672;
            Trace( "\r\n** ReserveNow **\r\n") ; 
            } 
        
        __context__.SourceCodeLine = 5675;
        ENABLE_RESERVE_NOW  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 5676;
        G_BSTARTMEETINGCONFIRMED = (ushort) ( 1 ) ; 
        __context__.SourceCodeLine = 5678;
        RESERVE_NOW_REQUEST_MODE  .Value = (ushort) ( 1 ) ; 
        __context__.SourceCodeLine = 5680;
        RESERVE_NOW_MESSAGE__DOLLAR__  .UpdateValue ( "Please wait while the request\ris processed."  ) ; 
        __context__.SourceCodeLine = 5683;
        // The request ID is RSRVNOW followed by the GetHSeconds count, so IDs made at different
        // moments differ. The ID is kept in a global after this method returns.
        G_SRESERVENOWREQUESTID  .UpdateValue ( "RSRVNOW" + Functions.ItoA (  (int) ( Functions.GetHSeconds() ) )  ) ; 
        __context__.SourceCodeLine = 5686;
        sXML  .UpdateValue ( "<CreateSchedule>" +"<RequestID>" + G_SRESERVENOWREQUESTID + "</RequestID>" +"<Event>" +"<dtStart>" + G_SRESERVENOWDTSTART + "</dtStart>" +"<dtEnd>" + G_SRESERVENOWDTEND + "</dtEnd>" +"<Organizer>" + RESERVE_NOW_ORGANIZER__DOLLAR__ + "</Organizer>" +"<Subject>" + RESERVE_NOW_SUBJECT__DOLLAR__ + "</Subject>" +"</Event>" +"</CreateSchedule>"  ) ; 
        __context__.SourceCodeLine = 5698;
        // Remove with a count cuts that many leading characters off sXML and returns them, so the
        // loop sends the request in order until sXML is empty. Example: a 530-character request
        // goes out as 240, 240 and 50 characters. The do-while form sends one piece before the
        // first length check.
        do 
            { 
            __context__.SourceCodeLine = 5701;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( sXML ) > 240 ))  ) ) 
                { 
                __context__.SourceCodeLine = 5703;
                TO_RV_CREATEMEETING__DOLLAR__  .UpdateValue ( Functions.Remove ( (int) ( 240 ) , sXML )  ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 5707;
                TO_RV_CREATEMEETING__DOLLAR__  .UpdateValue ( Functions.Remove ( Functions.Length( sXML ) , sXML )  ) ; 
                } 
            
            } 
            
            while ( !( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Length( sXML ) == 0 ))  ) ) ) ; 
        
        }
        
    /// <summary>
    /// Confirms the meeting start by setting G_BSTARTMEETINGCONFIRMED, the same flag RESERVENOW
    /// sets. It clears the confirmation, button and button feedback signals and sends no request.
    /// </summary>
    private void STARTMEETING (  SplusExecutionContext __context__ ) 
        { 
        
        
        __context__.SourceCodeLine = 5729;
        if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
            { 
            __context__.SourceCodeLine = 5731;
            Trace( "Start Meeting Confirmed") ; 
            } 
        
        __context__.SourceCodeLine = 5733;
        G_BSTARTMEETINGCONFIRMED = (ushort) ( 1 ) ; 
        __context__.SourceCodeLine = 5736;
        START_MEETING_CONFIRM_SUB  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 5737;
        START_MEETING_BTN_FB  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 5738;
        START_MEETING_BTN_SUB  .Value = (ushort) ( 0 ) ; 
        
        }
        
    /// <summary>
    /// Asks for the current meeting to end now by sending a MeetingChange action that gives it a
    /// new EndTime. Before sending, it clears the end-meeting signals, raises
    /// END_MEETING_REQUEST_MODE and shows the wait message through the same RESERVE_NOW_MESSAGE$
    /// output that RESERVENOW uses.
    /// </summary>
    private void ENDMEETING (  SplusExecutionContext __context__ ) 
        { 
        CrestronString sXML;
        sXML  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1000, this );
        
        __context__.SourceCodeLine = 5758;
        if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
            { 
            __context__.SourceCodeLine = 5760;
            Trace( "\r\n** EndMeeting **\r\n") ; 
            } 
        
        __context__.SourceCodeLine = 5763;
        END_MEETING_CONFIRM_SUB  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 5764;
        END_MEETING_BTN_SUB  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 5765;
        END_MEETING_BTN_FB  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 5767;
        END_MEETING_REQUEST_MODE  .Value = (ushort) ( 1 ) ; 
        __context__.SourceCodeLine = 5769;
        RESERVE_NOW_MESSAGE__DOLLAR__  .UpdateValue ( "Please wait while the request\ris processed."  ) ; 
        __context__.SourceCodeLine = 5772;
        // The request ID is EndMeeting plus the GetHSeconds count. The ID and the meeting ID both
        // stay in globals after this method returns.
        G_SENDMEETINGREQUESTID  .UpdateValue ( "EndMeeting" + Functions.ItoA (  (int) ( Functions.GetHSeconds() ) )  ) ; 
        __context__.SourceCodeLine = 5775;
        // G_ICURRENTEVENTNUM must already index the running meeting, because the meeting ID is
        // copied from that MEETINGEVENT entry.
        G_SENDMEETINGREQMEETINGID  .UpdateValue ( MEETINGEVENT [ G_ICURRENTEVENTNUM ] . MEETINGID  ) ; 
        __context__.SourceCodeLine = 5777;
        if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
            { 
            __context__.SourceCodeLine = 5779;
            Trace( "Request ID = {0}", G_SENDMEETINGREQUESTID ) ; 
            __context__.SourceCodeLine = 5780;
            Trace( "Meeting ID = {0}", G_SENDMEETINGREQMEETINGID ) ; 
            } 
        
        __context__.SourceCodeLine = 5784;
        // EndTime joins today's date, a T and G_SCURRENTTIME, then appends :00 as the seconds
        // field, so the meeting is cut at the present minute.
        sXML  .UpdateValue ( "<RequestAction>" +"<RequestID>" + G_SENDMEETINGREQUESTID + "</RequestID>" +"<ActionID>MeetingChange</ActionID>" +"<Parameters>" +"<Parameter ID=\"MeetingID\" Value=\"" + G_SENDMEETINGREQMEETINGID + "\" />" +"<Parameter ID=\"EndTime\" Value=\"" + G_SDATETODAY + "T" + G_SCURRENTTIME + ":00" + "\" />" +"</Parameters>" +"</RequestAction>"  ) ; 
        __context__.SourceCodeLine = 5794;
        if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
            { 
            __context__.SourceCodeLine = 5796;
            Trace( "sXML = {0}", sXML ) ; 
            } 
        
        __context__.SourceCodeLine = 5800;
        // Sent in order in pieces of at most 240 characters on TO_RV_ACTIONQUERY$, with the same
        // chunking loop as RESERVENOW.
        do 
            { 
            __context__.SourceCodeLine = 5803;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( sXML ) > 240 ))  ) ) 
                { 
                __context__.SourceCodeLine = 5805;
                TO_RV_ACTIONQUERY__DOLLAR__  .UpdateValue ( Functions.Remove ( (int) ( 240 ) , sXML )  ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 5809;
                TO_RV_ACTIONQUERY__DOLLAR__  .UpdateValue ( Functions.Remove ( Functions.Length( sXML ) , sXML )  ) ; 
                } 
            
            } 
            
            while ( !( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Length( sXML ) == 0 ))  ) ) ) ; 
        
        }

#pragma warning restore 1591
}
}
