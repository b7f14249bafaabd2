/*
 * Parses one XML schedule response from SDATA and applies it according to IRESPONSETYPE. Type 1
 * rebuilds the MEETINGEVENT list, 5 rebuilds AUTOUPDATEMEETINGEVENT, 3 and 4 fill NEXTEVENT, 7
 * refreshes the private flag of stored events, and 2 merges each pushed event into both lists and
 * NEXTEVENT. Tokens ending at each '>' fill per-event locals, and each closing Event tag stores,
 * merges or drops that event. Flags gathered during the scan then pick the follow-up calls:
 * UPDATECALENDAR, SENDUIEVENTLIST and CHECKROOMSTATUS. A response with an Errors tag is not
 * parsed; it resets the matching request-mode output instead.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_RVSE2_SCHEDULE_INTERFACE_WORKDAY_V7_1_
{
    public partial class UserModuleClass_RVSE2_SCHEDULE_INTERFACE_WORKDAY_V7_1_ : SplusObject
    {
        
        /// <summary>
        /// IRESPONSETYPE is tested at every branch point. The values 1, 2, 3, 4, 5 and 7 each have
        /// their own handling. Any other value still runs the token loop, but it stores nothing,
        /// sets no follow-up flag and drives no request-mode output. SDATA is consumed as it is
        /// parsed: each pass of the loop cuts text off its front. All locals below start fresh on
        /// each call. Only the event arrays, NEXTEVENT and the G_ globals carry data from one call
        /// to the next.
        /// </summary>
        private void PROCESSSCHEDULERESPONSE (  SplusExecutionContext __context__, ushort IRESPONSETYPE , CrestronString SDATA ) 
            { 
            // Starts at 0 and becomes 1 just before the token loop, so its value only matters
            // inside that loop. A response with an Errors tag never changes it, because that path
            // skips the loop entirely.
            ushort IPARSERSTATE = 0;
            
            CrestronString STEMPSTRING;
            // Receives one token per pass: the text up to and including the next '>'. The field
            // handlers below search this copy for a closing tag, then trim the tag's length off
            // the end to keep just the element text.
            STEMPSTRING  = new CrestronString( 2000, this );
            
            // Shared counter with three roles that depend on the response type. For type 1 it
            // counts accepted events, so it is also the last MEETINGEVENT index written, and it
            // becomes G_ISTOREDEVENTCOUNT after the loop. For type 7 it holds the index EVENTINDEX
            // found. For type 2 it is the slot a new event goes into; it is reset to 0 for each
            // pushed event, and a value of 0 means nothing is stored.
            ushort ICOUNT = 0;
            
            // Same three roles as ICOUNT, but for AUTOUPDATEMEETINGEVENT. It is the type 5 count,
            // copied into G_IAUTOUPDATESTOREDEVENTCOUNT at the end. It is the type 7 lookup
            // result. It is the type 2 insert slot, where 0 again means nothing is stored.
            ushort IAUTOUPDATECOUNT = 0;
            
            // Identifier fields of the event being parsed. They and all other per-event locals are
            // cleared at each opening Event tag, so a field missing from one event is never
            // carried over from the event before it. SMEETINGID and SINSTANCEID are also the keys
            // used to find a pushed or IsPrivate event among the stored ones.
            CrestronString SMEETINGID;
            SMEETINGID  = new CrestronString( 125, this );
            
            CrestronString SINSTANCEID;
            SINSTANCEID  = new CrestronString( 170, this );
            
            // Copied into stored list entries but never used as a lookup key. Matching a pushed
            // event to a stored one uses only SMEETINGID and SINSTANCEID.
            CrestronString SRVMEETINGID;
            SRVMEETINGID  = new CrestronString( 50, this );
            
            // Each date field takes the first 10 characters of the dtStart or dtEnd text. Each
            // time field takes the 5 characters starting at position 12. These capacities match
            // exactly what the extraction cuts, and character 11, between the two parts, is
            // dropped.
            CrestronString SSTARTDATE;
            SSTARTDATE  = new CrestronString( 10, this );
            
            CrestronString S24HRSTARTTIME;
            S24HRSTARTTIME  = new CrestronString( 5, this );
            
            CrestronString SENDDATE;
            SENDDATE  = new CrestronString( 10, this );
            
            CrestronString S24HRENDTIME;
            S24HRENDTIME  = new CrestronString( 5, this );
            
            // Receives CALENDARBLOCK's result for the current event, which the code splits at the
            // first comma. Remove moves everything up to and including the comma into SSTARTBLOCK,
            // and what is left here becomes SENDBLOCK. For a result of "12,18", SSTARTBLOCK gets
            // "12,", which becomes "12" once Left drops the last character, and SENDBLOCK gets
            // "18". A 5-character capacity fits that shape exactly.
            CrestronString SCALENDARBLOCK;
            SCALENDARBLOCK  = new CrestronString( 5, this );
            
            CrestronString SSTARTBLOCK;
            // Decimal text for the event's start and end blocks. They are converted to numbers
            // with Atoi only when the event is written to a list. If either one is exactly "0",
            // the event is not written to any list.
            SSTARTBLOCK  = new CrestronString( 3, this );
            
            CrestronString SENDBLOCK;
            SENDBLOCK  = new CrestronString( 3, this );
            
            CrestronString SORGANIZER;
            SORGANIZER  = new CrestronString( 100, this );
            
            // Built up across several tokens while IPARSERSTATE is 4, then cut to 230 characters
            // when its closing tag arrives. The larger capacity holds the pieces as they are
            // joined, before that cut applies.
            CrestronString SSUBJECT;
            SSUBJECT  = new CrestronString( 1500, this );
            
            CrestronString SSCHEDULEURL;
            SSCHEDULEURL  = new CrestronString( 200, this );
            
            // Position of a pushed event within MEETINGEVENT, found by meeting ID and then by
            // instance ID; 0 means the event is not in the list. After a call to MOVEEVENT it
            // holds the position the event was moved to, and the field rewrite that follows writes
            // to that position.
            ushort IFOUNDINDEX = 0;
            
            // Same as IFOUNDINDEX but for AUTOUPDATEMEETINGEVENT. It is filled only while
            // AUTO_UPDATE_PROCESS_ACTIVE is set, because the auto-update merge runs only then.
            ushort IAUTOUPDATEFOUNDINDEX = 0;
            
            // Set at any opening Event tag and never cleared inside the loop. It is read only at
            // the closing ScheduleResponse tag. There, a type 3 or type 4 response that contained
            // no events at all empties NEXTEVENT.
            ushort IFOUNDEVENT = 0;
            
            // Used only for type 1. It is cleared at each opening Event tag and set to 1 by the
            // overlap test at the closing tag. An event that never reaches that test, or fails it,
            // is therefore not stored.
            ushort IOKTOSTORE = 0;
            
            // Set from the Recurring element to 1 or 0 and copied into stored entries. It is reset
            // to 0 at each opening Event tag, so an event without that element counts as not
            // recurring.
            ushort IRECURRING = 0;
            
            // Private flags for the current event. The parser can only raise them to 1, when a '1'
            // appears in the element. They return to 0 only at the next opening Event tag, so an
            // event without these elements is stored as not private.
            ushort ITEMPISPRIVATE = 0;
            
            ushort ITEMPISEXCHANGEPRIVATE = 0;
            
            // Holds the action word of the current event. The capacity of 6 fits the longest word
            // the parser writes, "Remove" or "Change". An empty value means no recognised Action
            // tag was seen since the last Event tag. The push merge treats an empty action like
            // New or Change, because it only tests for "Remove".
            CrestronString SACTION;
            SACTION  = new CrestronString( 6, this );
            
            // Decisions about a pushed event. They are reset before the auto-update list is
            // checked and again before the main list is checked, so one list's outcome does not
            // leak into the other. INEEDDELETE means the new dates no longer cover the reference
            // day. INEEDMOVE means the start or end time changed. IINBUSYRANGE means an event not
            // yet stored covers the reference day and gets inserted.
            ushort INEEDDELETE = 0;
            
            ushort INEEDMOVE = 0;
            
            ushort IINBUSYRANGE = 0;
            
            // Used only for type 3. It becomes 1 once the first event is copied into NEXTEVENT, so
            // later events in the same response are ignored.
            ushort IHAVENEXTEVENT = 0;
            
            // Set whenever the main list changes. The type 1 setup also sets it before the scan.
            // After the loop it is read only for type 2, where it decides whether the calendar,
            // list and room-status updates all run.
            ushort IEVENTROOMREQUESTCHANGE = 0;
            
            // Follow-up flags. They are cleared right after the loop, set there according to the
            // response type, and then turned into calls by the block that follows. Nothing inside
            // the loop reads them.
            ushort INEEDTOUPDATECAL = 0;
            
            ushort INEEDTOSENDINFOLIST = 0;
            
            ushort INEEDTOSENDUILIST = 0;
            
            ushort IUPDATEROOMSTATUS = 0;
            
            // Passed to CHECKROOMSTATUS as its argument. Type 1 sets it only while G_BPUSHENABLED
            // is 0, type 2 sets it whenever room status is checked, and types 3 and 4 leave it at
            // 0.
            ushort IUPDATEROOMSTATUSFORCEUPDATE = 0;
            
            // Used only for type 7. It becomes 1 when a stored event's ISPRIVATE value differs
            // from the one in the response. That difference is the only thing that triggers the
            // calendar and list updates for this response type.
            ushort IISPRIVATEEVENTUPDATE = 0;
            
            // Set when a pushed event matches, replaces or clears NEXTEVENT. For type 2 it forces
            // a room-status check even when the main list itself did not change.
            ushort INEXTEVENTCHANGED = 0;
            
            // End date and time of the last event a type 1 response stored. They are used to
            // reject events that start before that end. Both are emptied before the loop, so the
            // first event that reaches the overlap test always passes it.
            CrestronString SLASTENDDATE;
            SLASTENDDATE  = new CrestronString( 18, this );
            
            CrestronString SLASTENDTIME;
            SLASTENDTIME  = new CrestronString( 18, this );
            
            // Used only on the type 4 error path, to hold NEXTDAYDATE's result for the free/busy
            // call made there.
            CrestronString SNEXTDAYDATE;
            SNEXTDAYDATE  = new CrestronString( 10, this );
            
            // Used only for type 2. It is set when a pushed, non-Remove event that does not cover
            // today starts before a NEXTEVENT lying after today. It is also set when NEXTEVENT is
            // empty and the event starts after today. Either way, the event is then copied into
            // NEXTEVENT.
            ushort INEWNEXTEVENT = 0;
            
            // Process schedule response
            
            
            __context__.SourceCodeLine = 6501;
            // Diagnostic output here and throughout is written only while DEBUG_LOGIC is set. The
            // Trace calls only read values, so they do not change how the response is parsed or
            // stored.
            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                { 
                __context__.SourceCodeLine = 6503;
                Trace( "\r\n** ProcessScheduleResponse **\r\n") ; 
                __context__.SourceCodeLine = 6504;
                Trace( "  Type:{0:d}\r\n" , (ushort)( IRESPONSETYPE )) ; 
                __context__.SourceCodeLine = 6505;
                Trace( "  DataLen:{0:d}\r\n" , (ushort)( Functions.Length( SDATA ) )) ; 
                } 
            
            __context__.SourceCodeLine = 6508;
            // Runs before the Errors check, so these resets also apply to failed responses. A type
            // 1 response drops the reserve-now wait flag outright; a type 2 response clears it
            // only when the awaited meeting ID arrives. A type 7 response clears its change flag.
            // Types 2, 3, 4 and 5 reach no assignment in this chain.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (IRESPONSETYPE == 1) ))) ) 
                { 
                __context__.SourceCodeLine = 6510;
                G_BRESERVENOWSUCCESSNEEDSCHED = (ushort) ( 0 ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 6512;
                if ( !Functions.TestForTrue  ( ( Functions.BoolToInt ( (IRESPONSETYPE == 2) ))) ) 
                    { 
                    __context__.SourceCodeLine = 6515;
                    if ( !Functions.TestForTrue  ( ( Functions.BoolToInt ( (IRESPONSETYPE == 5) ))) ) 
                        { 
                        __context__.SourceCodeLine = 6518;
                        if ( !Functions.TestForTrue  ( ( Functions.BoolToInt ( (IRESPONSETYPE == 3) ))) ) 
                            { 
                            __context__.SourceCodeLine = 6521;
                            if ( !Functions.TestForTrue  ( ( Functions.BoolToInt ( (IRESPONSETYPE == 4) ))) ) 
                                { 
                                __context__.SourceCodeLine = 6524;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (IRESPONSETYPE == 7) ))) ) 
                                    { 
                                    __context__.SourceCodeLine = 6526;
                                    IISPRIVATEEVENTUPDATE = (ushort) ( 0 ) ; 
                                    } 
                                
                                } 
                            
                            } 
                        
                        } 
                    
                    } 
                
                } 
            
            __context__.SourceCodeLine = 6530;
            // Find returns 0 when the text is absent. Not(...) is therefore true only when SDATA
            // contains no Errors tag at any position. One such tag anywhere sends the whole
            // response to the error path at the end, and nothing is parsed.
            if ( Functions.TestForTrue  ( ( Functions.Not( Functions.Find( "<Errors>" , SDATA ) ))) ) 
                { 
                __context__.SourceCodeLine = 6532;
                // Normal tag handling is the starting mode for every response. The loop switches
                // to 3 or 4 only on the matching opening tags, and back to 1 on their closing
                // tags.
                IPARSERSTATE = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 6534;
                // Cleared on each call, because the follow-up logic after the loop reads them and
                // must see only what this response changed.
                IEVENTROOMREQUESTCHANGE = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 6535;
                INEXTEVENTCHANGED = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 6537;
                IFOUNDEVENT = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 6539;
                SLASTENDDATE  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 6540;
                SLASTENDTIME  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 6542;
                // Per-type setup before any token is read. Each request-mode output set to 2 here
                // goes back to 0 after a successful scan. On an error response the same outputs
                // are set to 4 and then 0 instead. Types 2 and 7 have no request-mode output.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (IRESPONSETYPE == 1) ))) ) 
                    { 
                    __context__.SourceCodeLine = 6544;
                    IEVENTROOMREQUESTCHANGE = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 6546;
                    WORKDAY_SCHED_REQUEST_MODE  .Value = (ushort) ( 2 ) ; 
                    __context__.SourceCodeLine = 6548;
                    SCHEDULE_LABEL__DOLLAR__  .UpdateValue ( "Processing new schedule ..."  ) ; 
                    __context__.SourceCodeLine = 6550;
                    // Type 1 counting restarts at 0, so a type 1 response replaces the main list
                    // instead of adding to it. Entries past the new count keep their old contents
                    // but fall outside G_ISTOREDEVENTCOUNT. That count is zeroed here and set from
                    // ICOUNT once the loop ends.
                    ICOUNT = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 6551;
                    G_ISTOREDEVENTCOUNT = (ushort) ( 0 ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 6553;
                    if ( !Functions.TestForTrue  ( ( Functions.BoolToInt ( (IRESPONSETYPE == 2) ))) ) 
                        { 
                        __context__.SourceCodeLine = 6556;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (IRESPONSETYPE == 5) ))) ) 
                            { 
                            __context__.SourceCodeLine = 6558;
                            // Type 5 setup mirrors type 1 for the auto-update list: the need flag
                            // is cleared, the request mode goes to 2, and counting restarts at 0
                            // so the list is replaced rather than extended.
                            AUTO_UPDATE_NEED_SCHED  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 6560;
                            AUTO_UPDATE_REQUEST_MODE  .Value = (ushort) ( 2 ) ; 
                            __context__.SourceCodeLine = 6562;
                            IAUTOUPDATECOUNT = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 6563;
                            G_IAUTOUPDATESTOREDEVENTCOUNT = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 6565;
                            // Marks that an auto-update schedule has been received, even if the
                            // response turns out to contain no events.
                            G_BHAVEAUTOUPDATESCHEDULE = (ushort) ( 1 ) ; 
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 6567;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (IRESPONSETYPE == 3) ))) ) 
                                { 
                                __context__.SourceCodeLine = 6569;
                                // Type 3 takes NEXTEVENT from the first event in the response, so
                                // the guard that blocks later events starts at 0.
                                NEXT_RESERV_REQUEST_MODE  .Value = (ushort) ( 2 ) ; 
                                __context__.SourceCodeLine = 6571;
                                IHAVENEXTEVENT = (ushort) ( 0 ) ; 
                                } 
                            
                            else 
                                { 
                                __context__.SourceCodeLine = 6573;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (IRESPONSETYPE == 4) ))) ) 
                                    { 
                                    __context__.SourceCodeLine = 6575;
                                    // Type 4 needs no other state at this point, because each of
                                    // its events simply overwrites NEXTEVENT.
                                    FIRST_APPT_REQUEST_MODE  .Value = (ushort) ( 2 ) ; 
                                    __context__.SourceCodeLine = 6577;
                                    } 
                                
                                else 
                                    { 
                                    __context__.SourceCodeLine = 6579;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (IRESPONSETYPE == 7) ))) ) 
                                        { 
                                        } 
                                    
                                    } 
                                
                                } 
                            
                            } 
                        
                        } 
                    
                    } 
                
                __context__.SourceCodeLine = 6583;
                // Tokenizer loop. Each pass cuts SDATA up to and including the next '>'. A token
                // therefore holds any element text followed by exactly one tag, for example
                // "abc</MeetingID>". The loop ends when no '>' is left in SDATA. Any text after
                // the last '>' is never a token.
                do 
                    { 
                    __context__.SourceCodeLine = 6585;
                    // Remove deletes the token from SDATA as it returns it, and that is the only
                    // thing that advances the loop. A construct that spans several tokens, such as
                    // a Subject or a LiveMeeting block, keeps its state across passes in
                    // IPARSERSTATE.
                    STEMPSTRING  .UpdateValue ( Functions.Remove ( ">" , SDATA )  ) ; 
                    __context__.SourceCodeLine = 6588;
                    // IPARSERSTATE 1 is normal tag handling. 3 means the parser is inside a
                    // LiveMeeting block, which is skipped except for its URL. 4 means the parser
                    // is collecting Subject text, which may span several tokens.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (IPARSERSTATE == 1) ))) ) 
                        { 
                        __context__.SourceCodeLine = 6593;
                        // An opening Event tag starts a new event. Every per-event local is
                        // cleared here, so a field missing from this event is empty or 0 rather
                        // than left over from the previous event. For the same reason, an Action
                        // or field tag affects an event only if it appears between this tag and
                        // the event's closing tag.
                        if ( Functions.TestForTrue  ( ( Functions.Find( "<Event>" , STEMPSTRING ))) ) 
                            { 
                            __context__.SourceCodeLine = 6595;
                            IFOUNDEVENT = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 6597;
                            IOKTOSTORE = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 6599;
                            SSTARTDATE  .UpdateValue ( ""  ) ; 
                            __context__.SourceCodeLine = 6600;
                            SENDDATE  .UpdateValue ( ""  ) ; 
                            __context__.SourceCodeLine = 6601;
                            S24HRSTARTTIME  .UpdateValue ( ""  ) ; 
                            __context__.SourceCodeLine = 6602;
                            S24HRENDTIME  .UpdateValue ( ""  ) ; 
                            __context__.SourceCodeLine = 6603;
                            SCALENDARBLOCK  .UpdateValue ( ""  ) ; 
                            __context__.SourceCodeLine = 6605;
                            SMEETINGID  .UpdateValue ( ""  ) ; 
                            __context__.SourceCodeLine = 6606;
                            SRVMEETINGID  .UpdateValue ( ""  ) ; 
                            __context__.SourceCodeLine = 6607;
                            SINSTANCEID  .UpdateValue ( ""  ) ; 
                            __context__.SourceCodeLine = 6609;
                            SORGANIZER  .UpdateValue ( ""  ) ; 
                            __context__.SourceCodeLine = 6610;
                            SSUBJECT  .UpdateValue ( ""  ) ; 
                            __context__.SourceCodeLine = 6612;
                            SSCHEDULEURL  .UpdateValue ( ""  ) ; 
                            __context__.SourceCodeLine = 6614;
                            IRECURRING = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 6616;
                            SACTION  .UpdateValue ( ""  ) ; 
                            __context__.SourceCodeLine = 6618;
                            ITEMPISPRIVATE = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 6619;
                            ITEMPISEXCHANGEPRIVATE = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 6620;
                            INEXTEVENTCHANGED = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 6622;
                            INEEDDELETE = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 6624;
                            INEWNEXTEVENT = (ushort) ( 0 ) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 6626;
                            // A closing Event tag means every field of the current event has been
                            // read. What happens next depends only on IRESPONSETYPE. Types 1 and 5
                            // append the event to their lists, 3 and 4 fill NEXTEVENT, 7 updates
                            // the private flag, and 2 merges the event into existing data.
                            if ( Functions.TestForTrue  ( ( Functions.Find( "</Event>" , STEMPSTRING ))) ) 
                                { 
                                __context__.SourceCodeLine = 6630;
                                if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                    { 
                                    __context__.SourceCodeLine = 6632;
                                    Trace( "  End Event tag found.\r\n") ; 
                                    __context__.SourceCodeLine = 6633;
                                    Trace( "   Event StartDate:{0}\r\n" , SSTARTDATE ) ; 
                                    __context__.SourceCodeLine = 6634;
                                    Trace( "   Event StartTime:{0}\r\n" , S24HRSTARTTIME ) ; 
                                    __context__.SourceCodeLine = 6635;
                                    Trace( "   Event EndDate:{0}\r\n" , SENDDATE ) ; 
                                    __context__.SourceCodeLine = 6636;
                                    Trace( "   Event EndTime:{0}\r\n" , S24HRENDTIME ) ; 
                                    } 
                                
                                __context__.SourceCodeLine = 6639;
                                // Today's schedule: events are appended in the order they arrive,
                                // one MEETINGEVENT entry each, with overlapping events filtered
                                // out.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (IRESPONSETYPE == 1) ))) ) 
                                    { 
                                    __context__.SourceCodeLine = 6641;
                                    if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                        { 
                                        __context__.SourceCodeLine = 6643;
                                        Trace( "  Event is part of Today response\r\n") ; 
                                        } 
                                    
                                    __context__.SourceCodeLine = 6646;
                                    // ICOUNT is tested before it is incremented, so the largest
                                    // index written is 48. Once 48 events are stored, later events
                                    // in the response are skipped with no other effect.
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (ICOUNT < 48) ))) ) 
                                        { 
                                        __context__.SourceCodeLine = 6649;
                                        // CALENDARBLOCK gets 0 here and everywhere its result goes
                                        // into MEETINGEVENT. It gets 1 everywhere its result goes
                                        // into AUTOUPDATEMEETINGEVENT.
                                        SCALENDARBLOCK  .UpdateValue ( CALENDARBLOCK( __context__ , (ushort)( 0 ), SSTARTDATE, S24HRSTARTTIME, SENDDATE, S24HRENDTIME )  ) ; 
                                        __context__.SourceCodeLine = 6651;
                                        // Splits the result at the comma, with Left dropping the
                                        // comma that Remove includes. The same three-step split is
                                        // repeated after every CALENDARBLOCK call below.
                                        SSTARTBLOCK  .UpdateValue ( Functions.Remove ( "," , SCALENDARBLOCK )  ) ; 
                                        __context__.SourceCodeLine = 6652;
                                        SSTARTBLOCK  .UpdateValue ( Functions.Left ( SSTARTBLOCK ,  (int) ( (Functions.Length( SSTARTBLOCK ) - 1) ) )  ) ; 
                                        __context__.SourceCodeLine = 6653;
                                        SENDBLOCK  .UpdateValue ( SCALENDARBLOCK  ) ; 
                                        __context__.SourceCodeLine = 6656;
                                        // A block of exactly "0" on either side stops the event
                                        // from being stored. The comparison is on text, so it
                                        // matches only when CALENDARBLOCK writes zero as the
                                        // single character "0".
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( SSTARTBLOCK != "0" )) && Functions.TestForTrue ( Functions.BoolToInt( SENDBLOCK != "0" )) ))) ) 
                                            { 
                                            __context__.SourceCodeLine = 6661;
                                            // Overlap rule for type 1. With no event stored yet in
                                            // this response, the event is accepted. Otherwise it
                                            // is accepted only if the last stored event ended on
                                            // G_SDATETODAY and this event starts at or after that
                                            // end time.
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Length( SLASTENDDATE ) == 0))) ) 
                                                { 
                                                __context__.SourceCodeLine = 6665;
                                                if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 6667;
                                                    Trace( "  Do not have previous end date. OK to store.\r\n") ; 
                                                    } 
                                                
                                                __context__.SourceCodeLine = 6670;
                                                IOKTOSTORE = (ushort) ( 1 ) ; 
                                                } 
                                            
                                            else 
                                                { 
                                                __context__.SourceCodeLine = 6672;
                                                // If the last stored event ended on any date other
                                                // than G_SDATETODAY, IOKTOSTORE stays at the 0 set
                                                // by the Event reset. SLASTENDDATE is then never
                                                // updated again, so no later event in this response
                                                // is stored either.
                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (SLASTENDDATE == G_SDATETODAY))) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 6676;
                                                    if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                        { 
                                                        __context__.SourceCodeLine = 6678;
                                                        Trace( "  Have previous end date. Need to check for overlap.\r\n") ; 
                                                        } 
                                                    
                                                    __context__.SourceCodeLine = 6681;
                                                    // Times are compared as text. For values of equal
                                                    // width with leading zeros this matches clock order.
                                                    // A start of "10:30" after an end of "10:00" gives a
                                                    // positive result and is stored, while a start of
                                                    // "09:45" falls through both tests and is rejected
                                                    // as overlapping.
                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.CompareStrings( S24HRSTARTTIME , SLASTENDTIME ) > 0))) ) 
                                                        { 
                                                        __context__.SourceCodeLine = 6685;
                                                        if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                            { 
                                                            __context__.SourceCodeLine = 6687;
                                                            Trace( "  New event start time > previous start time. OK to store.\r\n") ; 
                                                            } 
                                                        
                                                        __context__.SourceCodeLine = 6690;
                                                        IOKTOSTORE = (ushort) ( 1 ) ; 
                                                        } 
                                                    
                                                    else 
                                                        { 
                                                        __context__.SourceCodeLine = 6692;
                                                        // A start exactly equal to the previous end, for
                                                        // example both "10:00", counts as back-to-back and
                                                        // is stored.
                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (S24HRSTARTTIME == SLASTENDTIME))) ) 
                                                            { 
                                                            __context__.SourceCodeLine = 6696;
                                                            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                                { 
                                                                __context__.SourceCodeLine = 6698;
                                                                Trace( "  New event start time = previous start time. OK to store.\r\n") ; 
                                                                } 
                                                            
                                                            __context__.SourceCodeLine = 6701;
                                                            IOKTOSTORE = (ushort) ( 1 ) ; 
                                                            } 
                                                        
                                                        else 
                                                            { 
                                                            // A rejected event leaves SLASTENDDATE and
                                                            // SLASTENDTIME unchanged, so the next event is still
                                                            // tested against the earlier end.
                                                            __context__.SourceCodeLine = 6705;
                                                            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                                { 
                                                                __context__.SourceCodeLine = 6707;
                                                                Trace( "  Not OK to store.\r\n") ; 
                                                                } 
                                                            
                                                            } 
                                                        
                                                        } 
                                                    
                                                    } 
                                                
                                                } 
                                            
                                            __context__.SourceCodeLine = 6713;
                                            // On acceptance, the end point is recorded before the
                                            // entry is written, so the following event is tested
                                            // against this one.
                                            if ( Functions.TestForTrue  ( ( IOKTOSTORE)) ) 
                                                { 
                                                __context__.SourceCodeLine = 6717;
                                                SLASTENDDATE  .UpdateValue ( SENDDATE  ) ; 
                                                __context__.SourceCodeLine = 6718;
                                                SLASTENDTIME  .UpdateValue ( S24HRENDTIME  ) ; 
                                                __context__.SourceCodeLine = 6720;
                                                // ICOUNT is incremented before use, so entries are
                                                // 1-based and the first accepted event goes into
                                                // MEETINGEVENT[1].
                                                ICOUNT = (ushort) ( (ICOUNT + 1) ) ; 
                                                __context__.SourceCodeLine = 6722;
                                                if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 6723;
                                                    Trace( "    Storing New Event:{0:d}\r\n" , (ushort)( ICOUNT )) ; 
                                                    } 
                                                
                                                __context__.SourceCodeLine = 6725;
                                                // Each field set here is overwritten from the parsed
                                                // values, so none of them keeps anything from an
                                                // entry left by an earlier schedule.
                                                MEETINGEVENT [ ICOUNT]. STARTDATE  .UpdateValue ( SSTARTDATE  ) ; 
                                                __context__.SourceCodeLine = 6726;
                                                MEETINGEVENT [ ICOUNT]. ENDDATE  .UpdateValue ( SENDDATE  ) ; 
                                                __context__.SourceCodeLine = 6727;
                                                MEETINGEVENT [ ICOUNT]. STARTTIME  .UpdateValue ( S24HRSTARTTIME  ) ; 
                                                __context__.SourceCodeLine = 6728;
                                                MEETINGEVENT [ ICOUNT]. ENDTIME  .UpdateValue ( S24HRENDTIME  ) ; 
                                                __context__.SourceCodeLine = 6729;
                                                MEETINGEVENT [ ICOUNT]. MEETINGID  .UpdateValue ( SMEETINGID  ) ; 
                                                __context__.SourceCodeLine = 6730;
                                                MEETINGEVENT [ ICOUNT]. RVMEETINGID  .UpdateValue ( SRVMEETINGID  ) ; 
                                                __context__.SourceCodeLine = 6731;
                                                MEETINGEVENT [ ICOUNT]. INSTANCEID  .UpdateValue ( SINSTANCEID  ) ; 
                                                __context__.SourceCodeLine = 6732;
                                                MEETINGEVENT [ ICOUNT]. ORGANIZER  .UpdateValue ( SORGANIZER  ) ; 
                                                __context__.SourceCodeLine = 6733;
                                                MEETINGEVENT [ ICOUNT]. SUBJECT  .UpdateValue ( SSUBJECT  ) ; 
                                                __context__.SourceCodeLine = 6734;
                                                MEETINGEVENT [ ICOUNT]. ISPRIVATE = (ushort) ( ITEMPISPRIVATE ) ; 
                                                __context__.SourceCodeLine = 6735;
                                                MEETINGEVENT [ ICOUNT]. ISEXCHANGEPRIVATE = (ushort) ( ITEMPISEXCHANGEPRIVATE ) ; 
                                                __context__.SourceCodeLine = 6736;
                                                MEETINGEVENT [ ICOUNT]. RECURRING = (ushort) ( IRECURRING ) ; 
                                                __context__.SourceCodeLine = 6738;
                                                // Atoi turns the block text into numbers; for "12"
                                                // and "18" the entry gets STARTBLOCK 12 and ENDBLOCK
                                                // 18.
                                                MEETINGEVENT [ ICOUNT]. STARTBLOCK = (ushort) ( Functions.Atoi( SSTARTBLOCK ) ) ; 
                                                __context__.SourceCodeLine = 6739;
                                                MEETINGEVENT [ ICOUNT]. ENDBLOCK = (ushort) ( Functions.Atoi( SENDBLOCK ) ) ; 
                                                } 
                                            
                                            } 
                                        
                                        else 
                                            { 
                                            __context__.SourceCodeLine = 6746;
                                            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                { 
                                                __context__.SourceCodeLine = 6748;
                                                Trace( "  0 was returned with StartEnd block. Do not store event.\r\n") ; 
                                                } 
                                            
                                            } 
                                        
                                        } 
                                    
                                    } 
                                
                                else 
                                    { 
                                    __context__.SourceCodeLine = 6753;
                                    // Auto-update response: events fill AUTOUPDATEMEETINGEVENT in
                                    // arrival order, with the same block check as type 1 but no
                                    // overlap test, so overlapping events are all kept.
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (IRESPONSETYPE == 5) ))) ) 
                                        { 
                                        __context__.SourceCodeLine = 6755;
                                        if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                            { 
                                            __context__.SourceCodeLine = 6757;
                                            Trace( "  Event is part of Auto Update response\r\n") ; 
                                            } 
                                        
                                        __context__.SourceCodeLine = 6760;
                                        // As with the type 1 cap, the count is checked before it
                                        // grows, so index 48 is the last one written.
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (IAUTOUPDATECOUNT < 48) ))) ) 
                                            { 
                                            __context__.SourceCodeLine = 6763;
                                            SCALENDARBLOCK  .UpdateValue ( CALENDARBLOCK( __context__ , (ushort)( 1 ), SSTARTDATE, S24HRSTARTTIME, SENDDATE, S24HRENDTIME )  ) ; 
                                            __context__.SourceCodeLine = 6765;
                                            SSTARTBLOCK  .UpdateValue ( Functions.Remove ( "," , SCALENDARBLOCK )  ) ; 
                                            __context__.SourceCodeLine = 6766;
                                            SSTARTBLOCK  .UpdateValue ( Functions.Left ( SSTARTBLOCK ,  (int) ( (Functions.Length( SSTARTBLOCK ) - 1) ) )  ) ; 
                                            __context__.SourceCodeLine = 6767;
                                            SENDBLOCK  .UpdateValue ( SCALENDARBLOCK  ) ; 
                                            __context__.SourceCodeLine = 6770;
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( SSTARTBLOCK != "0" )) && Functions.TestForTrue ( Functions.BoolToInt( SENDBLOCK != "0" )) ))) ) 
                                                { 
                                                __context__.SourceCodeLine = 6772;
                                                // Incremented only after both blocks pass, so a
                                                // rejected event leaves no gap in the list.
                                                IAUTOUPDATECOUNT = (ushort) ( (IAUTOUPDATECOUNT + 1) ) ; 
                                                __context__.SourceCodeLine = 6774;
                                                if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 6775;
                                                    Trace( "    Storing New AutoUpdate Event:{0:d}\r\n" , (ushort)( IAUTOUPDATECOUNT )) ; 
                                                    } 
                                                
                                                __context__.SourceCodeLine = 6777;
                                                AUTOUPDATEMEETINGEVENT [ IAUTOUPDATECOUNT]. STARTDATE  .UpdateValue ( SSTARTDATE  ) ; 
                                                __context__.SourceCodeLine = 6778;
                                                AUTOUPDATEMEETINGEVENT [ IAUTOUPDATECOUNT]. ENDDATE  .UpdateValue ( SENDDATE  ) ; 
                                                __context__.SourceCodeLine = 6779;
                                                AUTOUPDATEMEETINGEVENT [ IAUTOUPDATECOUNT]. STARTTIME  .UpdateValue ( S24HRSTARTTIME  ) ; 
                                                __context__.SourceCodeLine = 6780;
                                                AUTOUPDATEMEETINGEVENT [ IAUTOUPDATECOUNT]. ENDTIME  .UpdateValue ( S24HRENDTIME  ) ; 
                                                __context__.SourceCodeLine = 6781;
                                                AUTOUPDATEMEETINGEVENT [ IAUTOUPDATECOUNT]. MEETINGID  .UpdateValue ( SMEETINGID  ) ; 
                                                __context__.SourceCodeLine = 6782;
                                                AUTOUPDATEMEETINGEVENT [ IAUTOUPDATECOUNT]. RVMEETINGID  .UpdateValue ( SRVMEETINGID  ) ; 
                                                __context__.SourceCodeLine = 6783;
                                                AUTOUPDATEMEETINGEVENT [ IAUTOUPDATECOUNT]. INSTANCEID  .UpdateValue ( SINSTANCEID  ) ; 
                                                __context__.SourceCodeLine = 6784;
                                                AUTOUPDATEMEETINGEVENT [ IAUTOUPDATECOUNT]. ORGANIZER  .UpdateValue ( SORGANIZER  ) ; 
                                                __context__.SourceCodeLine = 6785;
                                                AUTOUPDATEMEETINGEVENT [ IAUTOUPDATECOUNT]. SUBJECT  .UpdateValue ( SSUBJECT  ) ; 
                                                __context__.SourceCodeLine = 6786;
                                                AUTOUPDATEMEETINGEVENT [ IAUTOUPDATECOUNT]. ISPRIVATE = (ushort) ( ITEMPISPRIVATE ) ; 
                                                __context__.SourceCodeLine = 6787;
                                                AUTOUPDATEMEETINGEVENT [ IAUTOUPDATECOUNT]. ISEXCHANGEPRIVATE = (ushort) ( ITEMPISEXCHANGEPRIVATE ) ; 
                                                __context__.SourceCodeLine = 6788;
                                                AUTOUPDATEMEETINGEVENT [ IAUTOUPDATECOUNT]. RECURRING = (ushort) ( IRECURRING ) ; 
                                                __context__.SourceCodeLine = 6790;
                                                AUTOUPDATEMEETINGEVENT [ IAUTOUPDATECOUNT]. STARTBLOCK = (ushort) ( Functions.Atoi( SSTARTBLOCK ) ) ; 
                                                __context__.SourceCodeLine = 6791;
                                                AUTOUPDATEMEETINGEVENT [ IAUTOUPDATECOUNT]. ENDBLOCK = (ushort) ( Functions.Atoi( SENDBLOCK ) ) ; 
                                                } 
                                            
                                            } 
                                        
                                        } 
                                    
                                    else 
                                        { 
                                        __context__.SourceCodeLine = 6795;
                                        // Next-reservation response: NEXTEVENT is taken from this
                                        // response's events.
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (IRESPONSETYPE == 3) ))) ) 
                                            { 
                                            __context__.SourceCodeLine = 6797;
                                            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                { 
                                                __context__.SourceCodeLine = 6799;
                                                Trace( "  Event is part of Next Reserv response\r\n") ; 
                                                } 
                                            
                                            __context__.SourceCodeLine = 6803;
                                            // Only the first event of a type 3 response is used;
                                            // IHAVENEXTEVENT blocks the rest.
                                            if ( Functions.TestForTrue  ( ( Functions.Not( IHAVENEXTEVENT ))) ) 
                                                { 
                                                __context__.SourceCodeLine = 6806;
                                                IHAVENEXTEVENT = (ushort) ( 1 ) ; 
                                                __context__.SourceCodeLine = 6809;
                                                // NEXTEVENT receives the IDs, dates, times,
                                                // organizer, subject and both private flags. The
                                                // recurring flag, the RV meeting ID and the blocks
                                                // are not copied into it.
                                                NEXTEVENT . MEETINGID  .UpdateValue ( SMEETINGID  ) ; 
                                                __context__.SourceCodeLine = 6810;
                                                NEXTEVENT . INSTANCEID  .UpdateValue ( SINSTANCEID  ) ; 
                                                __context__.SourceCodeLine = 6811;
                                                NEXTEVENT . STARTDATE  .UpdateValue ( SSTARTDATE  ) ; 
                                                __context__.SourceCodeLine = 6812;
                                                NEXTEVENT . STARTTIME  .UpdateValue ( S24HRSTARTTIME  ) ; 
                                                __context__.SourceCodeLine = 6813;
                                                NEXTEVENT . ENDDATE  .UpdateValue ( SENDDATE  ) ; 
                                                __context__.SourceCodeLine = 6814;
                                                NEXTEVENT . ENDTIME  .UpdateValue ( S24HRENDTIME  ) ; 
                                                __context__.SourceCodeLine = 6815;
                                                NEXTEVENT . ORGANIZER  .UpdateValue ( SORGANIZER  ) ; 
                                                __context__.SourceCodeLine = 6816;
                                                NEXTEVENT . SUBJECT  .UpdateValue ( SSUBJECT  ) ; 
                                                __context__.SourceCodeLine = 6817;
                                                NEXTEVENT . ISPRIVATE = (ushort) ( ITEMPISPRIVATE ) ; 
                                                __context__.SourceCodeLine = 6818;
                                                NEXTEVENT . ISEXCHANGEPRIVATE = (ushort) ( ITEMPISEXCHANGEPRIVATE ) ; 
                                                __context__.SourceCodeLine = 6820;
                                                // SENDFREEBUSYATTRIBUTEDATA is given the start date
                                                // and time of the event just taken as NEXTEVENT.
                                                SENDFREEBUSYATTRIBUTEDATA (  __context__ , SSTARTDATE, S24HRSTARTTIME) ; 
                                                } 
                                            
                                            } 
                                        
                                        else 
                                            { 
                                            __context__.SourceCodeLine = 6823;
                                            // First-appointment response. Unlike type 3, there is
                                            // no first-only guard. Every event overwrites
                                            // NEXTEVENT, so the last event in the response is the
                                            // one that remains. SENDFREEBUSYATTRIBUTEDATA is
                                            // called once per event.
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (IRESPONSETYPE == 4) ))) ) 
                                                { 
                                                __context__.SourceCodeLine = 6827;
                                                if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 6829;
                                                    Trace( "  Event is part of First Appt response\r\n") ; 
                                                    } 
                                                
                                                __context__.SourceCodeLine = 6832;
                                                __context__.SourceCodeLine = 6835;
                                                NEXTEVENT . MEETINGID  .UpdateValue ( SMEETINGID  ) ; 
                                                __context__.SourceCodeLine = 6836;
                                                NEXTEVENT . INSTANCEID  .UpdateValue ( SINSTANCEID  ) ; 
                                                __context__.SourceCodeLine = 6837;
                                                NEXTEVENT . STARTDATE  .UpdateValue ( SSTARTDATE  ) ; 
                                                __context__.SourceCodeLine = 6838;
                                                NEXTEVENT . STARTTIME  .UpdateValue ( S24HRSTARTTIME  ) ; 
                                                __context__.SourceCodeLine = 6839;
                                                NEXTEVENT . ENDDATE  .UpdateValue ( SENDDATE  ) ; 
                                                __context__.SourceCodeLine = 6840;
                                                NEXTEVENT . ENDTIME  .UpdateValue ( S24HRENDTIME  ) ; 
                                                __context__.SourceCodeLine = 6841;
                                                NEXTEVENT . ORGANIZER  .UpdateValue ( SORGANIZER  ) ; 
                                                __context__.SourceCodeLine = 6842;
                                                NEXTEVENT . SUBJECT  .UpdateValue ( SSUBJECT  ) ; 
                                                __context__.SourceCodeLine = 6843;
                                                NEXTEVENT . ISPRIVATE = (ushort) ( ITEMPISPRIVATE ) ; 
                                                __context__.SourceCodeLine = 6844;
                                                NEXTEVENT . ISEXCHANGEPRIVATE = (ushort) ( ITEMPISEXCHANGEPRIVATE ) ; 
                                                __context__.SourceCodeLine = 6846;
                                                SENDFREEBUSYATTRIBUTEDATA (  __context__ , SSTARTDATE, S24HRSTARTTIME) ; 
                                                } 
                                            
                                            else 
                                                { 
                                                __context__.SourceCodeLine = 6848;
                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (IRESPONSETYPE == 7) ))) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 6852;
                                                    if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                        { 
                                                        __context__.SourceCodeLine = 6854;
                                                        Trace( "  Event is IsPrivate response.\r\n") ; 
                                                        } 
                                                    
                                                    __context__.SourceCodeLine = 6858;
                                                    // Type 7 looks the event up in the main list by
                                                    // meeting ID only. ICOUNT here is a found index, not
                                                    // a count, and 0 means the event is not stored.
                                                    ICOUNT = (ushort) ( EVENTINDEX( __context__ , (ushort)( 0 ), (ushort)( 1 ), SMEETINGID ) ) ; 
                                                    __context__.SourceCodeLine = 6860;
                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (ICOUNT > 0) ))) ) 
                                                        { 
                                                        __context__.SourceCodeLine = 6863;
                                                        // The change flag is raised before the value is
                                                        // overwritten, because afterwards the two values
                                                        // always match.
                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( !(ITEMPISPRIVATE == MEETINGEVENT [ ICOUNT ] . ISPRIVATE) ))) ) 
                                                            { 
                                                            __context__.SourceCodeLine = 6865;
                                                            IISPRIVATEEVENTUPDATE = (ushort) ( 1 ) ; 
                                                            } 
                                                        
                                                        __context__.SourceCodeLine = 6869;
                                                        MEETINGEVENT [ ICOUNT]. ISPRIVATE = (ushort) ( ITEMPISPRIVATE ) ; 
                                                        } 
                                                    
                                                    __context__.SourceCodeLine = 6873;
                                                    // The auto-update list is touched only while
                                                    // AUTO_UPDATE_PROCESS_ACTIVE is set. In both lists,
                                                    // only ISPRIVATE is refreshed.
                                                    if ( Functions.TestForTrue  ( ( AUTO_UPDATE_PROCESS_ACTIVE  .Value)) ) 
                                                        { 
                                                        __context__.SourceCodeLine = 6875;
                                                        // IAUTOUPDATECOUNT is reused as a found index here;
                                                        // for type 7, nothing after the loop reads it.
                                                        IAUTOUPDATECOUNT = (ushort) ( EVENTINDEX( __context__ , (ushort)( 1 ), (ushort)( 1 ), SMEETINGID ) ) ; 
                                                        __context__.SourceCodeLine = 6877;
                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (IAUTOUPDATECOUNT > 0) ))) ) 
                                                            { 
                                                            __context__.SourceCodeLine = 6880;
                                                            AUTOUPDATEMEETINGEVENT [ IAUTOUPDATECOUNT]. ISPRIVATE = (ushort) ( ITEMPISPRIVATE ) ; 
                                                            } 
                                                        
                                                        } 
                                                    
                                                    } 
                                                
                                                else 
                                                    { 
                                                    __context__.SourceCodeLine = 6886;
                                                    // Push response: each event describes one change.
                                                    // The event is merged into the auto-update list
                                                    // first, when that process is active, and then into
                                                    // the main list and NEXTEVENT.
                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (IRESPONSETYPE == 2) ))) ) 
                                                        { 
                                                        __context__.SourceCodeLine = 6888;
                                                        if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                            { 
                                                            __context__.SourceCodeLine = 6890;
                                                            Trace( "  Event is part of Push response\r\n") ; 
                                                            __context__.SourceCodeLine = 6891;
                                                            Trace( "   Action:{0}\r\n" , SACTION ) ; 
                                                            } 
                                                        
                                                        __context__.SourceCodeLine = 6894;
                                                        // Incremented once for every pushed event that
                                                        // reaches its closing tag, so a push carrying three
                                                        // events adds 3.
                                                        PROCESSED_PUSH_RESPONSES  .Value = (ushort) ( (PROCESSED_PUSH_RESPONSES  .Value + 1) ) ; 
                                                        __context__.SourceCodeLine = 6895;
                                                        LAST_PROCESSED_PUSH_RESPONSE_DATETIME__DOLLAR__  .UpdateValue ( Functions.Date ( (int)( 1 ) ) + " " + Functions.Time ( )  ) ; 
                                                        __context__.SourceCodeLine = 6898;
                                                        // A reserve-now request is waiting for its meeting
                                                        // to come back through a push. The wait ends only
                                                        // when a pushed event carries the same meeting ID;
                                                        // other events leave the wait in place.
                                                        if ( Functions.TestForTrue  ( ( G_BRESERVENOWSUCCESSNEEDSCHED)) ) 
                                                            { 
                                                            __context__.SourceCodeLine = 6902;
                                                            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                                { 
                                                                __context__.SourceCodeLine = 6904;
                                                                Trace( "  Waiting for ReserveNow meeting to come down.\r\n") ; 
                                                                } 
                                                            
                                                            __context__.SourceCodeLine = 6908;
                                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (SMEETINGID == G_SRESERVENOWMEETINGID))) ) 
                                                                { 
                                                                __context__.SourceCodeLine = 6912;
                                                                if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                                    { 
                                                                    __context__.SourceCodeLine = 6914;
                                                                    Trace( "  This is the ReserveNow meeting.\r\n") ; 
                                                                    } 
                                                                
                                                                __context__.SourceCodeLine = 6917;
                                                                G_BRESERVENOWSUCCESSNEEDSCHED = (ushort) ( 0 ) ; 
                                                                __context__.SourceCodeLine = 6918;
                                                                G_SRESERVENOWMEETINGID  .UpdateValue ( ""  ) ; 
                                                                } 
                                                            
                                                            } 
                                                        
                                                        __context__.SourceCodeLine = 6923;
                                                        // Auto-update merge. Its reference day is
                                                        // G_SAUTOUPDATEDATE, where the main-list merge uses
                                                        // G_SDATETODAY. It never sets
                                                        // IEVENTROOMREQUESTCHANGE, so changes to this list
                                                        // alone do not trigger the follow-up calls.
                                                        if ( Functions.TestForTrue  ( ( AUTO_UPDATE_PROCESS_ACTIVE  .Value)) ) 
                                                            { 
                                                            __context__.SourceCodeLine = 6927;
                                                            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                                { 
                                                                __context__.SourceCodeLine = 6929;
                                                                Trace( "  AutoUpdate active. Processing event.\r\n") ; 
                                                                } 
                                                            
                                                            __context__.SourceCodeLine = 6932;
                                                            // Cleared for each pushed event. IAUTOUPDATECOUNT
                                                            // must start at 0, because the store step below uses
                                                            // it as the insert slot and skips storing while it
                                                            // is still 0.
                                                            INEEDDELETE = (ushort) ( 0 ) ; 
                                                            __context__.SourceCodeLine = 6933;
                                                            INEEDMOVE = (ushort) ( 0 ) ; 
                                                            __context__.SourceCodeLine = 6934;
                                                            IINBUSYRANGE = (ushort) ( 0 ) ; 
                                                            __context__.SourceCodeLine = 6935;
                                                            IAUTOUPDATEFOUNDINDEX = (ushort) ( 0 ) ; 
                                                            __context__.SourceCodeLine = 6936;
                                                            IAUTOUPDATECOUNT = (ushort) ( 0 ) ; 
                                                            __context__.SourceCodeLine = 6939;
                                                            // Meeting ID is the first lookup key. It is skipped
                                                            // when empty, so EVENTINDEX is never asked to match
                                                            // an empty meeting ID.
                                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( SMEETINGID ) > 0 ))) ) 
                                                                { 
                                                                __context__.SourceCodeLine = 6941;
                                                                if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                                    { 
                                                                    __context__.SourceCodeLine = 6943;
                                                                    Trace( "  Using MeetingID.\r\n") ; 
                                                                    } 
                                                                
                                                                __context__.SourceCodeLine = 6946;
                                                                IAUTOUPDATEFOUNDINDEX = (ushort) ( EVENTINDEX( __context__ , (ushort)( 1 ), (ushort)( 1 ), SMEETINGID ) ) ; 
                                                                } 
                                                            
                                                            __context__.SourceCodeLine = 6950;
                                                            // Instance ID is the fallback key. It is tried only
                                                            // when the meeting ID lookup found nothing or was
                                                            // skipped, and only when the instance ID itself is
                                                            // not empty. In every EVENTINDEX call, key kind 1
                                                            // goes with meeting IDs and 2 with instance IDs.
                                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt (IAUTOUPDATEFOUNDINDEX == 0) ) && Functions.TestForTrue ( Functions.BoolToInt (Functions.Length( SINSTANCEID ) > 0) ) ))) ) 
                                                                { 
                                                                __context__.SourceCodeLine = 6952;
                                                                if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                                    { 
                                                                    __context__.SourceCodeLine = 6954;
                                                                    Trace( "  Using InstanceID.\r\n") ; 
                                                                    } 
                                                                
                                                                __context__.SourceCodeLine = 6957;
                                                                IAUTOUPDATEFOUNDINDEX = (ushort) ( EVENTINDEX( __context__ , (ushort)( 1 ), (ushort)( 2 ), SINSTANCEID ) ) ; 
                                                                } 
                                                            
                                                            __context__.SourceCodeLine = 6962;
                                                            // Known event: it is removed, deleted when its new
                                                            // dates no longer cover the reference day, or moved
                                                            // when its times changed, and its fields are then
                                                            // rewritten.
                                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( IAUTOUPDATEFOUNDINDEX > 0 ))) ) 
                                                                { 
                                                                __context__.SourceCodeLine = 6968;
                                                                if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                                    { 
                                                                    __context__.SourceCodeLine = 6970;
                                                                    Trace( "  AutoUpdate Event already stored\r\n") ; 
                                                                    } 
                                                                
                                                                __context__.SourceCodeLine = 6974;
                                                                // An explicit Remove action takes the event out
                                                                // regardless of its dates.
                                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (SACTION == "Remove"))) ) 
                                                                    { 
                                                                    __context__.SourceCodeLine = 6978;
                                                                    if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                                        { 
                                                                        __context__.SourceCodeLine = 6980;
                                                                        Trace( "  AutoUpdate Removing event\r\n") ; 
                                                                        } 
                                                                    
                                                                    __context__.SourceCodeLine = 6986;
                                                                    // Closing the gap. When the entry is not the last
                                                                    // one, SHIFTEVENTS is called with "Up", the entry's
                                                                    // index and the current count, and then the count
                                                                    // drops by one. For index 2 of 5 the shift runs and
                                                                    // 4 entries remain. For index 5 of 5 the shift is
                                                                    // skipped and only the count drops.
                                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (IAUTOUPDATEFOUNDINDEX < G_IAUTOUPDATESTOREDEVENTCOUNT))) ) 
                                                                        { 
                                                                        __context__.SourceCodeLine = 6988;
                                                                        SHIFTEVENTS (  __context__ , (ushort)( 1 ), "Up", (ushort)( IAUTOUPDATEFOUNDINDEX ), (ushort)( G_IAUTOUPDATESTOREDEVENTCOUNT )) ; 
                                                                        __context__.SourceCodeLine = 6990;
                                                                        G_IAUTOUPDATESTOREDEVENTCOUNT = (ushort) ( (G_IAUTOUPDATESTOREDEVENTCOUNT - 1) ) ; 
                                                                        } 
                                                                    
                                                                    else 
                                                                        { 
                                                                        __context__.SourceCodeLine = 6995;
                                                                        G_IAUTOUPDATESTOREDEVENTCOUNT = (ushort) ( (G_IAUTOUPDATESTOREDEVENTCOUNT - 1) ) ; 
                                                                        } 
                                                                    
                                                                    } 
                                                                
                                                                else 
                                                                    { 
                                                                    __context__.SourceCodeLine = 7002;
                                                                    if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                                        { 
                                                                        __context__.SourceCodeLine = 7004;
                                                                        Trace( "  AutoUpdate Action not remove. Check event date/time\r\n") ; 
                                                                        } 
                                                                    
                                                                    __context__.SourceCodeLine = 7008;
                                                                    // Only the dates decide deletion. If both match the
                                                                    // stored entry, the range test is skipped and the
                                                                    // event can at most move.
                                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( SSTARTDATE != AUTOUPDATEMEETINGEVENT [ IAUTOUPDATEFOUNDINDEX ] . STARTDATE )) || Functions.TestForTrue ( Functions.BoolToInt( SENDDATE != AUTOUPDATEMEETINGEVENT [ IAUTOUPDATEFOUNDINDEX ] . ENDDATE )) ))) ) 
                                                                        { 
                                                                        __context__.SourceCodeLine = 7013;
                                                                        if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                                            { 
                                                                            __context__.SourceCodeLine = 7015;
                                                                            Trace( "  AutoUpdate Date has changed\r\n.") ; 
                                                                            } 
                                                                        
                                                                        __context__.SourceCodeLine = 7019;
                                                                        // Range test. The four nested checks each accept one
                                                                        // way the reference day can fall within the event:
                                                                        // on both start and end day, after the start and on
                                                                        // the end day, on the start day and before the end,
                                                                        // or strictly between. INEEDDELETE is set only when
                                                                        // all four fail. With DATETOINTEGER giving 10 for
                                                                        // the reference day, an event now running 8 to 9
                                                                        // fails all four and is deleted, while one running 9
                                                                        // to 11 passes the last.
                                                                        if ( !Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt (G_SAUTOUPDATEDATE == SSTARTDATE )) && Functions.TestForTrue ( Functions.BoolToInt (G_SAUTOUPDATEDATE == SENDDATE )) ))) ) 
                                                                            { 
                                                                            __context__.SourceCodeLine = 7023;
                                                                            if ( !Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt ( DATETOINTEGER( __context__ , G_SAUTOUPDATEDATE ) > DATETOINTEGER( __context__ , SSTARTDATE ) )) && Functions.TestForTrue ( Functions.BoolToInt (G_SAUTOUPDATEDATE == SENDDATE )) ))) ) 
                                                                                { 
                                                                                __context__.SourceCodeLine = 7027;
                                                                                if ( !Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt (G_SAUTOUPDATEDATE == SSTARTDATE )) && Functions.TestForTrue ( Functions.BoolToInt ( DATETOINTEGER( __context__ , G_SAUTOUPDATEDATE ) < DATETOINTEGER( __context__ , SENDDATE ) )) ))) ) 
                                                                                    { 
                                                                                    __context__.SourceCodeLine = 7031;
                                                                                    if ( !Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt ( DATETOINTEGER( __context__ , G_SAUTOUPDATEDATE ) > DATETOINTEGER( __context__ , SSTARTDATE ) )) && Functions.TestForTrue ( Functions.BoolToInt ( DATETOINTEGER( __context__ , G_SAUTOUPDATEDATE ) < DATETOINTEGER( __context__ , SENDDATE ) )) ))) ) 
                                                                                        { 
                                                                                        __context__.SourceCodeLine = 7039;
                                                                                        INEEDDELETE = (ushort) ( 1 ) ; 
                                                                                        } 
                                                                                    
                                                                                    } 
                                                                                
                                                                                } 
                                                                            
                                                                            } 
                                                                        
                                                                        } 
                                                                    
                                                                    __context__.SourceCodeLine = 7044;
                                                                    // Only an event that stays in the list is checked
                                                                    // for a time change.
                                                                    if ( Functions.TestForTrue  ( ( Functions.Not( INEEDDELETE ))) ) 
                                                                        { 
                                                                        __context__.SourceCodeLine = 7048;
                                                                        if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                                            { 
                                                                            __context__.SourceCodeLine = 7050;
                                                                            Trace( "  AutoUpdate Need to check time.\r\n") ; 
                                                                            } 
                                                                        
                                                                        __context__.SourceCodeLine = 7054;
                                                                        // A change to either the start time or the end time
                                                                        // marks the event for a move, although only the
                                                                        // start date and start time are passed to MOVEEVENT.
                                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( S24HRSTARTTIME != AUTOUPDATEMEETINGEVENT [ IAUTOUPDATEFOUNDINDEX ] . STARTTIME )) || Functions.TestForTrue ( Functions.BoolToInt( S24HRENDTIME != AUTOUPDATEMEETINGEVENT [ IAUTOUPDATEFOUNDINDEX ] . ENDTIME )) ))) ) 
                                                                            { 
                                                                            __context__.SourceCodeLine = 7059;
                                                                            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                                                { 
                                                                                __context__.SourceCodeLine = 7061;
                                                                                Trace( "  AutoUpdate Time has changed.\r\n") ; 
                                                                                } 
                                                                            
                                                                            __context__.SourceCodeLine = 7064;
                                                                            INEEDMOVE = (ushort) ( 1 ) ; 
                                                                            } 
                                                                        
                                                                        else 
                                                                            { 
                                                                            __context__.SourceCodeLine = 7070;
                                                                            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                                                { 
                                                                                __context__.SourceCodeLine = 7072;
                                                                                Trace( "  AutoUpdate Time has not changed. Just update event.\r\n") ; 
                                                                                } 
                                                                            
                                                                            } 
                                                                        
                                                                        } 
                                                                    
                                                                    __context__.SourceCodeLine = 7079;
                                                                    if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                                        { 
                                                                        __context__.SourceCodeLine = 7081;
                                                                        Trace( "  AutoUpdate NeedEventDelete:{0:d}\r\n" , (ushort)( INEEDDELETE )) ; 
                                                                        __context__.SourceCodeLine = 7082;
                                                                        Trace( "  AutoUpdate NeedEventMove:{0:d}\r\n" , (ushort)( INEEDMOVE )) ; 
                                                                        } 
                                                                    
                                                                    __context__.SourceCodeLine = 7086;
                                                                    // Deletion uses the same gap-closing step as an
                                                                    // explicit Remove.
                                                                    if ( Functions.TestForTrue  ( ( INEEDDELETE)) ) 
                                                                        { 
                                                                        __context__.SourceCodeLine = 7091;
                                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (IAUTOUPDATEFOUNDINDEX < G_IAUTOUPDATESTOREDEVENTCOUNT))) ) 
                                                                            { 
                                                                            __context__.SourceCodeLine = 7093;
                                                                            SHIFTEVENTS (  __context__ , (ushort)( 1 ), "Up", (ushort)( IAUTOUPDATEFOUNDINDEX ), (ushort)( G_IAUTOUPDATESTOREDEVENTCOUNT )) ; 
                                                                            __context__.SourceCodeLine = 7095;
                                                                            G_IAUTOUPDATESTOREDEVENTCOUNT = (ushort) ( (G_IAUTOUPDATESTOREDEVENTCOUNT - 1) ) ; 
                                                                            } 
                                                                        
                                                                        else 
                                                                            { 
                                                                            __context__.SourceCodeLine = 7100;
                                                                            G_IAUTOUPDATESTOREDEVENTCOUNT = (ushort) ( (G_IAUTOUPDATESTOREDEVENTCOUNT - 1) ) ; 
                                                                            } 
                                                                        
                                                                        } 
                                                                    
                                                                    else 
                                                                        { 
                                                                        __context__.SourceCodeLine = 7103;
                                                                        if ( Functions.TestForTrue  ( ( INEEDMOVE)) ) 
                                                                            { 
                                                                            __context__.SourceCodeLine = 7108;
                                                                            // With a single stored entry there is nowhere to
                                                                            // move it, so MOVEEVENT is called only when at least
                                                                            // two entries are stored.
                                                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (G_IAUTOUPDATESTOREDEVENTCOUNT > 1))) ) 
                                                                                { 
                                                                                __context__.SourceCodeLine = 7112;
                                                                                if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                                                    { 
                                                                                    __context__.SourceCodeLine = 7114;
                                                                                    Trace( "  AutoUpdate More than one event stored. Moving event.\r\n") ; 
                                                                                    } 
                                                                                
                                                                                __context__.SourceCodeLine = 7118;
                                                                                // MOVEEVENT returns the entry's new index. It
                                                                                // replaces the found index, so the field rewrite
                                                                                // below writes to the moved entry.
                                                                                IAUTOUPDATEFOUNDINDEX = (ushort) ( MOVEEVENT( __context__ , (ushort)( 1 ), (ushort)( IAUTOUPDATEFOUNDINDEX ), SSTARTDATE, S24HRSTARTTIME ) ) ; 
                                                                                } 
                                                                            
                                                                            else 
                                                                                { 
                                                                                __context__.SourceCodeLine = 7122;
                                                                                if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                                                    { 
                                                                                    __context__.SourceCodeLine = 7124;
                                                                                    Trace( "  AutoUpdate Only one event stored. No need to move event index.\r\n") ; 
                                                                                    } 
                                                                                
                                                                                } 
                                                                            
                                                                            } 
                                                                        
                                                                        } 
                                                                    
                                                                    __context__.SourceCodeLine = 7132;
                                                                    // Blocks are recomputed from the new dates and times
                                                                    // before the rewrite, using list selector 1.
                                                                    SCALENDARBLOCK  .UpdateValue ( CALENDARBLOCK( __context__ , (ushort)( 1 ), SSTARTDATE, S24HRSTARTTIME, SENDDATE, S24HRENDTIME )  ) ; 
                                                                    __context__.SourceCodeLine = 7134;
                                                                    SSTARTBLOCK  .UpdateValue ( Functions.Remove ( "," , SCALENDARBLOCK )  ) ; 
                                                                    __context__.SourceCodeLine = 7135;
                                                                    SSTARTBLOCK  .UpdateValue ( Functions.Left ( SSTARTBLOCK ,  (int) ( (Functions.Length( SSTARTBLOCK ) - 1) ) )  ) ; 
                                                                    __context__.SourceCodeLine = 7136;
                                                                    SENDBLOCK  .UpdateValue ( SCALENDARBLOCK  ) ; 
                                                                    __context__.SourceCodeLine = 7139;
                                                                    // If either block is "0", the fields at this index
                                                                    // are not rewritten.
                                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( SSTARTBLOCK != "0" )) && Functions.TestForTrue ( Functions.BoolToInt( SENDBLOCK != "0" )) ))) ) 
                                                                        { 
                                                                        __context__.SourceCodeLine = 7141;
                                                                        Trace( "    Updating AutoUpdate Event Data:{0:d}\r\n" , (ushort)( IAUTOUPDATEFOUNDINDEX )) ; 
                                                                        __context__.SourceCodeLine = 7143;
                                                                        // The rewrite covers dates, times, organizer,
                                                                        // subject, flags and blocks. The three ID fields are
                                                                        // left as they were found.
                                                                        AUTOUPDATEMEETINGEVENT [ IAUTOUPDATEFOUNDINDEX]. STARTDATE  .UpdateValue ( SSTARTDATE  ) ; 
                                                                        __context__.SourceCodeLine = 7144;
                                                                        AUTOUPDATEMEETINGEVENT [ IAUTOUPDATEFOUNDINDEX]. ENDDATE  .UpdateValue ( SENDDATE  ) ; 
                                                                        __context__.SourceCodeLine = 7145;
                                                                        AUTOUPDATEMEETINGEVENT [ IAUTOUPDATEFOUNDINDEX]. STARTTIME  .UpdateValue ( S24HRSTARTTIME  ) ; 
                                                                        __context__.SourceCodeLine = 7146;
                                                                        AUTOUPDATEMEETINGEVENT [ IAUTOUPDATEFOUNDINDEX]. ENDTIME  .UpdateValue ( S24HRENDTIME  ) ; 
                                                                        __context__.SourceCodeLine = 7147;
                                                                        AUTOUPDATEMEETINGEVENT [ IAUTOUPDATEFOUNDINDEX]. ORGANIZER  .UpdateValue ( SORGANIZER  ) ; 
                                                                        __context__.SourceCodeLine = 7148;
                                                                        AUTOUPDATEMEETINGEVENT [ IAUTOUPDATEFOUNDINDEX]. SUBJECT  .UpdateValue ( SSUBJECT  ) ; 
                                                                        __context__.SourceCodeLine = 7149;
                                                                        AUTOUPDATEMEETINGEVENT [ IAUTOUPDATEFOUNDINDEX]. ISPRIVATE = (ushort) ( ITEMPISPRIVATE ) ; 
                                                                        __context__.SourceCodeLine = 7150;
                                                                        AUTOUPDATEMEETINGEVENT [ IAUTOUPDATEFOUNDINDEX]. ISEXCHANGEPRIVATE = (ushort) ( ITEMPISEXCHANGEPRIVATE ) ; 
                                                                        __context__.SourceCodeLine = 7151;
                                                                        AUTOUPDATEMEETINGEVENT [ IAUTOUPDATEFOUNDINDEX]. RECURRING = (ushort) ( IRECURRING ) ; 
                                                                        __context__.SourceCodeLine = 7153;
                                                                        AUTOUPDATEMEETINGEVENT [ IAUTOUPDATEFOUNDINDEX]. STARTBLOCK = (ushort) ( Functions.Atoi( SSTARTBLOCK ) ) ; 
                                                                        __context__.SourceCodeLine = 7154;
                                                                        AUTOUPDATEMEETINGEVENT [ IAUTOUPDATEFOUNDINDEX]. ENDBLOCK = (ushort) ( Functions.Atoi( SENDBLOCK ) ) ; 
                                                                        } 
                                                                    
                                                                    } 
                                                                
                                                                } 
                                                            
                                                            else 
                                                                { 
                                                                __context__.SourceCodeLine = 7163;
                                                                if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                                    { 
                                                                    __context__.SourceCodeLine = 7165;
                                                                    Trace( "  AutoUpdate Event not stored.\r\n") ; 
                                                                    } 
                                                                
                                                                __context__.SourceCodeLine = 7169;
                                                                // Event not yet stored. A Remove for it needs no
                                                                // work. Any other action adds the event only if it
                                                                // covers the reference day.
                                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (SACTION != "Remove"))) ) 
                                                                    { 
                                                                    __context__.SourceCodeLine = 7173;
                                                                    if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                                        { 
                                                                        __context__.SourceCodeLine = 7175;
                                                                        Trace( "  AutoUpdate Action not remove. Look at start/end dates.\r\n") ; 
                                                                        } 
                                                                    
                                                                    __context__.SourceCodeLine = 7180;
                                                                    // Same four-case range test as for stored events,
                                                                    // but it sets IINBUSYRANGE instead of INEEDDELETE.
                                                                    // Here the after-start checks compare the raw date
                                                                    // text with CompareStrings, while the before-end
                                                                    // checks go through DATETOINTEGER.
                                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt (G_SAUTOUPDATEDATE == SSTARTDATE) ) && Functions.TestForTrue ( Functions.BoolToInt (G_SAUTOUPDATEDATE == SENDDATE) ) ))) ) 
                                                                        { 
                                                                        __context__.SourceCodeLine = 7183;
                                                                        IINBUSYRANGE = (ushort) ( 1 ) ; 
                                                                        } 
                                                                    
                                                                    else 
                                                                        { 
                                                                        __context__.SourceCodeLine = 7185;
                                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt (Functions.CompareStrings( G_SAUTOUPDATEDATE , SSTARTDATE ) > 0) ) && Functions.TestForTrue ( Functions.BoolToInt (G_SAUTOUPDATEDATE == SENDDATE) ) ))) ) 
                                                                            { 
                                                                            __context__.SourceCodeLine = 7188;
                                                                            IINBUSYRANGE = (ushort) ( 1 ) ; 
                                                                            } 
                                                                        
                                                                        else 
                                                                            { 
                                                                            __context__.SourceCodeLine = 7190;
                                                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt (G_SAUTOUPDATEDATE == SSTARTDATE) ) && Functions.TestForTrue ( Functions.BoolToInt ( DATETOINTEGER( __context__ , G_SAUTOUPDATEDATE ) < DATETOINTEGER( __context__ , SENDDATE ) ) ) ))) ) 
                                                                                { 
                                                                                __context__.SourceCodeLine = 7193;
                                                                                IINBUSYRANGE = (ushort) ( 1 ) ; 
                                                                                } 
                                                                            
                                                                            else 
                                                                                { 
                                                                                __context__.SourceCodeLine = 7195;
                                                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt (Functions.CompareStrings( G_SAUTOUPDATEDATE , SSTARTDATE ) > 0) ) && Functions.TestForTrue ( Functions.BoolToInt ( DATETOINTEGER( __context__ , G_SAUTOUPDATEDATE ) < DATETOINTEGER( __context__ , SENDDATE ) ) ) ))) ) 
                                                                                    { 
                                                                                    __context__.SourceCodeLine = 7198;
                                                                                    IINBUSYRANGE = (ushort) ( 1 ) ; 
                                                                                    } 
                                                                                
                                                                                } 
                                                                            
                                                                            } 
                                                                        
                                                                        } 
                                                                    
                                                                    __context__.SourceCodeLine = 7201;
                                                                    if ( Functions.TestForTrue  ( ( IINBUSYRANGE)) ) 
                                                                        { 
                                                                        __context__.SourceCodeLine = 7203;
                                                                        if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                                            { 
                                                                            __context__.SourceCodeLine = 7205;
                                                                            Trace( "  AutoUpdate Current date falls within event start/end. Adding event.\r\n") ; 
                                                                            } 
                                                                        
                                                                        __context__.SourceCodeLine = 7211;
                                                                        // Inserting into an empty list takes slot 1.
                                                                        // Otherwise EVENTINSERTINDEX picks the slot from the
                                                                        // event's start date and start time.
                                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (G_IAUTOUPDATESTOREDEVENTCOUNT == 0) ))) 
                                                                            { 
                                                                            __context__.SourceCodeLine = 7215;
                                                                            G_IAUTOUPDATESTOREDEVENTCOUNT = (ushort) ( (G_IAUTOUPDATESTOREDEVENTCOUNT + 1) ) ; 
                                                                            __context__.SourceCodeLine = 7216;
                                                                            IAUTOUPDATECOUNT = (ushort) ( G_IAUTOUPDATESTOREDEVENTCOUNT ) ; 
                                                                            } 
                                                                        
                                                                        else 
                                                                            { 
                                                                            __context__.SourceCodeLine = 7223;
                                                                            IAUTOUPDATECOUNT = (ushort) ( EVENTINSERTINDEX( __context__ , (ushort)( 1 ), SSTARTDATE, S24HRSTARTTIME ) ) ; 
                                                                            __context__.SourceCodeLine = 7226;
                                                                            // Entries from the slot to the end are shifted down
                                                                            // one place to make room. A slot past the current
                                                                            // count, such as 4 when 3 are stored, needs no
                                                                            // shift, and the event is appended. The count grows
                                                                            // by one either way, before the entry is written
                                                                            // below.
                                                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (IAUTOUPDATECOUNT <= G_IAUTOUPDATESTOREDEVENTCOUNT))) ) 
                                                                                { 
                                                                                __context__.SourceCodeLine = 7230;
                                                                                SHIFTEVENTS (  __context__ , (ushort)( 1 ), "Down", (ushort)( IAUTOUPDATECOUNT ), (ushort)( G_IAUTOUPDATESTOREDEVENTCOUNT )) ; 
                                                                                } 
                                                                            
                                                                            __context__.SourceCodeLine = 7234;
                                                                            G_IAUTOUPDATESTOREDEVENTCOUNT = (ushort) ( (G_IAUTOUPDATESTOREDEVENTCOUNT + 1) ) ; 
                                                                            } 
                                                                        
                                                                        } 
                                                                    
                                                                    else 
                                                                        { 
                                                                        __context__.SourceCodeLine = 7239;
                                                                        if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                                            { 
                                                                            __context__.SourceCodeLine = 7241;
                                                                            Trace( "  AutoUpdate Current date does NOT fall within event start/end. Do nothing.\r\n") ; 
                                                                            } 
                                                                        
                                                                        } 
                                                                    
                                                                    } 
                                                                
                                                                __context__.SourceCodeLine = 7247;
                                                                // IAUTOUPDATECOUNT is still 0 here unless a slot was
                                                                // opened above. An event outside the range, or a
                                                                // Remove of an event not in the list, therefore
                                                                // stores nothing.
                                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (IAUTOUPDATECOUNT > 0) ))) 
                                                                    { 
                                                                    __context__.SourceCodeLine = 7252;
                                                                    SCALENDARBLOCK  .UpdateValue ( CALENDARBLOCK( __context__ , (ushort)( 1 ), SSTARTDATE, S24HRSTARTTIME, SENDDATE, S24HRENDTIME )  ) ; 
                                                                    __context__.SourceCodeLine = 7254;
                                                                    SSTARTBLOCK  .UpdateValue ( Functions.Remove ( "," , SCALENDARBLOCK )  ) ; 
                                                                    __context__.SourceCodeLine = 7255;
                                                                    SSTARTBLOCK  .UpdateValue ( Functions.Left ( SSTARTBLOCK ,  (int) ( (Functions.Length( SSTARTBLOCK ) - 1) ) )  ) ; 
                                                                    __context__.SourceCodeLine = 7256;
                                                                    SENDBLOCK  .UpdateValue ( SCALENDARBLOCK  ) ; 
                                                                    __context__.SourceCodeLine = 7259;
                                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( SSTARTBLOCK != "0" )) && Functions.TestForTrue ( Functions.BoolToInt( SENDBLOCK != "0" )) ))) ) 
                                                                        { 
                                                                        __context__.SourceCodeLine = 7261;
                                                                        if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                                            { 
                                                                            __context__.SourceCodeLine = 7262;
                                                                            Trace( "    AutoUpdate Storing New AutoUpdate Event:{0:d}\r\n" , (ushort)( IAUTOUPDATECOUNT )) ; 
                                                                            } 
                                                                        
                                                                        __context__.SourceCodeLine = 7264;
                                                                        AUTOUPDATEMEETINGEVENT [ IAUTOUPDATECOUNT]. STARTDATE  .UpdateValue ( SSTARTDATE  ) ; 
                                                                        __context__.SourceCodeLine = 7265;
                                                                        AUTOUPDATEMEETINGEVENT [ IAUTOUPDATECOUNT]. ENDDATE  .UpdateValue ( SENDDATE  ) ; 
                                                                        __context__.SourceCodeLine = 7266;
                                                                        AUTOUPDATEMEETINGEVENT [ IAUTOUPDATECOUNT]. STARTTIME  .UpdateValue ( S24HRSTARTTIME  ) ; 
                                                                        __context__.SourceCodeLine = 7267;
                                                                        AUTOUPDATEMEETINGEVENT [ IAUTOUPDATECOUNT]. ENDTIME  .UpdateValue ( S24HRENDTIME  ) ; 
                                                                        __context__.SourceCodeLine = 7268;
                                                                        AUTOUPDATEMEETINGEVENT [ IAUTOUPDATECOUNT]. MEETINGID  .UpdateValue ( SMEETINGID  ) ; 
                                                                        __context__.SourceCodeLine = 7269;
                                                                        AUTOUPDATEMEETINGEVENT [ IAUTOUPDATECOUNT]. RVMEETINGID  .UpdateValue ( SRVMEETINGID  ) ; 
                                                                        __context__.SourceCodeLine = 7270;
                                                                        AUTOUPDATEMEETINGEVENT [ IAUTOUPDATECOUNT]. INSTANCEID  .UpdateValue ( SINSTANCEID  ) ; 
                                                                        __context__.SourceCodeLine = 7271;
                                                                        AUTOUPDATEMEETINGEVENT [ IAUTOUPDATECOUNT]. ORGANIZER  .UpdateValue ( SORGANIZER  ) ; 
                                                                        __context__.SourceCodeLine = 7272;
                                                                        AUTOUPDATEMEETINGEVENT [ IAUTOUPDATECOUNT]. SUBJECT  .UpdateValue ( SSUBJECT  ) ; 
                                                                        __context__.SourceCodeLine = 7273;
                                                                        AUTOUPDATEMEETINGEVENT [ IAUTOUPDATECOUNT]. ISPRIVATE = (ushort) ( ITEMPISPRIVATE ) ; 
                                                                        __context__.SourceCodeLine = 7274;
                                                                        AUTOUPDATEMEETINGEVENT [ IAUTOUPDATECOUNT]. ISEXCHANGEPRIVATE = (ushort) ( ITEMPISEXCHANGEPRIVATE ) ; 
                                                                        __context__.SourceCodeLine = 7275;
                                                                        AUTOUPDATEMEETINGEVENT [ IAUTOUPDATECOUNT]. RECURRING = (ushort) ( IRECURRING ) ; 
                                                                        __context__.SourceCodeLine = 7277;
                                                                        AUTOUPDATEMEETINGEVENT [ IAUTOUPDATECOUNT]. STARTBLOCK = (ushort) ( Functions.Atoi( SSTARTBLOCK ) ) ; 
                                                                        __context__.SourceCodeLine = 7278;
                                                                        AUTOUPDATEMEETINGEVENT [ IAUTOUPDATECOUNT]. ENDBLOCK = (ushort) ( Functions.Atoi( SENDBLOCK ) ) ; 
                                                                        } 
                                                                    
                                                                    } 
                                                                
                                                                } 
                                                            
                                                            }
                                                        
                                                        __context__.SourceCodeLine = 7288;
                                                        // Main-list merge. The decision flags are cleared
                                                        // again so that values left by the auto-update merge
                                                        // cannot affect it. ICOUNT is set to 0 because it
                                                        // serves as the insert slot below.
                                                        INEEDDELETE = (ushort) ( 0 ) ; 
                                                        __context__.SourceCodeLine = 7289;
                                                        INEEDMOVE = (ushort) ( 0 ) ; 
                                                        __context__.SourceCodeLine = 7290;
                                                        IINBUSYRANGE = (ushort) ( 0 ) ; 
                                                        __context__.SourceCodeLine = 7291;
                                                        IFOUNDINDEX = (ushort) ( 0 ) ; 
                                                        __context__.SourceCodeLine = 7292;
                                                        ICOUNT = (ushort) ( 0 ) ; 
                                                        __context__.SourceCodeLine = 7295;
                                                        // Lookup keys follow the same order as in the
                                                        // auto-update merge: meeting ID first, and instance
                                                        // ID only if that finds nothing.
                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( SMEETINGID ) > 0 ))) ) 
                                                            { 
                                                            __context__.SourceCodeLine = 7297;
                                                            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                                { 
                                                                __context__.SourceCodeLine = 7299;
                                                                Trace( "  Using MeetingID.\r\n") ; 
                                                                } 
                                                            
                                                            __context__.SourceCodeLine = 7302;
                                                            IFOUNDINDEX = (ushort) ( EVENTINDEX( __context__ , (ushort)( 0 ), (ushort)( 1 ), SMEETINGID ) ) ; 
                                                            } 
                                                        
                                                        __context__.SourceCodeLine = 7306;
                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt (IFOUNDINDEX == 0) ) && Functions.TestForTrue ( Functions.BoolToInt (Functions.Length( SINSTANCEID ) > 0) ) ))) ) 
                                                            { 
                                                            __context__.SourceCodeLine = 7308;
                                                            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                                { 
                                                                __context__.SourceCodeLine = 7310;
                                                                Trace( "  Using InstanceID.\r\n") ; 
                                                                } 
                                                            
                                                            __context__.SourceCodeLine = 7313;
                                                            IFOUNDINDEX = (ushort) ( EVENTINDEX( __context__ , (ushort)( 0 ), (ushort)( 2 ), SINSTANCEID ) ) ; 
                                                            } 
                                                        
                                                        __context__.SourceCodeLine = 7317;
                                                        // NEXTEVENT is checked before the main list, whether
                                                        // or not the event is stored there. A stored ID
                                                        // matches only when it is not empty, so an event
                                                        // without an instance ID cannot match an empty
                                                        // NEXTEVENT.INSTANCEID.
                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( Functions.TestForTrue ( Functions.BoolToInt (Functions.Length( NEXTEVENT . MEETINGID ) > 0) ) && Functions.TestForTrue ( Functions.BoolToInt (SMEETINGID == NEXTEVENT . MEETINGID ) ) ) ) || Functions.TestForTrue ( Functions.BoolToInt( Functions.TestForTrue ( Functions.BoolToInt (Functions.Length( NEXTEVENT . INSTANCEID ) > 0) ) && Functions.TestForTrue ( Functions.BoolToInt (SINSTANCEID == NEXTEVENT . INSTANCEID ) ) ) ) ))) ) 
                                                            { 
                                                            __context__.SourceCodeLine = 7322;
                                                            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                                { 
                                                                __context__.SourceCodeLine = 7324;
                                                                Trace( "  Event is stored NextMeeting.\r\n") ; 
                                                                } 
                                                            
                                                            __context__.SourceCodeLine = 7327;
                                                            // Any match counts as a change, even when the start
                                                            // turns out to be unchanged, so the room status is
                                                            // rechecked after the loop.
                                                            INEXTEVENTCHANGED = (ushort) ( 1 ) ; 
                                                            __context__.SourceCodeLine = 7330;
                                                            // Removing the next meeting empties NEXTEVENT and
                                                            // raises G_BNEEDFIRSTAPPTREQUEST. Nothing in this
                                                            // method reads that flag.
                                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (SACTION == "Remove"))) ) 
                                                                { 
                                                                __context__.SourceCodeLine = 7334;
                                                                if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                                    { 
                                                                    __context__.SourceCodeLine = 7336;
                                                                    Trace( "  Action is remove. Clearing NextMeeting\r\n") ; 
                                                                    } 
                                                                
                                                                __context__.SourceCodeLine = 7339;
                                                                NEXTEVENT . MEETINGID  .UpdateValue ( ""  ) ; 
                                                                __context__.SourceCodeLine = 7340;
                                                                NEXTEVENT . INSTANCEID  .UpdateValue ( ""  ) ; 
                                                                __context__.SourceCodeLine = 7341;
                                                                NEXTEVENT . STARTDATE  .UpdateValue ( ""  ) ; 
                                                                __context__.SourceCodeLine = 7342;
                                                                NEXTEVENT . STARTTIME  .UpdateValue ( ""  ) ; 
                                                                __context__.SourceCodeLine = 7343;
                                                                NEXTEVENT . ENDDATE  .UpdateValue ( ""  ) ; 
                                                                __context__.SourceCodeLine = 7344;
                                                                NEXTEVENT . ENDTIME  .UpdateValue ( ""  ) ; 
                                                                __context__.SourceCodeLine = 7345;
                                                                NEXTEVENT . ORGANIZER  .UpdateValue ( ""  ) ; 
                                                                __context__.SourceCodeLine = 7346;
                                                                NEXTEVENT . SUBJECT  .UpdateValue ( ""  ) ; 
                                                                __context__.SourceCodeLine = 7347;
                                                                NEXTEVENT . ISPRIVATE = (ushort) ( 0 ) ; 
                                                                __context__.SourceCodeLine = 7348;
                                                                NEXTEVENT . ISEXCHANGEPRIVATE = (ushort) ( 0 ) ; 
                                                                __context__.SourceCodeLine = 7350;
                                                                // Same flag as for a removal: NEXTEVENT is now
                                                                // empty, whichever way it was cleared.
                                                                G_BNEEDFIRSTAPPTREQUEST = (ushort) ( 1 ) ; 
                                                                } 
                                                            
                                                            else 
                                                                { 
                                                                __context__.SourceCodeLine = 7356;
                                                                if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                                    { 
                                                                    __context__.SourceCodeLine = 7358;
                                                                    Trace( "  Action not remove.\r\n") ; 
                                                                    } 
                                                                
                                                                __context__.SourceCodeLine = 7362;
                                                                // Only the start date and start time are compared; a
                                                                // change to the end alone leaves NEXTEVENT as it
                                                                // was. A changed start clears NEXTEVENT. The
                                                                // not-stored branch below may then take this event
                                                                // back as NEXTEVENT with its new start, which
                                                                // happens when the event is not in the main list,
                                                                // does not cover today and starts after today.
                                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( SSTARTDATE != NEXTEVENT . STARTDATE )) || Functions.TestForTrue ( Functions.BoolToInt( S24HRSTARTTIME != NEXTEVENT . STARTTIME )) ))) ) 
                                                                    { 
                                                                    __context__.SourceCodeLine = 7366;
                                                                    if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                                        { 
                                                                        __context__.SourceCodeLine = 7368;
                                                                        Trace( "  Event Date/Time has changed. Clear the NextEvent data.\r\n") ; 
                                                                        __context__.SourceCodeLine = 7369;
                                                                        Trace( "   EventStartDate: {0}\r\n" , SSTARTDATE ) ; 
                                                                        __context__.SourceCodeLine = 7370;
                                                                        Trace( "   NextEvent.StartDate: {0}\r\n" , NEXTEVENT . STARTDATE ) ; 
                                                                        __context__.SourceCodeLine = 7371;
                                                                        Trace( "   EventStartTime: {0}\r\n" , S24HRSTARTTIME ) ; 
                                                                        __context__.SourceCodeLine = 7372;
                                                                        Trace( "   NextEvent.StartTime: {0}\r\n" , NEXTEVENT . STARTTIME ) ; 
                                                                        } 
                                                                    
                                                                    __context__.SourceCodeLine = 7375;
                                                                    NEXTEVENT . MEETINGID  .UpdateValue ( ""  ) ; 
                                                                    __context__.SourceCodeLine = 7376;
                                                                    NEXTEVENT . INSTANCEID  .UpdateValue ( ""  ) ; 
                                                                    __context__.SourceCodeLine = 7377;
                                                                    NEXTEVENT . STARTDATE  .UpdateValue ( ""  ) ; 
                                                                    __context__.SourceCodeLine = 7378;
                                                                    NEXTEVENT . STARTTIME  .UpdateValue ( ""  ) ; 
                                                                    __context__.SourceCodeLine = 7379;
                                                                    NEXTEVENT . ENDDATE  .UpdateValue ( ""  ) ; 
                                                                    __context__.SourceCodeLine = 7380;
                                                                    NEXTEVENT . ENDTIME  .UpdateValue ( ""  ) ; 
                                                                    __context__.SourceCodeLine = 7381;
                                                                    NEXTEVENT . ORGANIZER  .UpdateValue ( ""  ) ; 
                                                                    __context__.SourceCodeLine = 7382;
                                                                    NEXTEVENT . SUBJECT  .UpdateValue ( ""  ) ; 
                                                                    __context__.SourceCodeLine = 7383;
                                                                    NEXTEVENT . ISPRIVATE = (ushort) ( 0 ) ; 
                                                                    __context__.SourceCodeLine = 7384;
                                                                    NEXTEVENT . ISEXCHANGEPRIVATE = (ushort) ( 0 ) ; 
                                                                    __context__.SourceCodeLine = 7386;
                                                                    G_BNEEDFIRSTAPPTREQUEST = (ushort) ( 1 ) ; 
                                                                    } 
                                                                
                                                                else 
                                                                    { 
                                                                    __context__.SourceCodeLine = 7390;
                                                                    if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                                        { 
                                                                        __context__.SourceCodeLine = 7392;
                                                                        Trace( "  Event Date/Time has not changed.\r\n") ; 
                                                                        } 
                                                                    
                                                                    } 
                                                                
                                                                } 
                                                            
                                                            } 
                                                        
                                                        else 
                                                            { 
                                                            __context__.SourceCodeLine = 7400;
                                                            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                                { 
                                                                __context__.SourceCodeLine = 7402;
                                                                Trace( "  Event is not stored NextMeeting.\r\n") ; 
                                                                __context__.SourceCodeLine = 7403;
                                                                Trace( "   Current:\r\n") ; 
                                                                __context__.SourceCodeLine = 7404;
                                                                Trace( "    NextEvent.MeetingID:{0}\r\n" , NEXTEVENT.MEETINGID ) ; 
                                                                __context__.SourceCodeLine = 7405;
                                                                Trace( "    NextEvent.InstanceID:{0}\r\n" , NEXTEVENT.INSTANCEID ) ; 
                                                                __context__.SourceCodeLine = 7406;
                                                                Trace( "    NextEvent.StartDate:{0}\r\n" , NEXTEVENT.STARTDATE ) ; 
                                                                __context__.SourceCodeLine = 7407;
                                                                Trace( "    NextEvent.StartTime:{0}\r\n" , NEXTEVENT.STARTTIME ) ; 
                                                                } 
                                                            
                                                            } 
                                                        
                                                        __context__.SourceCodeLine = 7412;
                                                        // Known event in the main list. It follows the same
                                                        // remove, delete, move and rewrite sequence as the
                                                        // auto-update merge, with G_SDATETODAY as the
                                                        // reference day and G_ISTOREDEVENTCOUNT as the
                                                        // count. Each step that changes the list raises
                                                        // IEVENTROOMREQUESTCHANGE.
                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (IFOUNDINDEX > 0) ))) 
                                                            { 
                                                            __context__.SourceCodeLine = 7418;
                                                            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                                { 
                                                                __context__.SourceCodeLine = 7420;
                                                                Trace( "  Event already stored\r\n") ; 
                                                                } 
                                                            
                                                            __context__.SourceCodeLine = 7424;
                                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (SACTION == "Remove"))) ) 
                                                                { 
                                                                __context__.SourceCodeLine = 7428;
                                                                if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                                    { 
                                                                    __context__.SourceCodeLine = 7430;
                                                                    Trace( "  Removing event\r\n") ; 
                                                                    } 
                                                                
                                                                __context__.SourceCodeLine = 7433;
                                                                IEVENTROOMREQUESTCHANGE = (ushort) ( 1 ) ; 
                                                                __context__.SourceCodeLine = 7438;
                                                                // Same gap-closing step as in the auto-update merge,
                                                                // here with list selector 0.
                                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (IFOUNDINDEX < G_ISTOREDEVENTCOUNT))) ) 
                                                                    { 
                                                                    __context__.SourceCodeLine = 7440;
                                                                    SHIFTEVENTS (  __context__ , (ushort)( 0 ), "Up", (ushort)( IFOUNDINDEX ), (ushort)( G_ISTOREDEVENTCOUNT )) ; 
                                                                    __context__.SourceCodeLine = 7442;
                                                                    G_ISTOREDEVENTCOUNT = (ushort) ( (G_ISTOREDEVENTCOUNT - 1) ) ; 
                                                                    } 
                                                                
                                                                else 
                                                                    { 
                                                                    __context__.SourceCodeLine = 7447;
                                                                    G_ISTOREDEVENTCOUNT = (ushort) ( (G_ISTOREDEVENTCOUNT - 1) ) ; 
                                                                    } 
                                                                
                                                                } 
                                                            
                                                            else 
                                                                { 
                                                                __context__.SourceCodeLine = 7454;
                                                                if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                                    { 
                                                                    __context__.SourceCodeLine = 7456;
                                                                    Trace( "  Action not remove. Check event date/time\r\n") ; 
                                                                    } 
                                                                
                                                                __context__.SourceCodeLine = 7460;
                                                                // A changed date marks the list as changed even when
                                                                // the event stays, because its entry is rewritten
                                                                // below.
                                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( SSTARTDATE != MEETINGEVENT [ IFOUNDINDEX ] . STARTDATE )) || Functions.TestForTrue ( Functions.BoolToInt( SENDDATE != MEETINGEVENT [ IFOUNDINDEX ] . ENDDATE )) ))) ) 
                                                                    { 
                                                                    __context__.SourceCodeLine = 7465;
                                                                    if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                                        { 
                                                                        __context__.SourceCodeLine = 7467;
                                                                        Trace( "  Date has changed\r\n.") ; 
                                                                        } 
                                                                    
                                                                    __context__.SourceCodeLine = 7470;
                                                                    IEVENTROOMREQUESTCHANGE = (ushort) ( 1 ) ; 
                                                                    __context__.SourceCodeLine = 7474;
                                                                    // Same four-case test as in the auto-update merge,
                                                                    // but against G_SDATETODAY. If all four fail, today
                                                                    // is no longer within the event and it is deleted.
                                                                    if ( !Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt (G_SDATETODAY == SSTARTDATE )) && Functions.TestForTrue ( Functions.BoolToInt (G_SDATETODAY == SENDDATE )) ))) ) 
                                                                        { 
                                                                        __context__.SourceCodeLine = 7478;
                                                                        if ( !Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt ( DATETOINTEGER( __context__ , G_SDATETODAY ) > DATETOINTEGER( __context__ , SSTARTDATE ) )) && Functions.TestForTrue ( Functions.BoolToInt (G_SDATETODAY == SENDDATE )) ))) ) 
                                                                            { 
                                                                            __context__.SourceCodeLine = 7482;
                                                                            if ( !Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt (G_SDATETODAY == SSTARTDATE )) && Functions.TestForTrue ( Functions.BoolToInt ( DATETOINTEGER( __context__ , G_SDATETODAY ) < DATETOINTEGER( __context__ , SENDDATE ) )) ))) ) 
                                                                                { 
                                                                                __context__.SourceCodeLine = 7486;
                                                                                if ( !Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt ( DATETOINTEGER( __context__ , G_SDATETODAY ) > DATETOINTEGER( __context__ , SSTARTDATE ) )) && Functions.TestForTrue ( Functions.BoolToInt ( DATETOINTEGER( __context__ , G_SDATETODAY ) < DATETOINTEGER( __context__ , SENDDATE ) )) ))) ) 
                                                                                    { 
                                                                                    __context__.SourceCodeLine = 7494;
                                                                                    INEEDDELETE = (ushort) ( 1 ) ; 
                                                                                    } 
                                                                                
                                                                                } 
                                                                            
                                                                            } 
                                                                        
                                                                        } 
                                                                    
                                                                    } 
                                                                
                                                                __context__.SourceCodeLine = 7499;
                                                                if ( Functions.TestForTrue  ( ( Functions.Not( INEEDDELETE ))) ) 
                                                                    { 
                                                                    __context__.SourceCodeLine = 7503;
                                                                    if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                                        { 
                                                                        __context__.SourceCodeLine = 7505;
                                                                        Trace( "  Need to check time.\r\n") ; 
                                                                        } 
                                                                    
                                                                    __context__.SourceCodeLine = 7509;
                                                                    // Either time differing from the stored entry marks
                                                                    // the event for a move.
                                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( S24HRSTARTTIME != MEETINGEVENT [ IFOUNDINDEX ] . STARTTIME )) || Functions.TestForTrue ( Functions.BoolToInt( S24HRENDTIME != MEETINGEVENT [ IFOUNDINDEX ] . ENDTIME )) ))) ) 
                                                                        { 
                                                                        __context__.SourceCodeLine = 7514;
                                                                        if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                                            { 
                                                                            __context__.SourceCodeLine = 7516;
                                                                            Trace( "  Time has changed.\r\n") ; 
                                                                            } 
                                                                        
                                                                        __context__.SourceCodeLine = 7519;
                                                                        INEEDMOVE = (ushort) ( 1 ) ; 
                                                                        } 
                                                                    
                                                                    else 
                                                                        { 
                                                                        __context__.SourceCodeLine = 7525;
                                                                        if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                                            { 
                                                                            __context__.SourceCodeLine = 7527;
                                                                            Trace( "  Time has not changed. Just update event.\r\n") ; 
                                                                            } 
                                                                        
                                                                        } 
                                                                    
                                                                    } 
                                                                
                                                                __context__.SourceCodeLine = 7534;
                                                                if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                                    { 
                                                                    __context__.SourceCodeLine = 7536;
                                                                    Trace( "  NeedEventDelete:{0:d}\r\n" , (ushort)( INEEDDELETE )) ; 
                                                                    __context__.SourceCodeLine = 7537;
                                                                    Trace( "  NeedEventMove:{0:d}\r\n" , (ushort)( INEEDMOVE )) ; 
                                                                    } 
                                                                
                                                                __context__.SourceCodeLine = 7541;
                                                                // Deletion closes the gap exactly as an explicit
                                                                // Remove does.
                                                                if ( Functions.TestForTrue  ( ( INEEDDELETE)) ) 
                                                                    { 
                                                                    __context__.SourceCodeLine = 7545;
                                                                    IEVENTROOMREQUESTCHANGE = (ushort) ( 1 ) ; 
                                                                    __context__.SourceCodeLine = 7548;
                                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (IFOUNDINDEX < G_ISTOREDEVENTCOUNT))) ) 
                                                                        { 
                                                                        __context__.SourceCodeLine = 7550;
                                                                        SHIFTEVENTS (  __context__ , (ushort)( 0 ), "Up", (ushort)( IFOUNDINDEX ), (ushort)( G_ISTOREDEVENTCOUNT )) ; 
                                                                        __context__.SourceCodeLine = 7552;
                                                                        G_ISTOREDEVENTCOUNT = (ushort) ( (G_ISTOREDEVENTCOUNT - 1) ) ; 
                                                                        } 
                                                                    
                                                                    else 
                                                                        { 
                                                                        __context__.SourceCodeLine = 7557;
                                                                        G_ISTOREDEVENTCOUNT = (ushort) ( (G_ISTOREDEVENTCOUNT - 1) ) ; 
                                                                        } 
                                                                    
                                                                    } 
                                                                
                                                                else 
                                                                    {
                                                                    __context__.SourceCodeLine = 7560;
                                                                    // A move also marks the list as changed, even when
                                                                    // only one entry is stored and no move is made.
                                                                    if ( Functions.TestForTrue  ( ( INEEDMOVE)) ) 
                                                                        { 
                                                                        __context__.SourceCodeLine = 7564;
                                                                        IEVENTROOMREQUESTCHANGE = (ushort) ( 1 ) ; 
                                                                        __context__.SourceCodeLine = 7567;
                                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (G_ISTOREDEVENTCOUNT > 1))) ) 
                                                                            { 
                                                                            __context__.SourceCodeLine = 7571;
                                                                            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                                                { 
                                                                                __context__.SourceCodeLine = 7573;
                                                                                Trace( "  More than one event stored. Moving event.\r\n") ; 
                                                                                } 
                                                                            
                                                                            __context__.SourceCodeLine = 7577;
                                                                            // MOVEEVENT's result becomes the index the rewrite
                                                                            // below writes to.
                                                                            IFOUNDINDEX = (ushort) ( MOVEEVENT( __context__ , (ushort)( 0 ), (ushort)( IFOUNDINDEX ), SSTARTDATE, S24HRSTARTTIME ) ) ; 
                                                                            } 
                                                                        
                                                                        else 
                                                                            { 
                                                                            __context__.SourceCodeLine = 7581;
                                                                            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                                                { 
                                                                                __context__.SourceCodeLine = 7583;
                                                                                Trace( "  Only one event stored. No need to move event index.\r\n") ; 
                                                                                } 
                                                                            
                                                                            } 
                                                                        
                                                                        } 
                                                                    
                                                                    }
                                                                
                                                                __context__.SourceCodeLine = 7591;
                                                                // Blocks are recomputed with list selector 0 for the
                                                                // rewrite.
                                                                SCALENDARBLOCK  .UpdateValue ( CALENDARBLOCK( __context__ , (ushort)( 0 ), SSTARTDATE, S24HRSTARTTIME, SENDDATE, S24HRENDTIME )  ) ; 
                                                                __context__.SourceCodeLine = 7593;
                                                                SSTARTBLOCK  .UpdateValue ( Functions.Remove ( "," , SCALENDARBLOCK )  ) ; 
                                                                __context__.SourceCodeLine = 7594;
                                                                SSTARTBLOCK  .UpdateValue ( Functions.Left ( SSTARTBLOCK ,  (int) ( (Functions.Length( SSTARTBLOCK ) - 1) ) )  ) ; 
                                                                __context__.SourceCodeLine = 7595;
                                                                SENDBLOCK  .UpdateValue ( SCALENDARBLOCK  ) ; 
                                                                __context__.SourceCodeLine = 7598;
                                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( SSTARTBLOCK != "0" )) && Functions.TestForTrue ( Functions.BoolToInt( SENDBLOCK != "0" )) ))) ) 
                                                                    { 
                                                                    __context__.SourceCodeLine = 7600;
                                                                    if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                                        { 
                                                                        __context__.SourceCodeLine = 7602;
                                                                        Trace( "    Updating Event Data:{0:d}\r\n" , (ushort)( IFOUNDINDEX )) ; 
                                                                        } 
                                                                    
                                                                    __context__.SourceCodeLine = 7605;
                                                                    // Any rewrite with usable blocks marks the list as
                                                                    // changed, even when nothing differed. Every
                                                                    // non-Remove push for a stored event whose blocks
                                                                    // are not "0" therefore leads to the full follow-up
                                                                    // run.
                                                                    IEVENTROOMREQUESTCHANGE = (ushort) ( 1 ) ; 
                                                                    __context__.SourceCodeLine = 7607;
                                                                    MEETINGEVENT [ IFOUNDINDEX]. STARTDATE  .UpdateValue ( SSTARTDATE  ) ; 
                                                                    __context__.SourceCodeLine = 7608;
                                                                    MEETINGEVENT [ IFOUNDINDEX]. ENDDATE  .UpdateValue ( SENDDATE  ) ; 
                                                                    __context__.SourceCodeLine = 7609;
                                                                    MEETINGEVENT [ IFOUNDINDEX]. STARTTIME  .UpdateValue ( S24HRSTARTTIME  ) ; 
                                                                    __context__.SourceCodeLine = 7610;
                                                                    MEETINGEVENT [ IFOUNDINDEX]. ENDTIME  .UpdateValue ( S24HRENDTIME  ) ; 
                                                                    __context__.SourceCodeLine = 7611;
                                                                    MEETINGEVENT [ IFOUNDINDEX]. ORGANIZER  .UpdateValue ( SORGANIZER  ) ; 
                                                                    __context__.SourceCodeLine = 7612;
                                                                    MEETINGEVENT [ IFOUNDINDEX]. SUBJECT  .UpdateValue ( SSUBJECT  ) ; 
                                                                    __context__.SourceCodeLine = 7613;
                                                                    MEETINGEVENT [ IFOUNDINDEX]. ISPRIVATE = (ushort) ( ITEMPISPRIVATE ) ; 
                                                                    __context__.SourceCodeLine = 7614;
                                                                    MEETINGEVENT [ IFOUNDINDEX]. ISEXCHANGEPRIVATE = (ushort) ( ITEMPISEXCHANGEPRIVATE ) ; 
                                                                    __context__.SourceCodeLine = 7615;
                                                                    MEETINGEVENT [ IFOUNDINDEX]. RECURRING = (ushort) ( IRECURRING ) ; 
                                                                    __context__.SourceCodeLine = 7617;
                                                                    MEETINGEVENT [ IFOUNDINDEX]. STARTBLOCK = (ushort) ( Functions.Atoi( SSTARTBLOCK ) ) ; 
                                                                    __context__.SourceCodeLine = 7618;
                                                                    MEETINGEVENT [ IFOUNDINDEX]. ENDBLOCK = (ushort) ( Functions.Atoi( SENDBLOCK ) ) ; 
                                                                    } 
                                                                
                                                                } 
                                                            
                                                            } 
                                                        
                                                        else 
                                                            { 
                                                            __context__.SourceCodeLine = 7627;
                                                            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                                { 
                                                                __context__.SourceCodeLine = 7629;
                                                                Trace( "  Event not stored\r\n") ; 
                                                                } 
                                                            
                                                            __context__.SourceCodeLine = 7633;
                                                            // Event not in the main list. A Remove needs no
                                                            // work. Anything else is added if it covers today,
                                                            // or otherwise considered as a new NEXTEVENT.
                                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (SACTION != "Remove"))) ) 
                                                                { 
                                                                __context__.SourceCodeLine = 7637;
                                                                if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                                    { 
                                                                    __context__.SourceCodeLine = 7639;
                                                                    Trace( "  Action not remove.\r\n") ; 
                                                                    } 
                                                                
                                                                __context__.SourceCodeLine = 7643;
                                                                // Four-case test against G_SDATETODAY. Here all the
                                                                // ordered comparisons use DATETOINTEGER.
                                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt (G_SDATETODAY == SSTARTDATE) ) && Functions.TestForTrue ( Functions.BoolToInt (G_SDATETODAY == SENDDATE) ) ))) ) 
                                                                    { 
                                                                    __context__.SourceCodeLine = 7647;
                                                                    IINBUSYRANGE = (ushort) ( 1 ) ; 
                                                                    } 
                                                                
                                                                else 
                                                                    { 
                                                                    __context__.SourceCodeLine = 7649;
                                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt ( DATETOINTEGER( __context__ , G_SDATETODAY ) > DATETOINTEGER( __context__ , SSTARTDATE ) ) ) && Functions.TestForTrue ( Functions.BoolToInt (G_SDATETODAY == SENDDATE) ) ))) ) 
                                                                        { 
                                                                        __context__.SourceCodeLine = 7653;
                                                                        IINBUSYRANGE = (ushort) ( 1 ) ; 
                                                                        } 
                                                                    
                                                                    else 
                                                                        { 
                                                                        __context__.SourceCodeLine = 7655;
                                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt (G_SDATETODAY == SSTARTDATE) ) && Functions.TestForTrue ( Functions.BoolToInt ( DATETOINTEGER( __context__ , G_SDATETODAY ) < DATETOINTEGER( __context__ , SENDDATE ) ) ) ))) ) 
                                                                            { 
                                                                            __context__.SourceCodeLine = 7659;
                                                                            IINBUSYRANGE = (ushort) ( 1 ) ; 
                                                                            } 
                                                                        
                                                                        else 
                                                                            { 
                                                                            __context__.SourceCodeLine = 7661;
                                                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt ( DATETOINTEGER( __context__ , G_SDATETODAY ) > DATETOINTEGER( __context__ , SSTARTDATE ) ) ) && Functions.TestForTrue ( Functions.BoolToInt ( DATETOINTEGER( __context__ , G_SDATETODAY ) < DATETOINTEGER( __context__ , SENDDATE ) ) ) ))) ) 
                                                                                { 
                                                                                __context__.SourceCodeLine = 7665;
                                                                                IINBUSYRANGE = (ushort) ( 1 ) ; 
                                                                                } 
                                                                            
                                                                            } 
                                                                        
                                                                        } 
                                                                    
                                                                    } 
                                                                
                                                                __context__.SourceCodeLine = 7668;
                                                                if ( Functions.TestForTrue  ( ( IINBUSYRANGE)) ) 
                                                                    { 
                                                                    __context__.SourceCodeLine = 7670;
                                                                    if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                                        { 
                                                                        __context__.SourceCodeLine = 7672;
                                                                        Trace( "  Current date falls within event start/end. Adding event.\r\n") ; 
                                                                        } 
                                                                    
                                                                    __context__.SourceCodeLine = 7678;
                                                                    // Insertion works as in the auto-update merge, with
                                                                    // ICOUNT as the slot and list selector 0.
                                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (G_ISTOREDEVENTCOUNT == 0) ))) 
                                                                        { 
                                                                        __context__.SourceCodeLine = 7682;
                                                                        G_ISTOREDEVENTCOUNT = (ushort) ( (G_ISTOREDEVENTCOUNT + 1) ) ; 
                                                                        __context__.SourceCodeLine = 7683;
                                                                        ICOUNT = (ushort) ( G_ISTOREDEVENTCOUNT ) ; 
                                                                        } 
                                                                    
                                                                    else 
                                                                        { 
                                                                        __context__.SourceCodeLine = 7690;
                                                                        ICOUNT = (ushort) ( EVENTINSERTINDEX( __context__ , (ushort)( 0 ), SSTARTDATE, S24HRSTARTTIME ) ) ; 
                                                                        __context__.SourceCodeLine = 7693;
                                                                        // A slot within the current count means the entries
                                                                        // from there on are shifted down. A slot past the
                                                                        // count is an append with no shift.
                                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (ICOUNT <= G_ISTOREDEVENTCOUNT))) ) 
                                                                            { 
                                                                            __context__.SourceCodeLine = 7697;
                                                                            SHIFTEVENTS (  __context__ , (ushort)( 0 ), "Down", (ushort)( ICOUNT ), (ushort)( G_ISTOREDEVENTCOUNT )) ; 
                                                                            } 
                                                                        
                                                                        __context__.SourceCodeLine = 7701;
                                                                        G_ISTOREDEVENTCOUNT = (ushort) ( (G_ISTOREDEVENTCOUNT + 1) ) ; 
                                                                        } 
                                                                    
                                                                    } 
                                                                
                                                                else 
                                                                    { 
                                                                    __context__.SourceCodeLine = 7706;
                                                                    if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                                        { 
                                                                        __context__.SourceCodeLine = 7708;
                                                                        Trace( "  Current date does NOT fall within event start/end.\r\n") ; 
                                                                        __context__.SourceCodeLine = 7709;
                                                                        Trace( "  Need to see if this event is new next event.\r\n") ; 
                                                                        } 
                                                                    
                                                                    __context__.SourceCodeLine = 7715;
                                                                    // An event that does not cover today may still be
                                                                    // the next meeting. When NEXTEVENT is present, the
                                                                    // pushed event replaces it only if NEXTEVENT lies
                                                                    // after today and the pushed event starts on an
                                                                    // earlier date, or on the same date at an earlier
                                                                    // time.
                                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Length( NEXTEVENT . MEETINGID ) > 0) ))) 
                                                                        { 
                                                                        __context__.SourceCodeLine = 7719;
                                                                        if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                                            { 
                                                                            __context__.SourceCodeLine = 7721;
                                                                            Trace( "  Have next event.\r\n") ; 
                                                                            } 
                                                                        
                                                                        __context__.SourceCodeLine = 7725;
                                                                        // If NEXTEVENT starts today or earlier, it is kept
                                                                        // and the pushed event is not considered.
                                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATETOINTEGER( __context__ , NEXTEVENT . STARTDATE ) > DATETOINTEGER( __context__ , G_SDATETODAY ) ) ))) 
                                                                            { 
                                                                            __context__.SourceCodeLine = 7729;
                                                                            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                                                { 
                                                                                __context__.SourceCodeLine = 7731;
                                                                                Trace( "  Next event starts after today.\r\n") ; 
                                                                                } 
                                                                            
                                                                            __context__.SourceCodeLine = 7735;
                                                                            // Dates are compared through DATETOINTEGER; an equal
                                                                            // date falls through to the time test below.
                                                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DATETOINTEGER( __context__ , SSTARTDATE ) < DATETOINTEGER( __context__ , NEXTEVENT . STARTDATE ) ) ))) 
                                                                                { 
                                                                                __context__.SourceCodeLine = 7739;
                                                                                if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                                                    { 
                                                                                    __context__.SourceCodeLine = 7741;
                                                                                    Trace( "  New event start date before next event. Event is new next event.\r\n") ; 
                                                                                    } 
                                                                                
                                                                                __context__.SourceCodeLine = 7744;
                                                                                INEWNEXTEVENT = (ushort) ( 1 ) ; 
                                                                                } 
                                                                            
                                                                            else 
                                                                                { 
                                                                                __context__.SourceCodeLine = 7746;
                                                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (SSTARTDATE == NEXTEVENT . STARTDATE) ))) 
                                                                                    { 
                                                                                    __context__.SourceCodeLine = 7750;
                                                                                    if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                                                        { 
                                                                                        __context__.SourceCodeLine = 7752;
                                                                                        Trace( "  New event start date = next event.\r\n") ; 
                                                                                        } 
                                                                                    
                                                                                    __context__.SourceCodeLine = 7756;
                                                                                    // Same-date tie-break on the start-time text.
                                                                                    // "08:00" before "09:00" gives a negative result,
                                                                                    // and the pushed event becomes the new NEXTEVENT. An
                                                                                    // equal time keeps the current one.
                                                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.CompareStrings( S24HRSTARTTIME , NEXTEVENT . STARTTIME ) < 0) ))) 
                                                                                        { 
                                                                                        __context__.SourceCodeLine = 7760;
                                                                                        if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                                                            { 
                                                                                            __context__.SourceCodeLine = 7762;
                                                                                            Trace( "  New event start time before next event. New event is new next event.\r\n") ; 
                                                                                            } 
                                                                                        
                                                                                        __context__.SourceCodeLine = 7765;
                                                                                        INEWNEXTEVENT = (ushort) ( 1 ) ; 
                                                                                        } 
                                                                                    
                                                                                    } 
                                                                                
                                                                                else 
                                                                                    { 
                                                                                    __context__.SourceCodeLine = 7770;
                                                                                    if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                                                        { 
                                                                                        __context__.SourceCodeLine = 7772;
                                                                                        Trace( "  New event does not start before or on same date as next event.\r\n") ; 
                                                                                        __context__.SourceCodeLine = 7773;
                                                                                        Trace( "  Nothing to do.\r\n") ; 
                                                                                        } 
                                                                                    
                                                                                    } 
                                                                                
                                                                                } 
                                                                            
                                                                            } 
                                                                        
                                                                        else 
                                                                            { 
                                                                            __context__.SourceCodeLine = 7781;
                                                                            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                                                { 
                                                                                __context__.SourceCodeLine = 7783;
                                                                                Trace( "  Next event does not start after today. Nothing to do.\r\n") ; 
                                                                                } 
                                                                            
                                                                            } 
                                                                        
                                                                        } 
                                                                    
                                                                    else 
                                                                        { 
                                                                        __context__.SourceCodeLine = 7793;
                                                                        if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                                            { 
                                                                            __context__.SourceCodeLine = 7795;
                                                                            Trace( "  Do not have next event.\r\n") ; 
                                                                            } 
                                                                        
                                                                        __context__.SourceCodeLine = 7799;
                                                                        // With no NEXTEVENT, any event starting after today
                                                                        // takes its place. This test compares the date text
                                                                        // with CompareStrings rather than DATETOINTEGER.
                                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.CompareStrings( SSTARTDATE , G_SDATETODAY ) > 0) ))) 
                                                                            { 
                                                                            __context__.SourceCodeLine = 7803;
                                                                            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                                                { 
                                                                                __context__.SourceCodeLine = 7805;
                                                                                Trace( "  New event starts after today. New event is new next event.\r\n") ; 
                                                                                } 
                                                                            
                                                                            __context__.SourceCodeLine = 7808;
                                                                            INEWNEXTEVENT = (ushort) ( 1 ) ; 
                                                                            } 
                                                                        
                                                                        else 
                                                                            { 
                                                                            __context__.SourceCodeLine = 7814;
                                                                            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                                                { 
                                                                                __context__.SourceCodeLine = 7816;
                                                                                Trace( "  New event does not start after today. Nothing to do.\r\n") ; 
                                                                                } 
                                                                            
                                                                            } 
                                                                        
                                                                        } 
                                                                    
                                                                    __context__.SourceCodeLine = 7823;
                                                                    // The new NEXTEVENT takes the same fields as in a
                                                                    // type 3 response, and INEXTEVENTCHANGED ensures the
                                                                    // room status is rechecked.
                                                                    if ( Functions.TestForTrue  ( ( INEWNEXTEVENT)) ) 
                                                                        { 
                                                                        __context__.SourceCodeLine = 7827;
                                                                        if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                                            { 
                                                                            __context__.SourceCodeLine = 7829;
                                                                            Trace( "  Storing new event as next next event.\r\n") ; 
                                                                            } 
                                                                        
                                                                        __context__.SourceCodeLine = 7832;
                                                                        INEXTEVENTCHANGED = (ushort) ( 1 ) ; 
                                                                        __context__.SourceCodeLine = 7834;
                                                                        NEXTEVENT . MEETINGID  .UpdateValue ( SMEETINGID  ) ; 
                                                                        __context__.SourceCodeLine = 7835;
                                                                        NEXTEVENT . INSTANCEID  .UpdateValue ( SINSTANCEID  ) ; 
                                                                        __context__.SourceCodeLine = 7836;
                                                                        NEXTEVENT . STARTDATE  .UpdateValue ( SSTARTDATE  ) ; 
                                                                        __context__.SourceCodeLine = 7837;
                                                                        NEXTEVENT . STARTTIME  .UpdateValue ( S24HRSTARTTIME  ) ; 
                                                                        __context__.SourceCodeLine = 7838;
                                                                        NEXTEVENT . ENDDATE  .UpdateValue ( SENDDATE  ) ; 
                                                                        __context__.SourceCodeLine = 7839;
                                                                        NEXTEVENT . ENDTIME  .UpdateValue ( S24HRENDTIME  ) ; 
                                                                        __context__.SourceCodeLine = 7840;
                                                                        NEXTEVENT . SUBJECT  .UpdateValue ( SSUBJECT  ) ; 
                                                                        __context__.SourceCodeLine = 7841;
                                                                        NEXTEVENT . ORGANIZER  .UpdateValue ( SORGANIZER  ) ; 
                                                                        __context__.SourceCodeLine = 7842;
                                                                        NEXTEVENT . ISPRIVATE = (ushort) ( ITEMPISPRIVATE ) ; 
                                                                        __context__.SourceCodeLine = 7843;
                                                                        NEXTEVENT . ISEXCHANGEPRIVATE = (ushort) ( ITEMPISEXCHANGEPRIVATE ) ; 
                                                                        } 
                                                                    
                                                                    } 
                                                                
                                                                } 
                                                            
                                                            __context__.SourceCodeLine = 7851;
                                                            // ICOUNT is above 0 only when a slot was opened for
                                                            // an event covering today. A new NEXTEVENT alone
                                                            // leaves the main list untouched.
                                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (ICOUNT > 0) ))) 
                                                                { 
                                                                __context__.SourceCodeLine = 7855;
                                                                IEVENTROOMREQUESTCHANGE = (ushort) ( 1 ) ; 
                                                                __context__.SourceCodeLine = 7858;
                                                                SCALENDARBLOCK  .UpdateValue ( CALENDARBLOCK( __context__ , (ushort)( 0 ), SSTARTDATE, S24HRSTARTTIME, SENDDATE, S24HRENDTIME )  ) ; 
                                                                __context__.SourceCodeLine = 7860;
                                                                SSTARTBLOCK  .UpdateValue ( Functions.Remove ( "," , SCALENDARBLOCK )  ) ; 
                                                                __context__.SourceCodeLine = 7861;
                                                                SSTARTBLOCK  .UpdateValue ( Functions.Left ( SSTARTBLOCK ,  (int) ( (Functions.Length( SSTARTBLOCK ) - 1) ) )  ) ; 
                                                                __context__.SourceCodeLine = 7862;
                                                                SENDBLOCK  .UpdateValue ( SCALENDARBLOCK  ) ; 
                                                                __context__.SourceCodeLine = 7865;
                                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( SSTARTBLOCK != "0" )) && Functions.TestForTrue ( Functions.BoolToInt( SENDBLOCK != "0" )) ))) ) 
                                                                    { 
                                                                    __context__.SourceCodeLine = 7867;
                                                                    if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                                        { 
                                                                        __context__.SourceCodeLine = 7868;
                                                                        Trace( "    Storing New Event:{0:d}\r\n" , (ushort)( ICOUNT )) ; 
                                                                        } 
                                                                    
                                                                    __context__.SourceCodeLine = 7870;
                                                                    MEETINGEVENT [ ICOUNT]. STARTDATE  .UpdateValue ( SSTARTDATE  ) ; 
                                                                    __context__.SourceCodeLine = 7871;
                                                                    MEETINGEVENT [ ICOUNT]. ENDDATE  .UpdateValue ( SENDDATE  ) ; 
                                                                    __context__.SourceCodeLine = 7872;
                                                                    MEETINGEVENT [ ICOUNT]. STARTTIME  .UpdateValue ( S24HRSTARTTIME  ) ; 
                                                                    __context__.SourceCodeLine = 7873;
                                                                    MEETINGEVENT [ ICOUNT]. ENDTIME  .UpdateValue ( S24HRENDTIME  ) ; 
                                                                    __context__.SourceCodeLine = 7874;
                                                                    MEETINGEVENT [ ICOUNT]. MEETINGID  .UpdateValue ( SMEETINGID  ) ; 
                                                                    __context__.SourceCodeLine = 7875;
                                                                    MEETINGEVENT [ ICOUNT]. RVMEETINGID  .UpdateValue ( SRVMEETINGID  ) ; 
                                                                    __context__.SourceCodeLine = 7876;
                                                                    MEETINGEVENT [ ICOUNT]. INSTANCEID  .UpdateValue ( SINSTANCEID  ) ; 
                                                                    __context__.SourceCodeLine = 7877;
                                                                    MEETINGEVENT [ ICOUNT]. ORGANIZER  .UpdateValue ( SORGANIZER  ) ; 
                                                                    __context__.SourceCodeLine = 7878;
                                                                    MEETINGEVENT [ ICOUNT]. SUBJECT  .UpdateValue ( SSUBJECT  ) ; 
                                                                    __context__.SourceCodeLine = 7879;
                                                                    MEETINGEVENT [ ICOUNT]. ISPRIVATE = (ushort) ( ITEMPISPRIVATE ) ; 
                                                                    __context__.SourceCodeLine = 7880;
                                                                    MEETINGEVENT [ ICOUNT]. ISEXCHANGEPRIVATE = (ushort) ( ITEMPISEXCHANGEPRIVATE ) ; 
                                                                    __context__.SourceCodeLine = 7881;
                                                                    MEETINGEVENT [ ICOUNT]. RECURRING = (ushort) ( IRECURRING ) ; 
                                                                    __context__.SourceCodeLine = 7883;
                                                                    MEETINGEVENT [ ICOUNT]. STARTBLOCK = (ushort) ( Functions.Atoi( SSTARTBLOCK ) ) ; 
                                                                    __context__.SourceCodeLine = 7884;
                                                                    MEETINGEVENT [ ICOUNT]. ENDBLOCK = (ushort) ( Functions.Atoi( SENDBLOCK ) ) ; 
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
                            
                            else 
                                {
                                __context__.SourceCodeLine = 7893;
                                // Action tag: the action word is looked for anywhere in this
                                // token, in the order New, Change, Remove, and the first one
                                // present wins. If none is present, SACTION keeps its value, which
                                // is empty unless an earlier Action tag in the same event set it.
                                if ( Functions.TestForTrue  ( ( Functions.Find( "<Action ID=" , STEMPSTRING ))) ) 
                                    { 
                                    __context__.SourceCodeLine = 7895;
                                    if ( Functions.TestForTrue  ( ( Functions.Find( "New" , STEMPSTRING ))) ) 
                                        { 
                                        __context__.SourceCodeLine = 7897;
                                        SACTION  .UpdateValue ( "New"  ) ; 
                                        } 
                                    
                                    else 
                                        { 
                                        __context__.SourceCodeLine = 7899;
                                        if ( Functions.TestForTrue  ( ( Functions.Find( "Change" , STEMPSTRING ))) ) 
                                            { 
                                            __context__.SourceCodeLine = 7901;
                                            SACTION  .UpdateValue ( "Change"  ) ; 
                                            } 
                                        
                                        else 
                                            { 
                                            __context__.SourceCodeLine = 7903;
                                            if ( Functions.TestForTrue  ( ( Functions.Find( "Remove" , STEMPSTRING ))) ) 
                                                { 
                                                __context__.SourceCodeLine = 7905;
                                                SACTION  .UpdateValue ( "Remove"  ) ; 
                                                } 
                                            
                                            } 
                                        
                                        }
                                    
                                    } 
                                
                                else 
                                    { 
                                    __context__.SourceCodeLine = 7908;
                                    // Text before the closing tag. "</MeetingID>" is 12
                                    // characters, so a token "abc</MeetingID>" of 15 characters
                                    // keeps its first 3, "abc". The other text fields below use
                                    // the same trim with their own tag lengths.
                                    if ( Functions.TestForTrue  ( ( Functions.Find( "</MeetingID>" , STEMPSTRING ))) ) 
                                        { 
                                        __context__.SourceCodeLine = 7910;
                                        SMEETINGID  .UpdateValue ( Functions.Left ( STEMPSTRING ,  (int) ( (Functions.Length( STEMPSTRING ) - 12) ) )  ) ; 
                                        } 
                                    
                                    else 
                                        { 
                                        __context__.SourceCodeLine = 7912;
                                        // 14 is the length of "</RVMeetingID>".
                                        if ( Functions.TestForTrue  ( ( Functions.Find( "</RVMeetingID>" , STEMPSTRING ))) ) 
                                            { 
                                            __context__.SourceCodeLine = 7914;
                                            SRVMEETINGID  .UpdateValue ( Functions.Left ( STEMPSTRING ,  (int) ( (Functions.Length( STEMPSTRING ) - 14) ) )  ) ; 
                                            } 
                                        
                                        else 
                                            { 
                                            __context__.SourceCodeLine = 7916;
                                            // Any token containing "True" marks the event
                                            // recurring. Anything else, including an empty
                                            // element, sets 0.
                                            if ( Functions.TestForTrue  ( ( Functions.Find( "</Recurring>" , STEMPSTRING ))) ) 
                                                { 
                                                __context__.SourceCodeLine = 7918;
                                                if ( Functions.TestForTrue  ( ( Functions.Find( "True" , STEMPSTRING ))) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 7919;
                                                    IRECURRING = (ushort) ( 1 ) ; 
                                                    } 
                                                
                                                else 
                                                    { 
                                                    __context__.SourceCodeLine = 7921;
                                                    IRECURRING = (ushort) ( 0 ) ; 
                                                    } 
                                                
                                                } 
                                            
                                            else 
                                                { 
                                                __context__.SourceCodeLine = 7923;
                                                // 13 is the length of "</InstanceID>".
                                                if ( Functions.TestForTrue  ( ( Functions.Find( "</InstanceID>" , STEMPSTRING ))) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 7925;
                                                    SINSTANCEID  .UpdateValue ( Functions.Left ( STEMPSTRING ,  (int) ( (Functions.Length( STEMPSTRING ) - 13) ) )  ) ; 
                                                    } 
                                                
                                                else 
                                                    { 
                                                    __context__.SourceCodeLine = 7927;
                                                    // The date and time come from fixed positions rather
                                                    // than from a search. Characters 1 to 10 are the
                                                    // date and characters 12 to 16 the time; character
                                                    // 11 and anything after position 16 are dropped.
                                                    if ( Functions.TestForTrue  ( ( Functions.Find( "</dtStart>" , STEMPSTRING ))) ) 
                                                        { 
                                                        __context__.SourceCodeLine = 7930;
                                                        SSTARTDATE  .UpdateValue ( Functions.Left ( STEMPSTRING ,  (int) ( 10 ) )  ) ; 
                                                        __context__.SourceCodeLine = 7933;
                                                        S24HRSTARTTIME  .UpdateValue ( Functions.Mid ( STEMPSTRING ,  (int) ( 12 ) ,  (int) ( 5 ) )  ) ; 
                                                        } 
                                                    
                                                    else 
                                                        { 
                                                        __context__.SourceCodeLine = 7935;
                                                        // Same fixed positions as dtStart.
                                                        if ( Functions.TestForTrue  ( ( Functions.Find( "</dtEnd>" , STEMPSTRING ))) ) 
                                                            { 
                                                            __context__.SourceCodeLine = 7938;
                                                            SENDDATE  .UpdateValue ( Functions.Left ( STEMPSTRING ,  (int) ( 10 ) )  ) ; 
                                                            __context__.SourceCodeLine = 7941;
                                                            S24HRENDTIME  .UpdateValue ( Functions.Mid ( STEMPSTRING ,  (int) ( 12 ) ,  (int) ( 5 ) )  ) ; 
                                                            } 
                                                        
                                                        else 
                                                            { 
                                                            __context__.SourceCodeLine = 7943;
                                                            // 12 is the length of "</Organizer>".
                                                            if ( Functions.TestForTrue  ( ( Functions.Find( "</Organizer>" , STEMPSTRING ))) ) 
                                                                { 
                                                                __context__.SourceCodeLine = 7945;
                                                                SORGANIZER  .UpdateValue ( Functions.Left ( STEMPSTRING ,  (int) ( (Functions.Length( STEMPSTRING ) - 12) ) )  ) ; 
                                                                __context__.SourceCodeLine = 7947;
                                                                // An organizer of "Unknown Name" is replaced by
                                                                // DEFAULT_ORGANIZER__DOLLAR__ only when that default
                                                                // is not empty. Otherwise the organizer is kept as
                                                                // it is, unless it equals the room name.
                                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt (SORGANIZER == "Unknown Name") ) && Functions.TestForTrue ( Functions.BoolToInt (Functions.Length( DEFAULT_ORGANIZER__DOLLAR__ ) > 0) ) ))) ) 
                                                                    { 
                                                                    __context__.SourceCodeLine = 7949;
                                                                    SORGANIZER  .UpdateValue ( DEFAULT_ORGANIZER__DOLLAR__  ) ; 
                                                                    } 
                                                                
                                                                else 
                                                                    { 
                                                                    __context__.SourceCodeLine = 7951;
                                                                    // An organizer equal to ROOM_NAME__DOLLAR__ is
                                                                    // replaced by the default with no length check, so
                                                                    // an empty default leaves the organizer empty.
                                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (SORGANIZER == ROOM_NAME__DOLLAR__))) ) 
                                                                        { 
                                                                        __context__.SourceCodeLine = 7953;
                                                                        SORGANIZER  .UpdateValue ( DEFAULT_ORGANIZER__DOLLAR__  ) ; 
                                                                        } 
                                                                    
                                                                    } 
                                                                
                                                                } 
                                                            
                                                            else 
                                                                { 
                                                                __context__.SourceCodeLine = 7957;
                                                                // Any '1' in the token raises the flag. No branch
                                                                // lowers it, so a value without a '1' leaves the 0
                                                                // set by the Event reset.
                                                                if ( Functions.TestForTrue  ( ( Functions.Find( "</IsPrivate>" , STEMPSTRING ))) ) 
                                                                    { 
                                                                    __context__.SourceCodeLine = 7959;
                                                                    if ( Functions.TestForTrue  ( ( Functions.Find( "1" , STEMPSTRING ))) ) 
                                                                        { 
                                                                        __context__.SourceCodeLine = 7960;
                                                                        ITEMPISPRIVATE = (ushort) ( 1 ) ; 
                                                                        } 
                                                                    
                                                                    } 
                                                                
                                                                else 
                                                                    { 
                                                                    __context__.SourceCodeLine = 7962;
                                                                    // Same rule as for IsPrivate.
                                                                    if ( Functions.TestForTrue  ( ( Functions.Find( "</IsExchangePrivate>" , STEMPSTRING ))) ) 
                                                                        { 
                                                                        __context__.SourceCodeLine = 7964;
                                                                        if ( Functions.TestForTrue  ( ( Functions.Find( "1" , STEMPSTRING ))) ) 
                                                                            { 
                                                                            __context__.SourceCodeLine = 7965;
                                                                            ITEMPISEXCHANGEPRIVATE = (ushort) ( 1 ) ; 
                                                                            } 
                                                                        
                                                                        } 
                                                                    
                                                                    else 
                                                                        { 
                                                                        __context__.SourceCodeLine = 7967;
                                                                        // Enters LiveMeeting mode. From the next token on,
                                                                        // tags are ignored except the URL and the block's
                                                                        // closing tag.
                                                                        if ( Functions.TestForTrue  ( ( Functions.Find( "<LiveMeeting>" , STEMPSTRING ))) ) 
                                                                            { 
                                                                            __context__.SourceCodeLine = 7969;
                                                                            IPARSERSTATE = (ushort) ( 3 ) ; 
                                                                            } 
                                                                        
                                                                        else 
                                                                            { 
                                                                            __context__.SourceCodeLine = 7971;
                                                                            // Enters Subject collection. The text starts with
                                                                            // the token after this one, so this token adds
                                                                            // nothing to SSUBJECT.
                                                                            if ( Functions.TestForTrue  ( ( Functions.Find( "<Subject>" , STEMPSTRING ))) ) 
                                                                                { 
                                                                                __context__.SourceCodeLine = 7973;
                                                                                IPARSERSTATE = (ushort) ( 4 ) ; 
                                                                                } 
                                                                            
                                                                            else 
                                                                                { 
                                                                                __context__.SourceCodeLine = 7975;
                                                                                // End of the whole response. Types 3 and 4 treat a
                                                                                // response with no Event tag at all as having no
                                                                                // next meeting and empty NEXTEVENT; the other types
                                                                                // do nothing here.
                                                                                if ( Functions.TestForTrue  ( ( Functions.Find( "</ScheduleResponse>" , STEMPSTRING ))) ) 
                                                                                    { 
                                                                                    __context__.SourceCodeLine = 7979;
                                                                                    // Type 3 with no events: NEXTEVENT is emptied, so no
                                                                                    // earlier next meeting survives a response that
                                                                                    // lists none.
                                                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (IRESPONSETYPE == 3) ))) 
                                                                                        { 
                                                                                        __context__.SourceCodeLine = 7984;
                                                                                        if ( Functions.TestForTrue  ( ( Functions.Not( IFOUNDEVENT ) )) ) 
                                                                                            { 
                                                                                            __context__.SourceCodeLine = 7986;
                                                                                            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                                                                { 
                                                                                                __context__.SourceCodeLine = 7988;
                                                                                                Trace( "  End of next reservation response. No events. Clear NextEvent.\r\n") ; 
                                                                                                } 
                                                                                            
                                                                                            __context__.SourceCodeLine = 7992;
                                                                                            NEXTEVENT . MEETINGID  .UpdateValue ( ""  ) ; 
                                                                                            __context__.SourceCodeLine = 7993;
                                                                                            NEXTEVENT . INSTANCEID  .UpdateValue ( ""  ) ; 
                                                                                            __context__.SourceCodeLine = 7994;
                                                                                            NEXTEVENT . STARTDATE  .UpdateValue ( ""  ) ; 
                                                                                            __context__.SourceCodeLine = 7995;
                                                                                            NEXTEVENT . STARTTIME  .UpdateValue ( ""  ) ; 
                                                                                            __context__.SourceCodeLine = 7996;
                                                                                            NEXTEVENT . ENDDATE  .UpdateValue ( ""  ) ; 
                                                                                            __context__.SourceCodeLine = 7997;
                                                                                            NEXTEVENT . ENDTIME  .UpdateValue ( ""  ) ; 
                                                                                            __context__.SourceCodeLine = 7998;
                                                                                            NEXTEVENT . ORGANIZER  .UpdateValue ( ""  ) ; 
                                                                                            __context__.SourceCodeLine = 7999;
                                                                                            NEXTEVENT . SUBJECT  .UpdateValue ( ""  ) ; 
                                                                                            __context__.SourceCodeLine = 8000;
                                                                                            NEXTEVENT . ISPRIVATE = (ushort) ( 0 ) ; 
                                                                                            __context__.SourceCodeLine = 8001;
                                                                                            NEXTEVENT . ISEXCHANGEPRIVATE = (ushort) ( 0 ) ; 
                                                                                            } 
                                                                                        
                                                                                        } 
                                                                                    
                                                                                    else 
                                                                                        {
                                                                                        __context__.SourceCodeLine = 8005;
                                                                                        // Type 4 follows the same no-events rule as type 3.
                                                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (IRESPONSETYPE == 4) ))) 
                                                                                            { 
                                                                                            __context__.SourceCodeLine = 8010;
                                                                                            if ( Functions.TestForTrue  ( ( Functions.Not( IFOUNDEVENT ) )) ) 
                                                                                                { 
                                                                                                __context__.SourceCodeLine = 8012;
                                                                                                if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                                                                                    { 
                                                                                                    __context__.SourceCodeLine = 8014;
                                                                                                    Trace( "  End of first appointment response. No events. Clear NextEvent.\r\n") ; 
                                                                                                    } 
                                                                                                
                                                                                                __context__.SourceCodeLine = 8018;
                                                                                                NEXTEVENT . MEETINGID  .UpdateValue ( ""  ) ; 
                                                                                                __context__.SourceCodeLine = 8019;
                                                                                                NEXTEVENT . INSTANCEID  .UpdateValue ( ""  ) ; 
                                                                                                __context__.SourceCodeLine = 8020;
                                                                                                NEXTEVENT . STARTDATE  .UpdateValue ( ""  ) ; 
                                                                                                __context__.SourceCodeLine = 8021;
                                                                                                NEXTEVENT . STARTTIME  .UpdateValue ( ""  ) ; 
                                                                                                __context__.SourceCodeLine = 8022;
                                                                                                NEXTEVENT . ENDDATE  .UpdateValue ( ""  ) ; 
                                                                                                __context__.SourceCodeLine = 8023;
                                                                                                NEXTEVENT . ENDTIME  .UpdateValue ( ""  ) ; 
                                                                                                __context__.SourceCodeLine = 8024;
                                                                                                NEXTEVENT . ORGANIZER  .UpdateValue ( ""  ) ; 
                                                                                                __context__.SourceCodeLine = 8025;
                                                                                                NEXTEVENT . SUBJECT  .UpdateValue ( ""  ) ; 
                                                                                                __context__.SourceCodeLine = 8026;
                                                                                                NEXTEVENT . ISPRIVATE = (ushort) ( 0 ) ; 
                                                                                                __context__.SourceCodeLine = 8027;
                                                                                                NEXTEVENT . ISEXCHANGEPRIVATE = (ushort) ( 0 ) ; 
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
                                            
                                            }
                                        
                                        }
                                    
                                    }
                                
                                }
                            
                            }
                        
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 8032;
                        // LiveMeeting mode: every token is skipped, including field and Event
                        // tags, except a URL value and the closing tag that returns the parser to
                        // normal mode.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (IPARSERSTATE == 3) ))) 
                            { 
                            __context__.SourceCodeLine = 8034;
                            if ( Functions.TestForTrue  ( ( Functions.Find( "</LiveMeeting>" , STEMPSTRING ))) ) 
                                { 
                                __context__.SourceCodeLine = 8036;
                                IPARSERSTATE = (ushort) ( 1 ) ; 
                                } 
                            
                            else 
                                { 
                                __context__.SourceCodeLine = 8038;
                                // 6 is the length of "</URL>".
                                if ( Functions.TestForTrue  ( ( Functions.Find( "</URL>" , STEMPSTRING ))) ) 
                                    { 
                                    __context__.SourceCodeLine = 8040;
                                    SSCHEDULEURL  .UpdateValue ( Functions.Left ( STEMPSTRING ,  (int) ( (Functions.Length( STEMPSTRING ) - 6) ) )  ) ; 
                                    } 
                                
                                } 
                            
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 8043;
                            // Subject mode: tokens are appended until one contains the closing
                            // tag. A subject can span several tokens because any '>' in its text
                            // ends a token. "a > b" arrives as "a >" and then " b</Subject>", and
                            // the two pieces rebuild "a > b".
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (IPARSERSTATE == 4) ))) 
                                { 
                                __context__.SourceCodeLine = 8045;
                                if ( Functions.TestForTrue  ( ( Functions.Find( "</Subject>" , STEMPSTRING ))) ) 
                                    { 
                                    __context__.SourceCodeLine = 8049;
                                    // 10 is the length of "</Subject>"; the last piece is appended
                                    // without it.
                                    SSUBJECT  .UpdateValue ( SSUBJECT + Functions.Left ( STEMPSTRING ,  (int) ( (Functions.Length( STEMPSTRING ) - 10) ) )  ) ; 
                                    __context__.SourceCodeLine = 8051;
                                    // The subject is cut to 230 characters only once it is
                                    // complete, so a 300-character subject is stored as its first
                                    // 230.
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Length( SSUBJECT ) > 230) ))) 
                                        {
                                        __context__.SourceCodeLine = 8052;
                                        SSUBJECT  .UpdateValue ( Functions.Left ( SSUBJECT ,  (int) ( 230 ) )  ) ; }
                                    
                                    __context__.SourceCodeLine = 8054;
                                    IPARSERSTATE = (ushort) ( 1 ) ; 
                                    } 
                                
                                else 
                                    { 
                                    __context__.SourceCodeLine = 8059;
                                    // A middle piece is appended whole, including the '>' that
                                    // ended it, so that character stays in the subject text.
                                    SSUBJECT  .UpdateValue ( SSUBJECT + STEMPSTRING  ) ; 
                                    } 
                                
                                } 
                            
                            }
                        
                        } 
                    
                    } 
                while (!( Functions.TestForTrue  ( Functions.BoolToInt (Functions.Find( ">" , SDATA ) == 0) )) );
                
                __context__.SourceCodeLine = 8067;
                // Follow-up decisions start with every flag clear and are then set according to
                // the response type.
                INEEDTOUPDATECAL = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 8068;
                INEEDTOSENDINFOLIST = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 8069;
                INEEDTOSENDUILIST = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 8070;
                IUPDATEROOMSTATUS = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 8071;
                IUPDATEROOMSTATUSFORCEUPDATE = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 8073;
                // Type 1: the day's schedule is complete. The request mode returns to 0, the
                // schedule is marked valid, and every follow-up step is requested.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (IRESPONSETYPE == 1) ))) 
                    { 
                    __context__.SourceCodeLine = 8075;
                    WORKDAY_SCHED_REQUEST_MODE  .Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 8077;
                    HAVE_VALID_WORKDAY_SCHED  .Value = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 8079;
                    // Replaces the "Processing new schedule ..." label set at the start with the
                    // formatted form of G_SDATETODAY.
                    SCHEDULE_LABEL__DOLLAR__  .UpdateValue ( FORMATDATE( __context__ , G_SDATETODAY, (ushort)( 1 ))  ) ; 
                    __context__.SourceCodeLine = 8081;
                    LAST_RECEIVED_SCHEDULE_TIME_DATE__DOLLAR__  .UpdateValue ( Functions.Date ( (int)( 1 ) ) + " " + Functions.Time ( )  ) ; 
                    __context__.SourceCodeLine = 8083;
                    // Publishes the number of accepted events, at most 48, as the main list's
                    // count.
                    G_ISTOREDEVENTCOUNT = (ushort) ( ICOUNT ) ; 
                    __context__.SourceCodeLine = 8085;
                    INEEDTOUPDATECAL = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 8086;
                    INEEDTOSENDINFOLIST = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 8087;
                    INEEDTOSENDUILIST = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 8088;
                    IUPDATEROOMSTATUS = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 8091;
                    // The room-status check is forced only when G_BPUSHENABLED is 0; with push
                    // enabled, it runs unforced.
                    if ( Functions.TestForTrue  ( ( Functions.Not( G_BPUSHENABLED ))) ) 
                        { 
                        __context__.SourceCodeLine = 8095;
                        IUPDATEROOMSTATUSFORCEUPDATE = (ushort) ( 1 ) ; 
                        } 
                    
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 8098;
                    // Type 5: only the count is published, and no follow-up call runs for an
                    // auto-update response.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (IRESPONSETYPE == 5) ))) 
                        { 
                        __context__.SourceCodeLine = 8100;
                        AUTO_UPDATE_REQUEST_MODE  .Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 8102;
                        G_IAUTOUPDATESTOREDEVENTCOUNT = (ushort) ( IAUTOUPDATECOUNT ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 8104;
                        // Type 2: a change to the main list, including any rewrite of a stored
                        // entry, triggers every follow-up step with a forced room-status check.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (IRESPONSETYPE == 2) ))) 
                            { 
                            __context__.SourceCodeLine = 8106;
                            if ( Functions.TestForTrue  ( ( IEVENTROOMREQUESTCHANGE)) ) 
                                { 
                                __context__.SourceCodeLine = 8108;
                                if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                    { 
                                    __context__.SourceCodeLine = 8110;
                                    Trace( "  Updated Workday. Run post process.\r\n") ; 
                                    } 
                                
                                __context__.SourceCodeLine = 8113;
                                INEEDTOUPDATECAL = (ushort) ( 1 ) ; 
                                __context__.SourceCodeLine = 8114;
                                INEEDTOSENDINFOLIST = (ushort) ( 1 ) ; 
                                __context__.SourceCodeLine = 8115;
                                INEEDTOSENDUILIST = (ushort) ( 1 ) ; 
                                __context__.SourceCodeLine = 8116;
                                IUPDATEROOMSTATUS = (ushort) ( 1 ) ; 
                                __context__.SourceCodeLine = 8117;
                                IUPDATEROOMSTATUSFORCEUPDATE = (ushort) ( 1 ) ; 
                                } 
                            
                            else 
                                { 
                                __context__.SourceCodeLine = 8121;
                                if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                    { 
                                    __context__.SourceCodeLine = 8123;
                                    Trace( "  Workday NOT updated.\r\n") ; 
                                    } 
                                
                                __context__.SourceCodeLine = 8126;
                                // Without a main-list change, a NEXTEVENT change alone triggers
                                // just the forced room-status check.
                                if ( Functions.TestForTrue  ( ( INEXTEVENTCHANGED)) ) 
                                    { 
                                    __context__.SourceCodeLine = 8128;
                                    if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                                        { 
                                        __context__.SourceCodeLine = 8130;
                                        Trace( "  However, next event was changed.\r\n") ; 
                                        } 
                                    
                                    __context__.SourceCodeLine = 8133;
                                    IUPDATEROOMSTATUS = (ushort) ( 1 ) ; 
                                    __context__.SourceCodeLine = 8134;
                                    IUPDATEROOMSTATUSFORCEUPDATE = (ushort) ( 1 ) ; 
                                    } 
                                
                                } 
                            
                            }
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 8138;
                            // Types 3 and 4 affect only NEXTEVENT, so only the room-status check
                            // runs, unforced.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (IRESPONSETYPE == 3) ))) 
                                { 
                                __context__.SourceCodeLine = 8140;
                                NEXT_RESERV_REQUEST_MODE  .Value = (ushort) ( 0 ) ; 
                                __context__.SourceCodeLine = 8142;
                                IUPDATEROOMSTATUS = (ushort) ( 1 ) ; 
                                __context__.SourceCodeLine = 8143;
                                IUPDATEROOMSTATUSFORCEUPDATE = (ushort) ( 0 ) ; 
                                } 
                            
                            else 
                                { 
                                __context__.SourceCodeLine = 8145;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (IRESPONSETYPE == 4) ))) 
                                    { 
                                    __context__.SourceCodeLine = 8147;
                                    FIRST_APPT_REQUEST_MODE  .Value = (ushort) ( 0 ) ; 
                                    __context__.SourceCodeLine = 8149;
                                    IUPDATEROOMSTATUS = (ushort) ( 1 ) ; 
                                    __context__.SourceCodeLine = 8150;
                                    IUPDATEROOMSTATUSFORCEUPDATE = (ushort) ( 0 ) ; 
                                    } 
                                
                                else 
                                    { 
                                    __context__.SourceCodeLine = 8152;
                                    // Type 7: the calendar and lists are refreshed only when a
                                    // stored private flag actually changed. The room status is not
                                    // checked.
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (IRESPONSETYPE == 7) ))) 
                                        { 
                                        __context__.SourceCodeLine = 8155;
                                        if ( Functions.TestForTrue  ( ( IISPRIVATEEVENTUPDATE)) ) 
                                            { 
                                            __context__.SourceCodeLine = 8157;
                                            INEEDTOUPDATECAL = (ushort) ( 1 ) ; 
                                            __context__.SourceCodeLine = 8158;
                                            INEEDTOSENDINFOLIST = (ushort) ( 1 ) ; 
                                            __context__.SourceCodeLine = 8159;
                                            INEEDTOSENDUILIST = (ushort) ( 1 ) ; 
                                            } 
                                        
                                        } 
                                    
                                    } 
                                
                                } 
                            
                            } 
                        
                        } 
                    
                    } 
                
                __context__.SourceCodeLine = 8165;
                if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)) ) 
                    { 
                    __context__.SourceCodeLine = 8167;
                    Trace( "  Post Processes to Run:\r\n") ; 
                    __context__.SourceCodeLine = 8168;
                    Trace( "   bNeedUpdateCalendar:{0:d}\r\n" , (ushort)( INEEDTOUPDATECAL )) ; 
                    __context__.SourceCodeLine = 8169;
                    Trace( "   bNeedSendInfoList:{0:d}\r\n" , (ushort)( INEEDTOSENDINFOLIST )) ; 
                    __context__.SourceCodeLine = 8170;
                    Trace( "   bNeedSendUIList:{0:d}\r\n" , (ushort)( INEEDTOSENDUILIST )) ; 
                    __context__.SourceCodeLine = 8171;
                    Trace( "   bNeedCheckRoomStatus:{0:d}\r\n" , (ushort)( IUPDATEROOMSTATUS )) ; 
                    __context__.SourceCodeLine = 8172;
                    Trace( "   bAllowNextReservRequest:{0:d}\r\n" , (ushort)( IUPDATEROOMSTATUSFORCEUPDATE )) ; 
                    } 
                
                __context__.SourceCodeLine = 8176;
                // Follow-up calls run in a fixed order: the calendar first, then the UI event
                // list, then the room-status check.
                if ( Functions.TestForTrue  ( ( INEEDTOUPDATECAL)) ) 
                    { 
                    __context__.SourceCodeLine = 8179;
                    UPDATECALENDAR (  __context__  ) ; 
                    __context__.SourceCodeLine = 8182;
                    // Remote-system data goes out only after the calendar update, and only when
                    // G_BHAVEREMOTESYSMODULE is set.
                    if ( Functions.TestForTrue  ( ( G_BHAVEREMOTESYSMODULE)) ) 
                        { 
                        __context__.SourceCodeLine = 8183;
                        SENDREMOTESYSTEMDATA (  __context__ , (ushort)( 1 ), ""  ) ; 
                        } 
                    
                    } 
                
                __context__.SourceCodeLine = 8186;
                // Sends the UI event list after the calendar update.
                if ( Functions.TestForTrue  ( ( INEEDTOSENDUILIST)) ) 
                    { 
                    __context__.SourceCodeLine = 8189;
                    SENDUIEVENTLIST (  __context__  ) ; 
                    } 
                
                __context__.SourceCodeLine = 8192;
                if ( Functions.TestForTrue  ( ( INEEDTOSENDINFOLIST)) ) 
                    {
                    } 
                
                __context__.SourceCodeLine = 8200;
                // IUPDATEROOMSTATUSFORCEUPDATE is passed straight through as CHECKROOMSTATUS's
                // argument.
                if ( Functions.TestForTrue  ( ( IUPDATEROOMSTATUS)) ) 
                    { 
                    __context__.SourceCodeLine = 8203;
                    CHECKROOMSTATUS (  __context__ , (ushort)( IUPDATEROOMSTATUSFORCEUPDATE )) ; 
                    __context__.SourceCodeLine = 8205;
                    // For push responses, the output is set high and then low after the check, so
                    // it ends at 0.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (IRESPONSETYPE == 2) ))) 
                        { 
                        __context__.SourceCodeLine = 8207;
                        PUSH_TRIGGERED_CHECK_ROOM_STATUS  .Value = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 8208;
                        PUSH_TRIGGERED_CHECK_ROOM_STATUS  .Value = (ushort) ( 0 ) ; 
                        } 
                    
                    } 
                
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 8218;
                // Error path: the response is not parsed, and stored data stays as it was except
                // for type 4. Types 1, 3 and 5 log a notice and set their request mode to 4 and
                // then 0. Type 2 only logs, type 4 changes its mode without a notice, and type 7
                // does nothing.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (IRESPONSETYPE == 1) ))) 
                    { 
                    __context__.SourceCodeLine = 8220;
                    GenerateUserNotice ( "Function:ProcessScheduleResponse||Response = REQUEST_TODAY||Response contained errors" ) ; 
                    __context__.SourceCodeLine = 8222;
                    // The output is set to 4 and immediately to 0, so it ends at 0 as after a
                    // successful response.
                    WORKDAY_SCHED_REQUEST_MODE  .Value = (ushort) ( 4 ) ; 
                    __context__.SourceCodeLine = 8223;
                    WORKDAY_SCHED_REQUEST_MODE  .Value = (ushort) ( 0 ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 8225;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (IRESPONSETYPE == 2) ))) 
                        { 
                        __context__.SourceCodeLine = 8227;
                        GenerateUserNotice ( "Function:ProcessScheduleResponse||Response = REQUEST_PUSH||Response contained errors" ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 8229;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (IRESPONSETYPE == 5) ))) 
                            { 
                            __context__.SourceCodeLine = 8235;
                            GenerateUserNotice ( "Function:ProcessScheduleResponse||Response = REQUEST_AUTO_UPDATE||Response contained errors" ) ; 
                            __context__.SourceCodeLine = 8237;
                            AUTO_UPDATE_REQUEST_MODE  .Value = (ushort) ( 4 ) ; 
                            __context__.SourceCodeLine = 8238;
                            AUTO_UPDATE_REQUEST_MODE  .Value = (ushort) ( 0 ) ; 
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 8240;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (IRESPONSETYPE == 3) ))) 
                                { 
                                __context__.SourceCodeLine = 8242;
                                GenerateUserNotice ( "Function:ProcessScheduleResponse||Response = REQUEST_NEXT_RESERV||Response contained errors" ) ; 
                                __context__.SourceCodeLine = 8244;
                                NEXT_RESERV_REQUEST_MODE  .Value = (ushort) ( 4 ) ; 
                                __context__.SourceCodeLine = 8245;
                                NEXT_RESERV_REQUEST_MODE  .Value = (ushort) ( 0 ) ; 
                                } 
                            
                            else 
                                { 
                                __context__.SourceCodeLine = 8247;
                                // Type 4 failure: NEXTEVENT is emptied, and a free/busy update is
                                // sent for a date derived from today.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (IRESPONSETYPE == 4) ))) 
                                    { 
                                    __context__.SourceCodeLine = 8251;
                                    FIRST_APPT_REQUEST_MODE  .Value = (ushort) ( 4 ) ; 
                                    __context__.SourceCodeLine = 8252;
                                    FIRST_APPT_REQUEST_MODE  .Value = (ushort) ( 0 ) ; 
                                    __context__.SourceCodeLine = 8257;
                                    NEXTEVENT . MEETINGID  .UpdateValue ( ""  ) ; 
                                    __context__.SourceCodeLine = 8258;
                                    NEXTEVENT . STARTDATE  .UpdateValue ( ""  ) ; 
                                    __context__.SourceCodeLine = 8259;
                                    NEXTEVENT . STARTTIME  .UpdateValue ( ""  ) ; 
                                    __context__.SourceCodeLine = 8260;
                                    NEXTEVENT . ENDDATE  .UpdateValue ( ""  ) ; 
                                    __context__.SourceCodeLine = 8261;
                                    NEXTEVENT . ENDTIME  .UpdateValue ( ""  ) ; 
                                    __context__.SourceCodeLine = 8262;
                                    NEXTEVENT . ORGANIZER  .UpdateValue ( ""  ) ; 
                                    __context__.SourceCodeLine = 8263;
                                    NEXTEVENT . SUBJECT  .UpdateValue ( ""  ) ; 
                                    __context__.SourceCodeLine = 8264;
                                    NEXTEVENT . ISPRIVATE = (ushort) ( 0 ) ; 
                                    __context__.SourceCodeLine = 8265;
                                    NEXTEVENT . ISEXCHANGEPRIVATE = (ushort) ( 0 ) ; 
                                    __context__.SourceCodeLine = 8267;
                                    // NEXTDAYDATE is given G_SDATETODAY and "3". Its result, with
                                    // the time "00:00:00", goes to SENDFREEBUSYATTRIBUTEDATA.
                                    SNEXTDAYDATE  .UpdateValue ( NEXTDAYDATE( __context__ , G_SDATETODAY, "3")  ) ; 
                                    __context__.SourceCodeLine = 8269;
                                    SENDFREEBUSYATTRIBUTEDATA (  __context__ , SNEXTDAYDATE, "00:00:00") ; 
                                    } 
                                
                                }
                            
                            }
                        
                        }
                    
                    } 
                
                } 
            
            __context__.SourceCodeLine = 8273;
            // Runs on every path, successful or not, before the check for a repeated request.
            SETDATETIMEVARS (  __context__  ) ; 
            __context__.SourceCodeLine = 8277;
            // A raised G_BNEEDANOTHERWORKDAYREQUEST is consumed here. The flag is cleared first,
            // and then a type 1 schedule request is made for G_SDATETODAY with "00:00:00" and
            // "24".
            if ( Functions.TestForTrue  ( ( G_BNEEDANOTHERWORKDAYREQUEST)) ) 
                { 
                __context__.SourceCodeLine = 8279;
                G_BNEEDANOTHERWORKDAYREQUEST = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 8281;
                GETSCHEDULE (  __context__ , (ushort)( 1 ), G_SDATETODAY, "00:00:00", "24") ; 
                } 
            
            
            }
            
        
        }
}
