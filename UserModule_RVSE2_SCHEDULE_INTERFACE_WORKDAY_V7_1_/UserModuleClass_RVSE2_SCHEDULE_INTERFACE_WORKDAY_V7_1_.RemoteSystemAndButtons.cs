/*
 * Builds the status messages this schedule module sends to a remote-system module, and drives the
 * reserve-now, start-meeting, end-meeting and end-warning outputs of the room.
 * SENDREMOTESYSTEMDATA writes one XML-style message as a series of string updates on
 * TO_REMOTE_SYS_MOD_DATAIN__DOLLAR__. A type code from 1 to 5 picks its body, which reads the
 * shared event table MEETINGEVENT, NEXTEVENT and the global date, time and event-index fields.
 * SETRESERVENOW, SETSTARTMEETINGBTN and SETENDMEETINGBTN turn configuration inputs, meeting state
 * and elapsed time into enable and show outputs; the start button also reads the
 * END_MEETING_BTN_SUB value that SETENDMEETINGBTN writes. SETENDNEXTMEETINGWARN works out how many
 * minutes remain in the current event and sets the warning feedback and countdown seed. It reports
 * the warning state to the meeting-preset module and, through SENDREMOTESYSTEMDATA type 4, to the
 * remote-system module when those modules are flagged as present.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;

namespace UserModule_RVSE2_SCHEDULE_INTERFACE_WORKDAY_V7_1_
{                   
    public partial class UserModuleClass_RVSE2_SCHEDULE_INTERFACE_WORKDAY_V7_1_ : SplusObject
    {
        
        
        #region FUNCTIONS
        
        /// <summary>
        /// Emits one RemoteSystemData message as a sequence of separate UpdateValue calls on the
        /// same output, so the output carries the opening tag, the body fragments and the closing
        /// tag in call order. ITYPE picks the body: 1 is the whole schedule, 2 the current meeting,
        /// 3 the next reservation, 4 the end-meeting warning and 5 the date and time. Any other
        /// value sends only the empty wrapper. SDATA is used only by type 4 and the debug trace.
        /// </summary>
        void SENDREMOTESYSTEMDATA (  SplusExecutionContext __context__, ushort ITYPE , CrestronString SDATA ) 
            
            { 
            
            ushort IMEETINGCOUNTER = 0;
            
            ushort ICURRENTEVENTTOSEND = 0;
            
            
                      __context__.SourceCodeLine = 1822;
            // When DEBUG_LOGIC is high, the type and payload are traced before anything is sent;
            // tracing does not change what is sent.
            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                { 
                __context__.SourceCodeLine = 1824;
                Trace( "\r\n** SendRemoteSystemData **\r\n") ; 
                __context__.SourceCodeLine = 1825;
                Trace( "    iType:{0:d}\r\n", (object)(ITYPE )) ; 
                __context__.SourceCodeLine = 1826;
                Trace( "    sData:{0}\r\n", SDATA ) ; 
                } 
            
            __context__.SourceCodeLine = 1829;
            // Zero means no event to report. Case 2 fills its body only when this ends up
            // non-zero.
            ICURRENTEVENTTOSEND = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 1831;
            // The opening wrapper is sent first and the closing tag at the end of the method is
            // sent for every ITYPE, so each call yields a balanced wrapper even when the switch
            // matches no case.
            TO_REMOTE_SYS_MOD_DATAIN__DOLLAR__  .UpdateValue ( "<RemoteSystemData>"  ) ; 
            
            __context__.SourceCodeLine = 1834;
            switch ( ITYPE )
                { 
                case 1 : 
                    {
                    __context__.SourceCodeLine = 1838;
                    TO_REMOTE_SYS_MOD_DATAIN__DOLLAR__  .UpdateValue ( "<WorkdaySchedule>"  ) ; 
                    __context__.SourceCodeLine = 1841;
                    // The table is read from index 1 up to G_ISTOREDEVENTCOUNT. With a count of 0,
                    // only the empty WorkdaySchedule element is sent.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( G_ISTOREDEVENTCOUNT  >  0 ) )  ) ) 
                        { 
                        ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
                        ushort __FN_FOREND_VAL__1 = (ushort)G_ISTOREDEVENTCOUNT; 
                        int __FN_FORSTEP_VAL__1 = (int)1; 
                        // Generated counting loop with a step of +1, so only the first branch of
                        // the condition applies, keeping IMEETINGCOUNTER within
                        // 1..G_ISTOREDEVENTCOUNT. Example: a count of 3 gives counters 1, 2 and 3,
                        // then 4 fails the upper bound and the loop ends.
                        for ( IMEETINGCOUNTER  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (IMEETINGCOUNTER  >= __FN_FORSTART_VAL__1) && (IMEETINGCOUNTER  <= __FN_FOREND_VAL__1) ) : ( (IMEETINGCOUNTER  <= __FN_FORSTART_VAL__1) && (IMEETINGCOUNTER  >= __FN_FOREND_VAL__1) ) ; IMEETINGCOUNTER  += (ushort)__FN_FORSTEP_VAL__1) 
                            { 
                            __context__.SourceCodeLine = 1846;
                            // Each event is split over several updates. The Event element opened
                            // here is closed only by the last update of the iteration, so these
                            // six calls must stay together and in this order.
                            TO_REMOTE_SYS_MOD_DATAIN__DOLLAR__  .UpdateValue ( "<Event>" + "<MeetingID>" + MEETINGEVENT [ IMEETINGCOUNTER ] . MEETINGID + "</MeetingID>"  ) ; 
                            __context__.SourceCodeLine = 1850;
                            TO_REMOTE_SYS_MOD_DATAIN__DOLLAR__  .UpdateValue ( "<RVMeetingID>" + MEETINGEVENT [ IMEETINGCOUNTER ] . RVMEETINGID + "</RVMeetingID>"  ) ; 
                            __context__.SourceCodeLine = 1853;
                            // Block numbers are converted to text with ItoA, while dates and times
                            // are appended as the stored strings.
                            TO_REMOTE_SYS_MOD_DATAIN__DOLLAR__  .UpdateValue ( "<StartDate>" + MEETINGEVENT [ IMEETINGCOUNTER ] . STARTDATE + "</StartDate>" + "<StartTime>" + MEETINGEVENT [ IMEETINGCOUNTER ] . STARTTIME + "</StartTime>" + "<StartBlock>" + Functions.ItoA (  (int) ( MEETINGEVENT[ IMEETINGCOUNTER ].STARTBLOCK ) ) + "</StartBlock>"  ) ; 
                            __context__.SourceCodeLine = 1858;
                            TO_REMOTE_SYS_MOD_DATAIN__DOLLAR__  .UpdateValue ( "<EndDate>" + MEETINGEVENT [ IMEETINGCOUNTER ] . ENDDATE + "</EndDate>" + "<EndTime>" + MEETINGEVENT [ IMEETINGCOUNTER ] . ENDTIME + "</EndTime>" + "<EndBlock>" + Functions.ItoA (  (int) ( MEETINGEVENT[ IMEETINGCOUNTER ].ENDBLOCK ) ) + "</EndBlock>"  ) ; 
                            __context__.SourceCodeLine = 1863;
                            TO_REMOTE_SYS_MOD_DATAIN__DOLLAR__  .UpdateValue ( "<Organizer>" + MEETINGEVENT [ IMEETINGCOUNTER ] . ORGANIZER + "</Organizer>"  ) ; 
                            __context__.SourceCodeLine = 1866;
                            // Both private flags are sent as integer text, and the closing Event
                            // tag ends the element begun at the first update of this iteration.
                            TO_REMOTE_SYS_MOD_DATAIN__DOLLAR__  .UpdateValue ( "<Subject>" + MEETINGEVENT [ IMEETINGCOUNTER ] . SUBJECT + "</Subject>" + "<IsPrivate>" + Functions.ItoA (  (int) ( MEETINGEVENT[ IMEETINGCOUNTER ].ISPRIVATE ) ) + "</IsPrivate>" + "<IsExchangePrivate>" + Functions.ItoA (  (int) ( MEETINGEVENT[ IMEETINGCOUNTER ].ISEXCHANGEPRIVATE ) ) + "</IsExchangePrivate>" + "</Event>"  ) ; 
                            __context__.SourceCodeLine = 1844;
                            } 
                        
                        } 
                    
                    __context__.SourceCodeLine = 1874;
                    TO_REMOTE_SYS_MOD_DATAIN__DOLLAR__  .UpdateValue ( "</WorkdaySchedule>"  ) ; 
                    __context__.SourceCodeLine = 1877;
                    break ; 
                    }
                
                case 2 : 
                    {
                    __context__.SourceCodeLine = 1882;
                    TO_REMOTE_SYS_MOD_DATAIN__DOLLAR__  .UpdateValue ( "<CurrentMeetingInfo>"  ) ; 
                    __context__.SourceCodeLine = 1887;
                    // Picks the event to describe: a started event index takes priority over the
                    // current event index. If both are 0, the CurrentMeetingInfo element is sent
                    // empty. Example: started 0 and current 2 sends event 2; started 3 and current
                    // 2 sends event 3.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( G_ISTARTEDEVENTNUM  >  0 ) )  ) ) 
                        {
                        __context__.SourceCodeLine = 1888;
                        ICURRENTEVENTTOSEND = (ushort) ( G_ISTARTEDEVENTNUM ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 1889;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( G_ICURRENTEVENTNUM  >  0 ) )  ) ) 
                            {
                            __context__.SourceCodeLine = 1890;
                            ICURRENTEVENTTOSEND = (ushort) ( G_ICURRENTEVENTNUM ) ; 
                            }
                        
                        }
                    
                    __context__.SourceCodeLine = 1892;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ICURRENTEVENTTOSEND  >  0 ) )  ) ) 
                        { 
                        __context__.SourceCodeLine = 1895;
                        // Unlike type 1, this body carries only dates, times, organizer, subject
                        // and welcome text, with no meeting IDs, block numbers or private flags.
                        TO_REMOTE_SYS_MOD_DATAIN__DOLLAR__  .UpdateValue ( "<StartDate>" + MEETINGEVENT [ ICURRENTEVENTTOSEND ] . STARTDATE + "</StartDate>" + "<StartTime>" + MEETINGEVENT [ ICURRENTEVENTTOSEND ] . STARTTIME + "</StartTime>" + "<EndDate>" + MEETINGEVENT [ ICURRENTEVENTTOSEND ] . ENDDATE + "</EndDate>" + "<EndTime>" + MEETINGEVENT [ ICURRENTEVENTTOSEND ] . ENDTIME + "</EndTime>"  ) ; 
                        __context__.SourceCodeLine = 1901;
                        TO_REMOTE_SYS_MOD_DATAIN__DOLLAR__  .UpdateValue ( "<Organizer>" + MEETINGEVENT [ ICURRENTEVENTTOSEND ] . ORGANIZER + "</Organizer>"  ) ; 
                        __context__.SourceCodeLine = 1904;
                        TO_REMOTE_SYS_MOD_DATAIN__DOLLAR__  .UpdateValue ( "<Subject>" + MEETINGEVENT [ ICURRENTEVENTTOSEND ] . SUBJECT + "</Subject>"  ) ; 
                        __context__.SourceCodeLine = 1907;
                        // The welcome text comes from the global G_SCURRENTWELCOMEMSG rather than
                        // from the event record, so it is whatever that field holds at the time of
                        // the call.
                        TO_REMOTE_SYS_MOD_DATAIN__DOLLAR__  .UpdateValue ( "<WelcomeMsg>" + G_SCURRENTWELCOMEMSG + "</WelcomeMsg>"  ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 1911;
                    TO_REMOTE_SYS_MOD_DATAIN__DOLLAR__  .UpdateValue ( "</CurrentMeetingInfo>"  ) ; 
                    __context__.SourceCodeLine = 1914;
                    break ; 
                    }
                
                case 3 : 
                    {
                    __context__.SourceCodeLine = 1919;
                    TO_REMOTE_SYS_MOD_DATAIN__DOLLAR__  .UpdateValue ( "<NextReservation>"  ) ; 
                    __context__.SourceCodeLine = 1923;
                    // NEXTEVENT counts as present only when its MEETINGID is non-empty; otherwise
                    // an empty NextReservation element is sent.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( NEXTEVENT.MEETINGID ) > 0 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 1927;
                        TO_REMOTE_SYS_MOD_DATAIN__DOLLAR__  .UpdateValue ( "<StartDate>" + NEXTEVENT . STARTDATE + "</StartDate>" + "<StartTime>" + NEXTEVENT . STARTTIME + "</StartTime>" + "<EndDate>" + NEXTEVENT . ENDDATE + "</EndDate>" + "<EndTime>" + NEXTEVENT . ENDTIME + "</EndTime>"  ) ; 
                        __context__.SourceCodeLine = 1933;
                        TO_REMOTE_SYS_MOD_DATAIN__DOLLAR__  .UpdateValue ( "<Organizer>" + NEXTEVENT . ORGANIZER + "</Organizer>"  ) ; 
                        __context__.SourceCodeLine = 1936;
                        TO_REMOTE_SYS_MOD_DATAIN__DOLLAR__  .UpdateValue ( "<Subject>" + NEXTEVENT . SUBJECT + "</Subject>"  ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 1941;
                    TO_REMOTE_SYS_MOD_DATAIN__DOLLAR__  .UpdateValue ( "</NextReservation>"  ) ; 
                    __context__.SourceCodeLine = 1944;
                    break ; 
                    }
                
                case 4 : 
                    {
                    __context__.SourceCodeLine = 1949;
                    // SDATA is inserted unchanged as the Value attribute text.
                    // SETENDNEXTMEETINGWARN passes "1" for warning on and "0" for off.
                    TO_REMOTE_SYS_MOD_DATAIN__DOLLAR__  .UpdateValue ( "<Set ID=\"EndMeetingWarn\" Value=\"" + SDATA + "\" />"  ) ; 
                    __context__.SourceCodeLine = 1951;
                    break ; 
                    }
                
                case 5 : 
                    {
                    __context__.SourceCodeLine = 1956;
                    TO_REMOTE_SYS_MOD_DATAIN__DOLLAR__  .UpdateValue ( "<DateTime>"  ) ; 
                    __context__.SourceCodeLine = 1959;
                    // Joins the stored date and time with a T and appends a fixed ":00" field.
                    // Example: date D and time HH:MM give the value DTHH:MM:00.
                    TO_REMOTE_SYS_MOD_DATAIN__DOLLAR__  .UpdateValue ( "<Set ID=\"DateTime\" Value=\"" + G_SDATETODAY + "T" + G_SCURRENTTIME + ":00" + "\" />"  ) ; 
                    __context__.SourceCodeLine = 1962;
                    TO_REMOTE_SYS_MOD_DATAIN__DOLLAR__  .UpdateValue ( "</DateTime>"  ) ; 
                    __context__.SourceCodeLine = 1964;
                    break ; 
                    }
                
                } 
            
            __context__.SourceCodeLine = 1968;
            TO_REMOTE_SYS_MOD_DATAIN__DOLLAR__  .UpdateValue ( "</RemoteSystemData>"  ) ; 
            
            }
            
        /// <summary>
        /// Sets ENABLE_RESERVE_NOW on every path. Any of five blocking conditions forces 0;
        /// otherwise the output is 1 only when there is no current event.
        /// </summary>
        void SETRESERVENOW (  SplusExecutionContext __context__ ) 
            { 
            
                __context__.SourceCodeLine = 1979;
            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                { 
                __context__.SourceCodeLine = 1981;
                Trace( "\r\n** SetReserveNow **\r\n") ; 
                } 
            
            __context__.SourceCodeLine = 1984;
            
            
            __context__.SourceCodeLine = 1985;
            
            
            __context__.SourceCodeLine = 1986;
            
            
            __context__.SourceCodeLine = 1988;
            // The nested TestForTrue/BoolToInt wrappers reduce to a plain OR of five tests:
            // RESERVE_NOW_REQUEST_MODE non-zero, WORKDAY_SCHED_REQUEST_MODE equal to 2,
            // G_BRESERVENOWSUCCESSNEEDSCHED set, EWS_SUBSCRIPTION_OFFLINE_FB high or
            // ROOMSERVICE_BACKLOG_ACTIVE_FB high. Other schedule request modes, such as 1, do not
            // block.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( Functions.TestForTrue ( Functions.BoolToInt( Functions.TestForTrue ( Functions.BoolToInt( Functions.TestForTrue ( Functions.BoolToInt( Functions.TestForTrue ( Functions.BoolToInt( RESERVE_NOW_REQUEST_MODE  .Value != 0 ) ) || Functions.TestForTrue ( Functions.BoolToInt( WORKDAY_SCHED_REQUEST_MODE  .Value == 2 ) )) ) || Functions.TestForTrue ( G_BRESERVENOWSUCCESSNEEDSCHED )) ) || Functions.TestForTrue ( EWS_SUBSCRIPTION_OFFLINE_FB  .Value )) ) || Functions.TestForTrue ( ROOMSERVICE_BACKLOG_ACTIVE_FB  .Value ) )) ) ) ) ) 
                { 
                __context__.SourceCodeLine = 1994;
                if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                    { 
                    __context__.SourceCodeLine = 1996;
                    Trace( "    Disable Book Now\r\n") ; 
                    __context__.SourceCodeLine = 1997;
                    Trace( "     Reasons:\r\n") ; 
                    __context__.SourceCodeLine = 1998;
                    Trace( "      ReserveNowRequestMode:{0:d}\r\n", (object)(RESERVE_NOW_REQUEST_MODE  .Value )) ; 
                    __context__.SourceCodeLine = 1999;
                    Trace( "      WorkdaySchedRequestMode:{0:d}\r\n", (object)(WORKDAY_SCHED_REQUEST_MODE  .Value )) ; 
                    __context__.SourceCodeLine = 2000;
                    Trace( "      ReserveNowSuccessNeedSched:{0:d}\r\n", (object)(G_BRESERVENOWSUCCESSNEEDSCHED )) ; 
                    __context__.SourceCodeLine = 2001;
                    Trace( "      EWSSubscriptionOffline:{0:d}\r\n", (object)(ushort)( EWS_SUBSCRIPTION_OFFLINE_FB  .Value )) ; 
                    __context__.SourceCodeLine = 2002;
                    Trace( "      BacklogActive:{0:d}\r\n", (object)(ushort)( ROOMSERVICE_BACKLOG_ACTIVE_FB  .Value )) ; 
                    } 
                
                __context__.SourceCodeLine = 2005;
                ENABLE_RESERVE_NOW  .Value = (ushort) ( 0 ) ; 
                } 
            
            
            else 
                { 
                __context__.SourceCodeLine = 2010;
                // With no blocking condition, the result rests only on G_ICURRENTEVENTNUM: 0 means
                // no event is in progress, so reserve-now is enabled.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( G_ICURRENTEVENTNUM  ==  0 ) )  ) ) 
                    { 
                    __context__.SourceCodeLine = 2014;
                    if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                        { 
                        __context__.SourceCodeLine = 2015;
                        Trace( "  No current event. Enable reserve now.\r\n") ; 
                        } 
                    
                    __context__.SourceCodeLine = 2017;
                    ENABLE_RESERVE_NOW  .Value = (ushort) ( 1 ) ; 
                    } 
                
                
                else 
                    { 
                    __context__.SourceCodeLine = 2023;
                    if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                        { 
                        __context__.SourceCodeLine = 2024;
                        Trace( "  Have current event. Disable reserve now.\r\n") ; 
                        } 
                    
                    __context__.SourceCodeLine = 2026;
                    ENABLE_RESERVE_NOW  .Value = (ushort) ( 0 ) ; 
                    } 
                
                } 
            
            
            }
            
        /// <summary>
        /// Shows the start-meeting button only when six conditions all hold: decline-for-no-show
        /// enabled, start-meeting enabled, a meeting active, the end-meeting button not shown,
        /// elapsed time below DECLINE_MEETING_MIN and the start not yet confirmed. Because it reads
        /// END_MEETING_BTN_SUB, its outcome depends on the last value SETENDMEETINGBTN wrote.
        /// </summary>
        void SETSTARTMEETINGBTN (  SplusExecutionContext __context__ ) 
            { 
            
                __context__.SourceCodeLine = 2046;
            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                { 
                __context__.SourceCodeLine = 2048;
                Trace( "\r** Start Meeting Btn**\r") ; 
                __context__.SourceCodeLine = 2049;
                Trace( "Config_En_Decline_For_NoShow: {0:d}\r", (object)( CONFIG_EN_DECLINE_FOR_NOSHOW  .Value )) ; 
                __context__.SourceCodeLine = 2050;
                Trace( "Config_En_StartMeeting: {0:d}\r", (object)( CONFIG_EN_STARTMEETING  .Value      )) ; 
                __context__.SourceCodeLine = 2051;
                Trace( "Meeting_Active: {0:d}\r", (object)( MEETING_ACTIVE  .Value                       )) ; 
                __context__.SourceCodeLine = 2052;
                Trace( "End_Meeting_Btn_Sub: {0:d}\r", (object)( END_MEETING_BTN_SUB  .Value               )) ; 
                __context__.SourceCodeLine = 2053;
                Trace( "Current_Meeting_Elapsed_Time < Decline_Meeting_Min: {0:d} < {1:d} ?\r", (object)( CURRENT_MEETING_ELAPSED_TIME  .Value ),(object)( DECLINE_MEETING_MIN  .UshortValue )) ; 
                } 
            
            __context__.SourceCodeLine = 2056;
            if ( Functions.TestForTrue  ( ( CONFIG_EN_DECLINE_FOR_NOSHOW  .Value)  ) ) 
                { 
                __context__.SourceCodeLine = 2058;
                if ( Functions.TestForTrue  ( ( CONFIG_EN_STARTMEETING  .Value)  ) ) 
                    { 
                    __context__.SourceCodeLine = 2060;
                    if ( Functions.TestForTrue  ( ( MEETING_ACTIVE  .Value)  ) ) 
                        { 
                        __context__.SourceCodeLine = 2062;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( END_MEETING_BTN_SUB  .Value == 0 ) )  ) ) 
                            { 
                            __context__.SourceCodeLine = 2064;
                            // The strict less-than pairs with the >= test in SETENDMEETINGBTN.
                            // Example: with DECLINE_MEETING_MIN at 10, an elapsed 9 can show the
                            // start button, while an elapsed 10 fails here and can satisfy the
                            // end-button test.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CURRENT_MEETING_ELAPSED_TIME  .Value < DECLINE_MEETING_MIN  .UshortValue ) )  ) ) 
                                { 
                                __context__.SourceCodeLine = 2066;
                                if ( Functions.TestForTrue  ( ( Functions.Not( G_BSTARTMEETINGCONFIRMED ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 2068;
                                    START_MEETING_BTN_SUB  .Value = (ushort) ( 1 ) ; 
                                    __context__.SourceCodeLine = 2069;
                                    // The success path returns early and leaves
                                    // START_MEETING_BTN_FB and START_MEETING_CONFIRM_SUB as they
                                    // are; only the fall-through path clears them.
                                    return ; 
                                    } 
                                
                                } 
                            
                            } 
                        
                        } 
                    
                    } 
                
                } 
            
            __context__.SourceCodeLine = 2077;
            // Any failed condition lands here and clears the button, its feedback and its confirm
            // prompt together.
            START_MEETING_BTN_SUB  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 2078;
            START_MEETING_BTN_FB  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 2079;
            START_MEETING_CONFIRM_SUB  .Value = (ushort) ( 0 ) ; 
            
            
            }
            
        /// <summary>
        /// Shows the end-meeting button when free-up-room is enabled, a meeting is active and
        /// elapsed time has reached DECLINE_MEETING_MIN; otherwise it hides the button and its
        /// confirm prompt. Example: with a minimum of 10, an elapsed time of 10 or more shows it.
        /// </summary>
        void SETENDMEETINGBTN (  SplusExecutionContext __context__ ) 
            { 
            
                __context__.SourceCodeLine = 2097;
            if ( Functions.TestForTrue  ( ( CONFIG_EN_FREEUPROOM  .Value)  ) ) 
                { 
                __context__.SourceCodeLine = 2099;
                if ( Functions.TestForTrue  ( ( MEETING_ACTIVE  .Value)  ) ) 
                    { 
                    __context__.SourceCodeLine = 2101;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CURRENT_MEETING_ELAPSED_TIME  .Value >= DECLINE_MEETING_MIN  .UshortValue ) )  ) ) 
                        { 
                        __context__.SourceCodeLine = 2103;
                        END_MEETING_BTN_SUB  .Value = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 2104;
                        // Returns without touching END_MEETING_CONFIRM_SUB, so its value is kept
                        // while the button stays shown.
                        return ; 
                        } 
                    
                    } 
                
                } 
            
            __context__.SourceCodeLine = 2110;
            END_MEETING_BTN_SUB  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 2111;
            END_MEETING_CONFIRM_SUB  .Value = (ushort) ( 0 ) ; 
            
            
            }
            
        /// <summary>
        /// Decides whether the current event is inside its end-warning window and publishes the
        /// result. Only an event that ends on today's date is checked. A later or earlier end date,
        /// or no current event, clears the warning feedback.
        /// </summary>
        void SETENDNEXTMEETINGWARN (  SplusExecutionContext __context__ ) 
            { 
            
            ushort ICURRENTEVENTTOENDCHECK = 0;
            
            ushort IMEETINGENDTIME = 0;
            
            ushort IMEETINGENDTIMEMIN = 0;
            
            
                __context__.SourceCodeLine = 2136;
            
                        __context__.SourceCodeLine = 2137;
            
            __context__.SourceCodeLine = 2139;
            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                { 
                __context__.SourceCodeLine = 2141;
                Trace( "\r\n** SetEndNextMeetingWarn **\r\n") ; 
                } 
            
            __context__.SourceCodeLine = 2144;
            
            __context__.SourceCodeLine = 2147;
            // A G_ICURRENTEVENTNUM above 0 is used as the MEETINGEVENT index of the event in
            // progress.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( G_ICURRENTEVENTNUM  >  0 ) )  ) ) 
                { 
                __context__.SourceCodeLine = 2149;
                if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                    {
                    __context__.SourceCodeLine = 2150;
                    Trace( "    Current Event\r\n") ; 
                    }
                
                __context__.SourceCodeLine = 2152;
                ICURRENTEVENTTOENDCHECK = (ushort) ( G_ICURRENTEVENTNUM ) ; 
                __context__.SourceCodeLine = 2155;
                // The end date is compared with G_SDATETODAY as strings, so a meeting ending on
                // another day never raises the warning here.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MEETINGEVENT [ ICURRENTEVENTTOENDCHECK ] . ENDDATE == G_SDATETODAY ) )  ) ) 
                    { 
                    __context__.SourceCodeLine = 2157;
                    if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                        {
                        __context__.SourceCodeLine = 2158;
                        Trace( "    Meeting Ends Today. Check Time Remaining\r\n") ; 
                        }
                    
                    __context__.SourceCodeLine = 2160;
                    // The next line treats the TIMETOINTEGER result as hours times 100 plus
                    // minutes.
                    IMEETINGENDTIME = (ushort) ( TIMETOINTEGER( __context__ , MEETINGEVENT [ ICURRENTEVENTTOENDCHECK ] . ENDTIME ,  1) ) ; 
                    __context__.SourceCodeLine = 2162;
                    // Converts that value to minutes since midnight. Example: 1430 gives 14*60 +
                    // 30 = 870.
                    IMEETINGENDTIMEMIN = (ushort) ( ( IMEETINGENDTIME / 100 * 60 + Mod( IMEETINGENDTIME , 100) ) ) ; 
                    __context__.SourceCodeLine = 2165;
                    // The warning applies when the remaining minutes are at most
                    // END_NEXT_MEETING_WARN_TIME. Example: an end of 870, G_ICURRENTTIMEMIN of 862
                    // and a warn time of 10 give 8 <= 10, so the warning is raised.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( IMEETINGENDTIMEMIN - G_ICURRENTTIMEMIN <= END_NEXT_MEETING_WARN_TIME  .UshortValue ) )  ) ) 
                        { 
                        __context__.SourceCodeLine = 2167;
                        if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                            {
                            __context__.SourceCodeLine = 2168;
                            Trace( "    Time Remaining = Warn Value of :{0:d}\r\n", (object)(ushort)( END_NEXT_MEETING_WARN_TIME  .UshortValue )) ; 
                            }
                        
                        __context__.SourceCodeLine = 2171;
                        // Exactly at the start of the window, the countdown is seeded with the
                        // full warn time times 60. Example: a warn time of 10 gives 600.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( IMEETINGENDTIMEMIN - G_ICURRENTTIMEMIN == END_NEXT_MEETING_WARN_TIME  .UshortValue ) )  ) ) 
                            {
                            __context__.SourceCodeLine = 2172;
                            END_MEETING_WARN_COUNTDOWN_SEED  .Value = (ushort) ( END_NEXT_MEETING_WARN_TIME  .UshortValue * 60 ) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 2180;
                            // Inside the window but past its start, the seed is set from the
                            // actual remaining minutes only if it is still 0, so repeated calls do
                            // not overwrite a seed already set. Example: 8 minutes left gives 480.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( END_MEETING_WARN_COUNTDOWN_SEED  .Value == 0 ) )  ) ) 
                                { 
                                __context__.SourceCodeLine = 2182;
                                END_MEETING_WARN_COUNTDOWN_SEED  .Value = (ushort) ( ( IMEETINGENDTIMEMIN - G_ICURRENTTIMEMIN ) * 60 ) ; 
                                } 
                            
                            }
                        
                        __context__.SourceCodeLine = 2186;
                        END_MEETING_WARN_FB  .Value = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 2188;
                        if ( Functions.TestForTrue  ( ( G_BHAVEMEETINGPRESETMODULE)  ) ) 
                            { 
                            __context__.SourceCodeLine = 2190;
                            // The meeting-preset message carries the event index, which is at
                            // least 1 here, while the off paths send 0.
                            TO_MEETINGPRESET_MOD_DATAIN__DOLLAR__  .UpdateValue ( "<ScheduleInterfaceData>" + "<EndMeetingWarn>" + Functions.ItoA (  (int) ( ICURRENTEVENTTOENDCHECK ) ) + "</EndMeetingWarn>" + "</ScheduleInterfaceData>"  ) ; 
                            } 
                        
                        __context__.SourceCodeLine = 2196;
                        if ( Functions.TestForTrue  ( ( G_BHAVEREMOTESYSMODULE)  ) ) 
                            {
                            __context__.SourceCodeLine = 2197;
                            // Reports the warning as on, with Value 1, through
                            // SENDREMOTESYSTEMDATA type 4.
                            SENDREMOTESYSTEMDATA (  __context__ , (ushort)( 4 ), "1") ; 
                            }
                        
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 2201;
                        if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                            {
                            __context__.SourceCodeLine = 2202;
                            Trace( "    Time Remaining > Warn Value\r\n") ; 
                            }
                        
                        __context__.SourceCodeLine = 2204;
                        // Outside the window, the feedback is cleared and each module that is
                        // present is sent 0. The countdown seed is left unchanged.
                        END_MEETING_WARN_FB  .Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 2206;
                        if ( Functions.TestForTrue  ( ( G_BHAVEMEETINGPRESETMODULE)  ) ) 
                            { 
                            __context__.SourceCodeLine = 2208;
                            TO_MEETINGPRESET_MOD_DATAIN__DOLLAR__  .UpdateValue ( "<ScheduleInterfaceData><EndMeetingWarn>0</EndMeetingWarn></ScheduleInterfaceData>"  ) ; 
                            } 
                        
                        __context__.SourceCodeLine = 2214;
                        if ( Functions.TestForTrue  ( ( G_BHAVEREMOTESYSMODULE)  ) ) 
                            {
                            __context__.SourceCodeLine = 2215;
                            SENDREMOTESYSTEMDATA (  __context__ , (ushort)( 4 ), "0") ; 
                            }
                        
                        } 
                    
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 2220;
                    if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                        {
                        __context__.SourceCodeLine = 2221;
                        Trace( "    Meeting Does Not End Today\r\n") ; 
                        }
                    
                    __context__.SourceCodeLine = 2223;
                    // Sends the same off state as the outside-window path, for an event whose end
                    // date is not today.
                    END_MEETING_WARN_FB  .Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 2225;
                    if ( Functions.TestForTrue  ( ( G_BHAVEMEETINGPRESETMODULE)  ) ) 
                        { 
                        __context__.SourceCodeLine = 2227;
                        TO_MEETINGPRESET_MOD_DATAIN__DOLLAR__  .UpdateValue ( "<ScheduleInterfaceData><EndMeetingWarn>0</EndMeetingWarn></ScheduleInterfaceData>"  ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 2233;
                    if ( Functions.TestForTrue  ( ( G_BHAVEREMOTESYSMODULE)  ) ) 
                        {
                        __context__.SourceCodeLine = 2234;
                        SENDREMOTESYSTEMDATA (  __context__ , (ushort)( 4 ), "0") ; 
                        }
                    
                    } 
                
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 2240;
                // Only the feedback is cleared here. Unlike the other off paths, no message goes
                // to the meeting-preset or remote-system module.
                END_MEETING_WARN_FB  .Value = (ushort) ( 0 ) ; 
                } 
            
            
            }
            
        
        #endregion
        
        
    }
    
}
