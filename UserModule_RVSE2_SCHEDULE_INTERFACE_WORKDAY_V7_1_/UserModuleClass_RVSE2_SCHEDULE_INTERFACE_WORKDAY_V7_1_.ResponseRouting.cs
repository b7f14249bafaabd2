/*
 * Takes action when the scheduling link goes offline or comes back online, and routes each
 * buffered scheduling reply to the handler that owns it. The two link handlers have nearly the
 * same body. Each zeroes every request-mode output, blanks the stored request IDs, drops the
 * auto-update and meeting state, and then runs the calendar, meeting, reservation and event-list
 * refresh routines, plus the remote-system sends when that module is present. The three reply
 * routers each read a shared buffer (G_SRXDATA1, G_SRXDATA2 or G_SRXDATA3), so that buffer must be
 * filled before its router runs. Each router tests the reply against stored request IDs and fixed
 * request-ID tags in a fixed order, and hands it to the handler of the first match.
 */
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_RVSE2_SCHEDULE_INTERFACE_WORKDAY_V7_1_
{
    
    public partial class UserModuleClass_RVSE2_SCHEDULE_INTERFACE_WORKDAY_V7_1_ : SplusObject
    {
        /// <summary>
        /// Runs when the link goes offline. It resets request tracking, meeting outputs and the
        /// cached next event, then pushes the emptied state out through the refresh routines.
        /// Unlike the online handler, it also blanks every NEXTEVENT field, and it sends no status
        /// XML to the UI module.
        /// </summary>
        private void ROOMVIEWOFFLINEEVENTS ( SplusExecutionContext __context__ ) 
            { 
            __context__.SourceCodeLine = 9211;
            // Every trace in this file is gated on DEBUG_LOGIC, so with it low the handlers do the
            // same work without writing to the console.
            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                { 
                __context__.SourceCodeLine = 9213;
                Trace( "\r\n** RoomViewOfflineEvents **\r\n") ; 
                } 
            
            __context__.SourceCodeLine = 9216;
            // All nine request-mode outputs drop to 0 here. The reply router later tests
            // WORKDAY_SCHED_REQUEST_MODE for 0 to decide whether a forced refresh may issue a
            // schedule request at once, so after this reset that request is no longer deferred.
            WORKDAY_SCHED_REQUEST_MODE  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 9217;
            NEXT_RESERV_REQUEST_MODE  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 9218;
            FIRST_APPT_REQUEST_MODE  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 9219;
            RESERVE_NOW_REQUEST_MODE  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 9220;
            AUTO_UPDATE_REQUEST_MODE  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 9221;
            REGISTER_PUSH_REQUEST_MODE  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 9222;
            CURRENT_MEETING_INFO_REQUEST_MODE  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 9223;
            CURRENT_MEETING_PRESET_DATA_REQUEST_MODE  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 9224;
            NEXT_MEETING_INFO_REQUEST_MODE  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 9226;
            // Drops the pending flag that ties a reserve-now success to a follow-up schedule
            // fetch, so no follow-up is chained to a request sent before the link dropped.
            G_BRESERVENOWSUCCESSNEEDSCHED = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 9228;
            // These nine stored IDs are the values the reply routers search for in incoming data.
            // The current-meeting, preset-data, next-meeting and end-meeting IDs that the routers
            // also test are not among them and keep their values through this reset.
            G_SSCHEDULEREQUESTID  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 9229;
            G_SPUSHREQUESTID  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 9230;
            G_SRESERVENOWREQUESTID  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 9231;
            G_SACTIONRVIDREQUESTID  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 9232;
            G_SACTIONPUSHREQUESTID  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 9233;
            G_SNEXTRESERVREQUESTID  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 9234;
            G_SFIRSTAPPTREQUESTID  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 9235;
            G_SISPRIVATEREQUESTID  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 9236;
            G_SAUTOUPDATEREQUESTID  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 9243;
            // The auto-update cache is discarded, so the stored event count starts again from 0.
            G_BHAVEAUTOUPDATESCHEDULE = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 9244;
            G_IAUTOUPDATESTOREDEVENTCOUNT = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 9246;
            AUTO_UPDATE_NEED_SCHED . Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 9248;
            // Lowering this output marks the workday schedule as not valid until a new schedule
            // reply is processed.
            HAVE_VALID_WORKDAY_SCHED . Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 9250;
            // The cached next event is blanked field by field, including both privacy flags, so
            // the reservation refresh below has no leftover meeting to show.
            NEXTEVENT . MEETINGID  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 9251;
            NEXTEVENT . INSTANCEID  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 9252;
            NEXTEVENT . STARTDATE  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 9253;
            NEXTEVENT . STARTTIME  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 9254;
            NEXTEVENT . ENDDATE  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 9255;
            NEXTEVENT . ENDTIME  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 9256;
            NEXTEVENT . SUBJECT  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 9257;
            NEXTEVENT . ISPRIVATE = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 9258;
            NEXTEVENT . ISEXCHANGEPRIVATE = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 9259;
            NEXTEVENT . ORGANIZER  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 9261;
            // Meeting-state and button-visibility outputs are all cleared. With no link there is
            // no known active meeting, next reservation or reserve-now option.
            MEETING_ACTIVE  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 9262;
            END_MEETING_BTN_SUB  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 9263;
            END_MEETING_CONFIRM_SUB  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 9264;
            CURRENT_MEETING_PRIVATE  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 9265;
            HAVE_NEXT_RESERVATION  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 9266;
            NEXT_RESERVATION_PRIVATE  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 9267;
            END_MEETING_WARN_FB  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 9268;
            ENABLE_RESERVE_NOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 9270;
            // Duration and elapsed values go to 0 together, so a display built from them shows no
            // progress rather than a stale figure.
            CURRENT_MEETING_DURATION_MIN  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 9271;
            CURRENT_MEETING_ELAPSED_TIME  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 9272;
            CURRENT_MEETING_ELAPSED_PERCENT  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 9274;
            // The refresh calls come after all the resets, so each of them runs against the
            // cleared flags, IDs and NEXTEVENT fields, not against the state from before the link
            // dropped.
            UPDATECALENDAR (  __context__ ) ; 
            __context__.SourceCodeLine = 9275;
            UPDATECURRENTMEETINGINFO (  __context__ ) ; 
            __context__.SourceCodeLine = 9276;
            UPDATENEXTRESERVINFO (  __context__ ) ; 
            __context__.SourceCodeLine = 9277;
            SENDUIEVENTLIST (  __context__ ) ; 
            __context__.SourceCodeLine = 9280;
            // The remote-system sends run only when a remote system module has been flagged as
            // present. Otherwise the reset stays local.
            if ( Functions.TestForTrue  ( ( G_BHAVEREMOTESYSMODULE)  ) ) 
                { 
                __context__.SourceCodeLine = 9282;
                // Channels 1, 2 and 3 each get an empty payload, in that order.
                SENDREMOTESYSTEMDATA (  __context__ , (ushort)( 1 ), "") ; 
                __context__.SourceCodeLine = 9283;
                SENDREMOTESYSTEMDATA (  __context__ , (ushort)( 2 ), "") ; 
                __context__.SourceCodeLine = 9284;
                SENDREMOTESYSTEMDATA (  __context__ , (ushort)( 3 ), "") ; 
                } 
            
            
            }
            
        /// <summary>
        /// Runs when the link comes back online. It does the same request, auto-update and meeting
        /// reset as the offline handler, and it also clears the subscription-offline and backlog
        /// feedback and tells the UI module both states. It leaves the NEXTEVENT fields as they
        /// were.
        /// </summary>
        private void ROOMVIEWONLINEEVENTS ( SplusExecutionContext __context__ ) 
            { 
            __context__.SourceCodeLine = 9290;
            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC.Value)  ) ) 
                { 
                __context__.SourceCodeLine = 9292;
                Trace( "\r\n** RoomViewOnlineEvents **\r\n") ; 
                } 
            
            __context__.SourceCodeLine = 9295;
            WORKDAY_SCHED_REQUEST_MODE  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 9296;
            NEXT_RESERV_REQUEST_MODE  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 9297;
            FIRST_APPT_REQUEST_MODE  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 9298;
            RESERVE_NOW_REQUEST_MODE  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 9299;
            AUTO_UPDATE_REQUEST_MODE  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 9300;
            REGISTER_PUSH_REQUEST_MODE  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 9301;
            CURRENT_MEETING_INFO_REQUEST_MODE  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 9302;
            CURRENT_MEETING_PRESET_DATA_REQUEST_MODE  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 9303;
            NEXT_MEETING_INFO_REQUEST_MODE  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 9305;
            // Both alert feedbacks go low before the matching status messages are sent below, so
            // the feedback outputs and the UI module report the same state.
            EWS_SUBSCRIPTION_OFFLINE_FB  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 9306;
            ROOMSERVICE_BACKLOG_ACTIVE_FB  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 9308;
            // Sends a fixed XML status message of the form
            // <Data><Type>…</Type><Status>…</Status></Data>, here marking the subscription Online.
            TO_UI_MOD_DATAIN__DOLLAR__  .UpdateValue ( "<Data><Type>Subscription</Type><Status>Online</Status></Data>"  ) ; 
            __context__.SourceCodeLine = 9314;
            // Writes to the same output straight after the first message, this time marking the
            // backlog Inactive. The two writes go out in sequence on the one output.
            TO_UI_MOD_DATAIN__DOLLAR__  .UpdateValue ( "<Data><Type>Backlog</Type><Status>Inactive</Status></Data>"  ) ; 
            __context__.SourceCodeLine = 9320;
            // From here the reset matches the offline handler: pending reserve-now follow-up, the
            // same nine request IDs, auto-update cache and the valid-schedule flag.
            G_BRESERVENOWSUCCESSNEEDSCHED = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 9322;
            G_SSCHEDULEREQUESTID  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 9323;
            G_SPUSHREQUESTID  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 9324;
            G_SRESERVENOWREQUESTID  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 9325;
            G_SACTIONRVIDREQUESTID  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 9326;
            G_SACTIONPUSHREQUESTID  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 9327;
            G_SNEXTRESERVREQUESTID  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 9328;
            G_SFIRSTAPPTREQUESTID  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 9329;
            G_SISPRIVATEREQUESTID  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 9330;
            G_SAUTOUPDATEREQUESTID  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 9337;
            G_BHAVEAUTOUPDATESCHEDULE = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 9338;
            G_IAUTOUPDATESTOREDEVENTCOUNT = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 9340;
            AUTO_UPDATE_NEED_SCHED . Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 9342;
            HAVE_VALID_WORKDAY_SCHED . Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 9344;
            // Meeting outputs are cleared as they are when offline. Only NEXTEVENT keeps its
            // previous contents here.
            MEETING_ACTIVE  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 9345;
            END_MEETING_BTN_SUB  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 9346;
            END_MEETING_CONFIRM_SUB  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 9347;
            CURRENT_MEETING_PRIVATE  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 9348;
            HAVE_NEXT_RESERVATION  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 9349;
            NEXT_RESERVATION_PRIVATE  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 9350;
            END_MEETING_WARN_FB  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 9351;
            ENABLE_RESERVE_NOW  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 9353;
            CURRENT_MEETING_DURATION_MIN  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 9354;
            CURRENT_MEETING_ELAPSED_TIME  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 9355;
            CURRENT_MEETING_ELAPSED_PERCENT  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 9357;
            // The refresh routines run after the resets, in the same order as in the offline
            // handler.
            UPDATECALENDAR (  __context__ ) ; 
            __context__.SourceCodeLine = 9358;
            UPDATECURRENTMEETINGINFO (  __context__ ) ; 
            __context__.SourceCodeLine = 9359;
            UPDATENEXTRESERVINFO (  __context__ ) ; 
            __context__.SourceCodeLine = 9360;
            SENDUIEVENTLIST (  __context__ ) ; 
            __context__.SourceCodeLine = 9363;
            // As when offline, remote channels 1 to 3 get empty payloads only when the remote
            // system module flag is set.
            if ( Functions.TestForTrue  ( ( G_BHAVEREMOTESYSMODULE)  ) ) 
                { 
                __context__.SourceCodeLine = 9365;
                SENDREMOTESYSTEMDATA (  __context__ , (ushort)( 1 ), "") ; 
                __context__.SourceCodeLine = 9366;
                SENDREMOTESYSTEMDATA (  __context__ , (ushort)( 2 ), "") ; 
                __context__.SourceCodeLine = 9367;
                SENDREMOTESYSTEMDATA (  __context__ , (ushort)( 3 ), "") ; 
                } 
            
            
            }
            
        /// <summary>
        /// Routes the schedule reply buffered in G_SRXDATA1. Each test is a substring search of the
        /// whole reply, and only the first match in the chain is acted on. Tests for stored IDs
        /// come first, then fixed request-ID tags. A reply that matches nothing is dropped with no
        /// action.
        /// </summary>
        private void PROCESSFROMRVSCHEDULERESPONSE__DOLLAR__ ( SplusExecutionContext __context__ ) 
            { 
            __context__.SourceCodeLine = 9373;
            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC.Value)  ) ) 
                { 
                __context__.SourceCodeLine = 9375;
                Trace( "\r\n** ProcessFromRVScheduleResponse$ **\r\n") ; 
                } 
            
            __context__.SourceCodeLine = 9378;
            // Workday-schedule replies are tested first. If one reply held several stored IDs,
            // this branch would win over every later one.
            if ( Functions.TestForTrue  ( ( Functions.Find( G_SSCHEDULEREQUESTID , G_SRXDATA1 ))  ) ) 
                { 
                __context__.SourceCodeLine = 9380;
                if ( Functions.TestForTrue  ( ( DEBUG_LOGIC.Value)  ) ) 
                    { 
                    __context__.SourceCodeLine = 9382;
                    Trace( "  Found g_sScheduleRequestID\r\n") ; 
                    } 
                
                __context__.SourceCodeLine = 9385;
                // PROCESSSCHEDULERESPONSE gets a numeric mode saying which request this reply
                // answers. In this chain 1 is the workday schedule, 2 push, 3 next reservation, 4
                // first appointment, 5 auto-update and 7 the privacy request. Mode 6 is not sent
                // from here.
                PROCESSSCHEDULERESPONSE (  __context__ , (ushort)( 1 ), G_SRXDATA1) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 9387;
                if ( Functions.TestForTrue  ( ( Functions.Find( G_SPUSHREQUESTID , G_SRXDATA1 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 9389;
                    if ( Functions.TestForTrue  ( ( DEBUG_LOGIC.Value)  ) ) 
                        { 
                        __context__.SourceCodeLine = 9391;
                        Trace( "  Found g_sPushRequestID\r\n") ; 
                        } 
                    
                    __context__.SourceCodeLine = 9394;
                    // Mode 2 marks a reply to the push request.
                    PROCESSSCHEDULERESPONSE (  __context__ , (ushort)( 2 ), G_SRXDATA1) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 9396;
                    if ( Functions.TestForTrue  ( ( Functions.Find( G_SNEXTRESERVREQUESTID , G_SRXDATA1 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 9398;
                        if ( Functions.TestForTrue  ( ( DEBUG_LOGIC.Value)  ) ) 
                            { 
                            __context__.SourceCodeLine = 9400;
                            Trace( "  Found g_sNextReservRequestID\r\n") ; 
                            } 
                        
                        __context__.SourceCodeLine = 9403;
                        // Mode 3 marks a reply to the next-reservation request.
                        PROCESSSCHEDULERESPONSE (  __context__ , (ushort)( 3 ), G_SRXDATA1) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 9405;
                        if ( Functions.TestForTrue  ( ( Functions.Find( G_SFIRSTAPPTREQUESTID , G_SRXDATA1 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 9407;
                            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC.Value)  ) ) 
                                { 
                                __context__.SourceCodeLine = 9409;
                                Trace( "  Found g_sFirstApptRequestID\r\n") ; 
                                } 
                            
                            __context__.SourceCodeLine = 9412;
                            // Mode 4 marks a reply to the first-appointment request.
                            PROCESSSCHEDULERESPONSE (  __context__ , (ushort)( 4 ), G_SRXDATA1) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 9414;
                            if ( Functions.TestForTrue  ( ( Functions.Find( G_SAUTOUPDATEREQUESTID , G_SRXDATA1 ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 9416;
                                if ( Functions.TestForTrue  ( ( DEBUG_LOGIC.Value)  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 9418;
                                    Trace( "  Found g_sAutoUpdateRequestID\r\n") ; 
                                    } 
                                
                                __context__.SourceCodeLine = 9421;
                                // Mode 5 marks a reply to the auto-update request.
                                PROCESSSCHEDULERESPONSE (  __context__ , (ushort)( 5 ), G_SRXDATA1) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 9423;
                                if ( Functions.TestForTrue  ( ( Functions.Find( G_SISPRIVATEREQUESTID , G_SRXDATA1 ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 9425;
                                    if ( Functions.TestForTrue  ( ( DEBUG_LOGIC.Value)  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 9427;
                                        Trace( "  Found g_sIsPrivateRequestID\r\n") ; 
                                        } 
                                    
                                    __context__.SourceCodeLine = 9430;
                                    // The privacy request goes to the same schedule handler with
                                    // mode 7, skipping 6.
                                    PROCESSSCHEDULERESPONSE (  __context__ , (ushort)( 7 ), G_SRXDATA1) ; 
                                    } 
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 9432;
                                    // Meeting-info replies go to a separate handler from schedule
                                    // replies. Current-meeting info is tested before preset data
                                    // and next-meeting info.
                                    if ( Functions.TestForTrue  ( ( Functions.Find( G_SCURRENTMEETINGINFOREQUESTID , G_SRXDATA1 ))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 9434;
                                        if ( Functions.TestForTrue  ( ( DEBUG_LOGIC.Value)  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 9436;
                                            Trace( "  Found g_sCurrentMeetingInfoRequestID\r\n") ; 
                                            } 
                                        
                                        __context__.SourceCodeLine = 9439;
                                        // The first argument selects current (1) rather than next
                                        // (2). The second argument is 1 in both calls made here.
                                        PROCESSMEETINGINFORESPONSE (  __context__ , (ushort)( 1 ), (ushort)( 1 ), G_SRXDATA1) ; 
                                        } 
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 9441;
                                        if ( Functions.TestForTrue  ( ( Functions.Find( G_SCURRENTMEETINGPRESETDATAREQUESTID , G_SRXDATA1 ))  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 9443;
                                            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC.Value)  ) ) 
                                                { 
                                                __context__.SourceCodeLine = 9445;
                                                Trace( "  Found g_sCurrentMeetingPresetDataRequestID\r\n") ; 
                                                } 
                                            
                                            __context__.SourceCodeLine = 9448;
                                            // Preset-data replies get their own handler, which
                                            // takes only the reply text.
                                            PROCESSMEETINGPRESETDATARESPONSE (  __context__ , G_SRXDATA1) ; 
                                            } 
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 9450;
                                            if ( Functions.TestForTrue  ( ( Functions.Find( G_SNEXTMEETINGINFOREQUESTID , G_SRXDATA1 ))  ) ) 
                                                { 
                                                __context__.SourceCodeLine = 9452;
                                                if ( Functions.TestForTrue  ( ( DEBUG_LOGIC.Value)  ) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 9454;
                                                    Trace( "  Found g_sNextMeetingInfoRequestID\r\n") ; 
                                                    } 
                                                
                                                __context__.SourceCodeLine = 9457;
                                                // This is the same handler as the current-meeting
                                                // case, with 2 in the first argument to mark the
                                                // next meeting.
                                                PROCESSMEETINGINFORESPONSE (  __context__ , (ushort)( 2 ), (ushort)( 1 ), G_SRXDATA1) ; 
                                                } 
                                            
                                            else 
                                                {
                                                __context__.SourceCodeLine = 9459;
                                                // A forced refresh is recognised only when the reply
                                                // holds both the exact RVRequest request-ID tag and
                                                // a RequestSchedule action. A reply with just one of
                                                // the two falls through to the user checks below.
                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue( Functions.Find( "<RequestID>RVRequest</RequestID>" , G_SRXDATA1 )) && Functions.TestForTrue( Functions.Find( "Action ID=\"RequestSchedule\"" , G_SRXDATA1 ))))  ) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 9462;
                                                    // Counts processed forced refreshes. The addition is
                                                    // cast back to ushort, so in C#'s default unchecked
                                                    // context 65535 + 1 becomes 0 rather than failing.
                                                    PROCESSED_RV_FORCED_REFRESH  .Value = (ushort) ( (PROCESSED_RV_FORCED_REFRESH  .Value + 1) ) ; 
                                                    __context__.SourceCodeLine = 9465;
                                                    // The cached next event is blanked before the
                                                    // schedule is fetched again, so nothing from the old
                                                    // schedule is kept if the new reply has no next
                                                    // event.
                                                    NEXTEVENT . MEETINGID  .UpdateValue ( ""  ) ; 
                                                    __context__.SourceCodeLine = 9466;
                                                    NEXTEVENT . INSTANCEID  .UpdateValue ( ""  ) ; 
                                                    __context__.SourceCodeLine = 9467;
                                                    NEXTEVENT . STARTDATE  .UpdateValue ( ""  ) ; 
                                                    __context__.SourceCodeLine = 9468;
                                                    NEXTEVENT . STARTTIME  .UpdateValue ( ""  ) ; 
                                                    __context__.SourceCodeLine = 9469;
                                                    NEXTEVENT . ENDDATE  .UpdateValue ( ""  ) ; 
                                                    __context__.SourceCodeLine = 9470;
                                                    NEXTEVENT . ENDTIME  .UpdateValue ( ""  ) ; 
                                                    __context__.SourceCodeLine = 9471;
                                                    NEXTEVENT . SUBJECT  .UpdateValue ( ""  ) ; 
                                                    __context__.SourceCodeLine = 9472;
                                                    NEXTEVENT . ORGANIZER  .UpdateValue ( ""  ) ; 
                                                    __context__.SourceCodeLine = 9473;
                                                    NEXTEVENT . ISPRIVATE = (ushort) ( 0 ) ; 
                                                    __context__.SourceCodeLine = 9474;
                                                    NEXTEVENT . ISEXCHANGEPRIVATE = (ushort) ( 0 ) ; 
                                                    __context__.SourceCodeLine = 9476;
                                                    // A new workday request is sent straight away only
                                                    // when the workday request mode is 0. Any other
                                                    // value leaves the request unsent here.
                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (WORKDAY_SCHED_REQUEST_MODE  .Value == 0))  ) ) 
                                                        { 
                                                        __context__.SourceCodeLine = 9478;
                                                        // Fetches the schedule in mode 1 for today's date,
                                                        // starting at 00:00:00. The last argument is passed
                                                        // as the string "24".
                                                        GETSCHEDULE (  __context__ , (ushort)( 1 ), G_SDATETODAY, "00:00:00", "24") ; 
                                                        } 
                                                    
                                                    else 
                                                        { 
                                                        __context__.SourceCodeLine = 9482;
                                                        // When a workday request could not be sent, this
                                                        // flag is set instead, so that the refresh is not
                                                        // lost.
                                                        G_BNEEDANOTHERWORKDAYREQUEST = (ushort) ( 1 ) ; 
                                                        } 
                                                    
                                                    } 
                                                
                                                else 
                                                    {
                                                    __context__.SourceCodeLine = 9485;
                                                    // The tag is matched without its closing part, so
                                                    // any request ID that begins with UserSchedule is
                                                    // routed here.
                                                    if ( Functions.TestForTrue  ( ( Functions.Find( "<RequestID>UserSchedule" , G_SRXDATA1 ))  ) ) 
                                                        { 
                                                        __context__.SourceCodeLine = 9487;
                                                        if ( Functions.TestForTrue  ( ( DEBUG_LOGIC.Value)  ) ) 
                                                            { 
                                                            __context__.SourceCodeLine = 9489;
                                                            Trace( "  Found UserSchedule RequestID\r\n") ; 
                                                            } 
                                                        
                                                        __context__.SourceCodeLine = 9492;
                                                        // The whole reply is passed on unchanged. It is not
                                                        // parsed in this method.
                                                        SENDUISCHEDDATA (  __context__ , G_SRXDATA1) ; 
                                                        } 
                                                    
                                                    else 
                                                        {
                                                        __context__.SourceCodeLine = 9494;
                                                        // This is also a prefix match, for request IDs
                                                        // beginning with UserInfo. It is the last test, so
                                                        // any other reply ends here with no action.
                                                        if ( Functions.TestForTrue  ( ( Functions.Find( "<RequestID>UserInfo" , G_SRXDATA1 ))  ) ) 
                                                            { 
                                                            __context__.SourceCodeLine = 9496;
                                                            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC.Value)  ) ) 
                                                                { 
                                                                __context__.SourceCodeLine = 9498;
                                                                Trace( "  Found UserInfo RequestID\r\n") ; 
                                                                } 
                                                            
                                                            __context__.SourceCodeLine = 9501;
                                                            // UserInfo replies go to the same UI handler as
                                                            // UserSchedule replies.
                                                            SENDUISCHEDDATA (  __context__ , G_SRXDATA1) ; 
                                                            } 
                                                        
                                                        }
                                                    
                                                    }
                                                
                                                }
                                            
                                            }
                                        
                                        }
                                    
                                    }
                                
                                }
                            
                            }
                        
                        }
                    
                    }
                
                }
            
            
            }
            
        /// <summary>
        /// Routes the create reply buffered in G_SRXDATA2 using the same first-match substring
        /// chain. The stored reserve-now ID is tested before the two fixed tag prefixes, and a
        /// reply matching none of them is ignored.
        /// </summary>
        private void PROCESSFROMRVCREATERESPONSE__DOLLAR__ ( SplusExecutionContext __context__ ) 
            { 
            __context__.SourceCodeLine = 9507;
            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC.Value)  ) ) 
                { 
                __context__.SourceCodeLine = 9509;
                Trace( "\r\n** ProcessFromRVCreateResponse$ **\r\n") ; 
                } 
            
            __context__.SourceCodeLine = 9512;
            // A reply carrying the stored reserve-now ID is treated as the answer to this module's
            // own booking request.
            if ( Functions.TestForTrue  ( ( Functions.Find( G_SRESERVENOWREQUESTID , G_SRXDATA2 ))  ) ) 
                { 
                __context__.SourceCodeLine = 9514;
                // The create handler receives 0 as its first argument, followed by the full reply.
                PROCESSCREATERESPONSE (  __context__ , (ushort)( 0 ), G_SRXDATA2) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 9516;
                // This is a prefix match, so any request ID starting with UserCreate is sent to
                // the UI create handler.
                if ( Functions.TestForTrue  ( ( Functions.Find( "<RequestID>UserCreate" , G_SRXDATA2 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 9518;
                    if ( Functions.TestForTrue  ( ( DEBUG_LOGIC.Value)  ) ) 
                        { 
                        __context__.SourceCodeLine = 9520;
                        Trace( "  Found User RequestID\r\n") ; 
                        } 
                    
                    __context__.SourceCodeLine = 9523;
                    // The reply is forwarded whole.
                    SENDUICREATEDATA (  __context__ , G_SRXDATA2) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 9525;
                    // A request ID starting with AvailRoomsCreate sends the reply to the
                    // available-rooms handler. This is the final branch.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "<RequestID>AvailRoomsCreate" , G_SRXDATA2 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 9527;
                        if ( Functions.TestForTrue  ( ( DEBUG_LOGIC.Value)  ) ) 
                            { 
                            __context__.SourceCodeLine = 9529;
                            Trace( "  Found Available Rooms RequestID\r\n") ; 
                            } 
                        
                        __context__.SourceCodeLine = 9532;
                        // The reply is forwarded whole, as in the UserCreate case.
                        SENDAVAILROOMSCREATEDATA (  __context__ , G_SRXDATA2) ; 
                        } 
                    
                    }
                
                }
            
            
            }
            
        /// <summary>
        /// Routes the action reply buffered in G_SRXDATA3. Every branch calls the same handler with
        /// the same buffer, so the chain only decides whether the reply is handled at all, and it
        /// is handled at most once. The three stored IDs are tested first, then three fixed
        /// request-ID tags.
        /// </summary>
        private void PROCESSFROMRVACTIONRESPONSE__DOLLAR__ ( SplusExecutionContext __context__ ) 
            { 
            __context__.SourceCodeLine = 9540;
            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC.Value)  ) ) 
                { 
                __context__.SourceCodeLine = 9542;
                Trace( "\r\n** ProcessFromRVActionResponse$ **\r\n") ; 
                } 
            
            __context__.SourceCodeLine = 9545;
            // The stored push ID is the first ID that can qualify an action reply.
            if ( Functions.TestForTrue  ( ( Functions.Find( G_SACTIONPUSHREQUESTID , G_SRXDATA3 ))  ) ) 
                { 
                __context__.SourceCodeLine = 9547;
                PROCESSACTIONRESPONSE (  __context__ , G_SRXDATA3) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 9549;
                // The stored ID from the action request is the second ID that can qualify an
                // action reply.
                if ( Functions.TestForTrue  ( ( Functions.Find( G_SACTIONRVIDREQUESTID , G_SRXDATA3 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 9551;
                    PROCESSACTIONRESPONSE (  __context__ , G_SRXDATA3) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 9553;
                    // The end-meeting ID is tested here. It is not among the IDs cleared by the
                    // online and offline handlers.
                    if ( Functions.TestForTrue  ( ( Functions.Find( G_SENDMEETINGREQUESTID , G_SRXDATA3 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 9555;
                        PROCESSACTIONRESPONSE (  __context__ , G_SRXDATA3) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 9557;
                        // The fixed tags are matched with their closing tag, so a longer request
                        // ID that merely starts with RequestApptRefresh does not qualify.
                        if ( Functions.TestForTrue  ( ( Functions.Find( "<RequestID>RequestApptRefresh</RequestID>" , G_SRXDATA3 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 9559;
                            PROCESSACTIONRESPONSE (  __context__ , G_SRXDATA3) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 9561;
                            // A reply with the subscription alert tag is handled the same way.
                            if ( Functions.TestForTrue  ( ( Functions.Find( "<RequestID>SchedAlertSubscription</RequestID>" , G_SRXDATA3 ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 9563;
                                PROCESSACTIONRESPONSE (  __context__ , G_SRXDATA3) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 9565;
                                // The backlog alert tag is the last test. An action reply that
                                // fails every test is dropped.
                                if ( Functions.TestForTrue  ( ( Functions.Find( "<RequestID>SchedAlertBacklog</RequestID>" , G_SRXDATA3 ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 9567;
                                    PROCESSACTIONRESPONSE (  __context__ , G_SRXDATA3) ; 
                                    } 
                                
                                }
                            
                            }
                        
                        }
                    
                    }
                
                }
            
            
            }
            
        }
}
