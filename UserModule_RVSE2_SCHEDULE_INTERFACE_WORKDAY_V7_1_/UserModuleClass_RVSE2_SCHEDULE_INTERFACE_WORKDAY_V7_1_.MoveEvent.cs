/*
 * Moves one stored calendar event to a new position in one of two event arrays, and maps an
 * event's start and end onto numbered half-hour blocks of a reference day. MOVEEVENT reads the
 * slot that EVENTINSERTINDEX gives for the new start date and time. It copies the event into the
 * shared TEMPMOVEEVENT record and calls SHIFTEVENTS to move the events in between one place up or
 * down. It then writes the copy into the freed slot and returns that index. CALENDARBLOCK compares
 * the event dates with today or the auto-update request date, finds the matching 30-minute blocks
 * (1 to 48), and returns them as a "start,end" string. Both methods write Trace lines only while
 * DEBUG_LOGIC is set.
 */
namespace UserModule_RVSE2_SCHEDULE_INTERFACE_WORKDAY_V7_1_
{
    public partial class UserModuleClass_RVSE2_SCHEDULE_INTERFACE_WORKDAY_V7_1_ : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// Returns the index where the event that was at IEVENTCURRENTINDEX ends up. ITYPE 0 works
        /// on MEETINGEVENT and G_ISTOREDEVENTCOUNT; ITYPE 1 works on AUTOUPDATEMEETINGEVENT and
        /// G_IAUTOUPDATESTOREDEVENTCOUNT. SNEWSTARTDATE and SNEWSTARTTIME are used only to find the
        /// target slot; this method does not write them into the event, so the caller must update
        /// the event's dates and times itself.
        /// </summary>
        ushort MOVEEVENT( Crestron.Logos.SplusObjects.SplusExecutionContext __context__, ushort ITYPE, ushort IEVENTCURRENTINDEX, Crestron.Logos.SplusObjects.CrestronString SNEWSTARTDATE , Crestron.Logos.SplusObjects.CrestronString SNEWSTARTTIME )
            {
            
            // Local Variables
            ushort ISTOREDEVENTCOUNT = 0;
            // The target slot. It starts as the insert index from EVENTINSERTINDEX and may be
            // lowered by one before it is used and returned.
            ushort IMOVETOINDEX = 0;
            
            // Code
            __context__.SourceCodeLine = 6041;
            // Debug trace of the inputs; it has no effect on the result.
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                { 
                __context__.SourceCodeLine = 6043;
                Trace( "\r\n** MoveEvent **\r\n") ; 
                __context__.SourceCodeLine = 6044;
                Trace( "  Type:{0:d}\r\n", (object)(ITYPE)) ; 
                __context__.SourceCodeLine = 6045;
                Trace( "  CurrentIndex:{0:d}\r\n", (object)(IEVENTCURRENTINDEX)) ; 
                __context__.SourceCodeLine = 6046;
                Trace( "  NewStartDate:{0}\r\n", SNEWSTARTDATE ) ; 
                __context__.SourceCodeLine = 6047;
                Trace( "  NewStartTime:{0}\r\n", SNEWSTARTTIME ) ; 
                } 
            
            __context__.SourceCodeLine = 6051;
            // The event still sits at IEVENTCURRENTINDEX when this index is computed. For that
            // reason every branch below that moves the event to a later slot first subtracts one,
            // since removing the event from its old slot pulls the later slots down by one place.
            IMOVETOINDEX = (ushort) ( EVENTINSERTINDEX( __context__ , ITYPE, SNEWSTARTDATE , SNEWSTARTTIME ) ) ; 
            __context__.SourceCodeLine = 6054;
            // If the insert index equals the current index, the event already sorts into its
            // present slot. Nothing is copied or shifted, and the current index is returned as it
            // is.
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( Crestron.Logos.SplusLibrary.Functions.BoolToInt (!( IMOVETOINDEX == IEVENTCURRENTINDEX) )  ) ) 
                { 
                __context__.SourceCodeLine = 6058;
                if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                    { 
                    __context__.SourceCodeLine = 6060;
                    Trace( "  Move to index != current index.\r\n") ; 
                    } 
                
                __context__.SourceCodeLine = 6065;
                // Only ITYPE 0 and 1 are handled. For any other value nothing is copied into
                // TEMPMOVEEVENT and ISTOREDEVENTCOUNT stays 0.
                if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( (ITYPE == 0) )) ) 
                    { 
                    __context__.SourceCodeLine = 6069;
                    // The number of events stored in the chosen array. An insert index above it
                    // means the event belongs after the last stored event.
                    ISTOREDEVENTCOUNT = (ushort) ( G_ISTOREDEVENTCOUNT ) ; 
                    __context__.SourceCodeLine = 6071;
                    // The whole record is copied into the shared TEMPMOVEEVENT before SHIFTEVENTS
                    // runs, and it is written back to the target slot afterwards. The copy goes
                    // field by field, so a field added to the event structure needs a line here,
                    // in the auto-update copy, and in both write-back blocks.
                    TEMPMOVEEVENT  .STARTBLOCK = (ushort) ( MEETINGEVENT[ IEVENTCURRENTINDEX ] .STARTBLOCK ) ; 
                    __context__.SourceCodeLine = 6072;
                    TEMPMOVEEVENT  .ENDBLOCK = (ushort) ( MEETINGEVENT[ IEVENTCURRENTINDEX ] .ENDBLOCK ) ; 
                    __context__.SourceCodeLine = 6073;
                    TEMPMOVEEVENT . STARTDATE  .UpdateValue ( MEETINGEVENT [ IEVENTCURRENTINDEX ] . STARTDATE  ) ; 
                    __context__.SourceCodeLine = 6074;
                    TEMPMOVEEVENT . ENDDATE  .UpdateValue ( MEETINGEVENT [ IEVENTCURRENTINDEX ] . ENDDATE  ) ; 
                    __context__.SourceCodeLine = 6075;
                    TEMPMOVEEVENT . STARTTIME  .UpdateValue ( MEETINGEVENT [ IEVENTCURRENTINDEX ] . STARTTIME  ) ; 
                    __context__.SourceCodeLine = 6076;
                    TEMPMOVEEVENT . ENDTIME  .UpdateValue ( MEETINGEVENT [ IEVENTCURRENTINDEX ] . ENDTIME  ) ; 
                    __context__.SourceCodeLine = 6077;
                    TEMPMOVEEVENT . MEETINGID  .UpdateValue ( MEETINGEVENT [ IEVENTCURRENTINDEX ] . MEETINGID  ) ; 
                    __context__.SourceCodeLine = 6078;
                    TEMPMOVEEVENT . RVMEETINGID  .UpdateValue ( MEETINGEVENT [ IEVENTCURRENTINDEX ] . RVMEETINGID  ) ; 
                    __context__.SourceCodeLine = 6079;
                    TEMPMOVEEVENT . INSTANCEID  .UpdateValue ( MEETINGEVENT [ IEVENTCURRENTINDEX ] . INSTANCEID  ) ; 
                    __context__.SourceCodeLine = 6080;
                    TEMPMOVEEVENT . SUBJECT  .UpdateValue ( MEETINGEVENT [ IEVENTCURRENTINDEX ] . SUBJECT  ) ; 
                    __context__.SourceCodeLine = 6081;
                    TEMPMOVEEVENT  .ISPRIVATE = (ushort) ( MEETINGEVENT[ IEVENTCURRENTINDEX ] .ISPRIVATE ) ; 
                    __context__.SourceCodeLine = 6082;
                    TEMPMOVEEVENT  .ISEXCHANGEPRIVATE = (ushort) ( MEETINGEVENT[ IEVENTCURRENTINDEX ] .ISEXCHANGEPRIVATE ) ; 
                    __context__.SourceCodeLine = 6083;
                    TEMPMOVEEVENT . ORGANIZER  .UpdateValue ( MEETINGEVENT [ IEVENTCURRENTINDEX ] . ORGANIZER  ) ; 
                    __context__.SourceCodeLine = 6084;
                    TEMPMOVEEVENT  .RECURRING = (ushort) ( MEETINGEVENT[ IEVENTCURRENTINDEX ] .RECURRING ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 6086;
                    if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( (ITYPE == 1) )) ) 
                        { 
                        __context__.SourceCodeLine = 6090;
                        // Same snapshot as the ITYPE 0 branch, but taken from the auto-update
                        // array with that array's own stored count.
                        ISTOREDEVENTCOUNT = (ushort) ( G_IAUTOUPDATESTOREDEVENTCOUNT ) ; 
                        __context__.SourceCodeLine = 6092;
                        TEMPMOVEEVENT  .STARTBLOCK = (ushort) ( AUTOUPDATEMEETINGEVENT[ IEVENTCURRENTINDEX ] .STARTBLOCK ) ; 
                        __context__.SourceCodeLine = 6093;
                        TEMPMOVEEVENT  .ENDBLOCK = (ushort) ( AUTOUPDATEMEETINGEVENT[ IEVENTCURRENTINDEX ] .ENDBLOCK ) ; 
                        __context__.SourceCodeLine = 6094;
                        TEMPMOVEEVENT . STARTDATE  .UpdateValue ( AUTOUPDATEMEETINGEVENT [ IEVENTCURRENTINDEX ] . STARTDATE  ) ; 
                        __context__.SourceCodeLine = 6095;
                        TEMPMOVEEVENT . ENDDATE  .UpdateValue ( AUTOUPDATEMEETINGEVENT [ IEVENTCURRENTINDEX ] . ENDDATE  ) ; 
                        __context__.SourceCodeLine = 6096;
                        TEMPMOVEEVENT . STARTTIME  .UpdateValue ( AUTOUPDATEMEETINGEVENT [ IEVENTCURRENTINDEX ] . STARTTIME  ) ; 
                        __context__.SourceCodeLine = 6097;
                        TEMPMOVEEVENT . ENDTIME  .UpdateValue ( AUTOUPDATEMEETINGEVENT [ IEVENTCURRENTINDEX ] . ENDTIME  ) ; 
                        __context__.SourceCodeLine = 6098;
                        TEMPMOVEEVENT . MEETINGID  .UpdateValue ( AUTOUPDATEMEETINGEVENT [ IEVENTCURRENTINDEX ] . MEETINGID  ) ; 
                        __context__.SourceCodeLine = 6099;
                        TEMPMOVEEVENT . RVMEETINGID  .UpdateValue ( AUTOUPDATEMEETINGEVENT [ IEVENTCURRENTINDEX ] . RVMEETINGID  ) ; 
                        __context__.SourceCodeLine = 6100;
                        TEMPMOVEEVENT . INSTANCEID  .UpdateValue ( AUTOUPDATEMEETINGEVENT [ IEVENTCURRENTINDEX ] . INSTANCEID  ) ; 
                        __context__.SourceCodeLine = 6101;
                        TEMPMOVEEVENT . SUBJECT  .UpdateValue ( AUTOUPDATEMEETINGEVENT [ IEVENTCURRENTINDEX ] . SUBJECT  ) ; 
                        __context__.SourceCodeLine = 6102;
                        TEMPMOVEEVENT  .ISPRIVATE = (ushort) ( AUTOUPDATEMEETINGEVENT[ IEVENTCURRENTINDEX ] .ISPRIVATE ) ; 
                        __context__.SourceCodeLine = 6103;
                        TEMPMOVEEVENT  .ISEXCHANGEPRIVATE = (ushort) ( AUTOUPDATEMEETINGEVENT[ IEVENTCURRENTINDEX ] .ISEXCHANGEPRIVATE ) ; 
                        __context__.SourceCodeLine = 6104;
                        TEMPMOVEEVENT . ORGANIZER  .UpdateValue ( AUTOUPDATEMEETINGEVENT [ IEVENTCURRENTINDEX ] . ORGANIZER  ) ; 
                        __context__.SourceCodeLine = 6105;
                        TEMPMOVEEVENT  .RECURRING = (ushort) ( AUTOUPDATEMEETINGEVENT[ IEVENTCURRENTINDEX ] .RECURRING ) ; 
                        } 
                    
                    } 
                
                __context__.SourceCodeLine = 6109;
                // Worked example: count 5, current slot 2, insert index 6. The index drops to 5,
                // and 5 differs from 2. SHIFTEVENTS moves slots 2 to 4 up, and the record is
                // written to slot 5, the last occupied slot.
                if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( (IMOVETOINDEX > ISTOREDEVENTCOUNT) )) ) 
                    { 
                    __context__.SourceCodeLine = 6114;
                    if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                        { 
                        __context__.SourceCodeLine = 6116;
                        Trace( "  Move to index > last index. Shift events up.\r\n") ; 
                        } 
                    
                    __context__.SourceCodeLine = 6120;
                    // Removing the event from its current slot shortens the list by one, so the
                    // slot past the end becomes the last slot.
                    IMOVETOINDEX = (ushort) ( (IMOVETOINDEX - 1) ) ; 
                    __context__.SourceCodeLine = 6123;
                    // When the event is already last (for example current 5, count 5, insert 6
                    // becomes 5), no shift is needed. The write-back below then simply rewrites
                    // slot 5 with its own contents.
                    if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( Crestron.Logos.SplusLibrary.Functions.BoolToInt (!( IMOVETOINDEX == IEVENTCURRENTINDEX) )  ) ) 
                        { 
                        __context__.SourceCodeLine = 6127;
                        if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                            { 
                            __context__.SourceCodeLine = 6129;
                            Trace( "  Adjusted move to index <> current index. Shift events up.\r\n") ; 
                            } 
                        
                        __context__.SourceCodeLine = 6132;
                        // "Up" is passed the range from the current slot to the slot just below
                        // the target. In the example this is 2 to 4, which vacates slot 5 for the
                        // saved record.
                        SHIFTEVENTS (  __context__ , (ushort)( ITYPE ), "Up", (ushort)( IEVENTCURRENTINDEX ), (ushort)( (IMOVETOINDEX - 1) )) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 6136;
                        if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                            { 
                            __context__.SourceCodeLine = 6138;
                            Trace( "  Adjusted move to index = current index. Do nothing.\r\n") ; 
                            } 
                        
                        }
                    
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 6142;
                    // The event moves earlier. Worked example: current slot 4, insert index 2.
                    // SHIFTEVENTS "Down" over slots 2 to 3 opens slot 2, and the record is then
                    // written there. No minus-one adjustment is needed because slots before the
                    // current one are not affected by its removal.
                    if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( (IMOVETOINDEX < IEVENTCURRENTINDEX) )) ) 
                        { 
                        __context__.SourceCodeLine = 6147;
                        if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                            { 
                            __context__.SourceCodeLine = 6149;
                            Trace( "  Move to index < current index. Shift events down.\r\n") ; 
                            } 
                        
                        __context__.SourceCodeLine = 6152;
                        // The range runs from the target slot to the slot just before the current
                        // one, so the event's own old slot receives the last shifted neighbour.
                        SHIFTEVENTS (  __context__ , (ushort)( ITYPE ), "Down", (ushort)( IMOVETOINDEX ), (ushort)( (IEVENTCURRENTINDEX - 1) )) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 6154;
                        // The event moves later but stays inside the stored range. Worked example:
                        // current slot 2, insert index 5, count 8. The index drops to 4,
                        // SHIFTEVENTS "Up" covers slots 2 to 3, and the record lands in slot 4.
                        if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( (IMOVETOINDEX > IEVENTCURRENTINDEX) )) ) 
                            { 
                            __context__.SourceCodeLine = 6159;
                            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                                { 
                                __context__.SourceCodeLine = 6161;
                                Trace( "  Move to index > current index.\r\n") ; 
                                } 
                            
                            __context__.SourceCodeLine = 6165;
                            // Same adjustment as for the past-the-end case: the insert index
                            // counts the event's own old slot, which will be emptied.
                            IMOVETOINDEX = (ushort) ( (IMOVETOINDEX - 1) ) ; 
                            __context__.SourceCodeLine = 6168;
                            // An insert index exactly one past the current slot (for example
                            // current 2, insert 3 becomes 2) means the new start still falls
                            // between the same neighbours. No shift happens, and the record is
                            // written back to its own slot.
                            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( Crestron.Logos.SplusLibrary.Functions.BoolToInt (!( IMOVETOINDEX == IEVENTCURRENTINDEX) )  ) ) 
                                { 
                                __context__.SourceCodeLine = 6172;
                                if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 6174;
                                    Trace( "  Adjusted move to index <> current index. Shift events up.\r\n") ; 
                                    } 
                                
                                __context__.SourceCodeLine = 6177;
                                // Same "Up" call as the past-the-end branch: from the current slot
                                // to the slot just below the adjusted target.
                                SHIFTEVENTS (  __context__ , (ushort)( ITYPE ), "Up", (ushort)( IEVENTCURRENTINDEX ), (ushort)( (IMOVETOINDEX - 1) )) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 6181;
                                if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 6183;
                                    Trace( "  Adjusted move to index = current index. Do nothing.\r\n") ; 
                                    } 
                                
                                }
                            
                            } 
                        
                        }
                    
                    }
                
                __context__.SourceCodeLine = 6190;
                // This write-back runs in every branch where the insert index differed from the
                // current index, including the two no-shift cases. In those cases it rewrites the
                // unchanged slot with its own saved contents.
                if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( (ITYPE == 0) )) ) 
                    { 
                    __context__.SourceCodeLine = 6192;
                    MEETINGEVENT[ IMOVETOINDEX ] .STARTBLOCK = (ushort) ( TEMPMOVEEVENT.STARTBLOCK ) ; 
                    __context__.SourceCodeLine = 6193;
                    MEETINGEVENT[ IMOVETOINDEX ] .ENDBLOCK = (ushort) ( TEMPMOVEEVENT.ENDBLOCK ) ; 
                    __context__.SourceCodeLine = 6194;
                    MEETINGEVENT [ IMOVETOINDEX ] . STARTDATE  .UpdateValue ( TEMPMOVEEVENT . STARTDATE  ) ; 
                    __context__.SourceCodeLine = 6195;
                    MEETINGEVENT [ IMOVETOINDEX ] . ENDDATE  .UpdateValue ( TEMPMOVEEVENT . ENDDATE  ) ; 
                    __context__.SourceCodeLine = 6196;
                    MEETINGEVENT [ IMOVETOINDEX ] . STARTTIME  .UpdateValue ( TEMPMOVEEVENT . STARTTIME  ) ; 
                    __context__.SourceCodeLine = 6197;
                    MEETINGEVENT [ IMOVETOINDEX ] . ENDTIME  .UpdateValue ( TEMPMOVEEVENT . ENDTIME  ) ; 
                    __context__.SourceCodeLine = 6198;
                    MEETINGEVENT [ IMOVETOINDEX ] . MEETINGID  .UpdateValue ( TEMPMOVEEVENT . MEETINGID  ) ; 
                    __context__.SourceCodeLine = 6199;
                    MEETINGEVENT [ IMOVETOINDEX ] . RVMEETINGID  .UpdateValue ( TEMPMOVEEVENT . RVMEETINGID  ) ; 
                    __context__.SourceCodeLine = 6200;
                    MEETINGEVENT [ IMOVETOINDEX ] . INSTANCEID  .UpdateValue ( TEMPMOVEEVENT . INSTANCEID  ) ; 
                    __context__.SourceCodeLine = 6201;
                    MEETINGEVENT [ IMOVETOINDEX ] . SUBJECT  .UpdateValue ( TEMPMOVEEVENT . SUBJECT  ) ; 
                    __context__.SourceCodeLine = 6202;
                    MEETINGEVENT[ IMOVETOINDEX ] .ISPRIVATE = (ushort) ( TEMPMOVEEVENT.ISPRIVATE ) ; 
                    __context__.SourceCodeLine = 6203;
                    MEETINGEVENT[ IMOVETOINDEX ] .ISEXCHANGEPRIVATE = (ushort) ( TEMPMOVEEVENT.ISEXCHANGEPRIVATE ) ; 
                    __context__.SourceCodeLine = 6204;
                    MEETINGEVENT [ IMOVETOINDEX ] . ORGANIZER  .UpdateValue ( TEMPMOVEEVENT . ORGANIZER  ) ; 
                    __context__.SourceCodeLine = 6205;
                    MEETINGEVENT[ IMOVETOINDEX ] .RECURRING = (ushort) ( TEMPMOVEEVENT.RECURRING ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 6207;
                    // Auto-update counterpart of the write-back. For any ITYPE other than 0 or 1,
                    // neither array is written.
                    if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( (ITYPE == 1) )) ) 
                        { 
                        __context__.SourceCodeLine = 6209;
                        AUTOUPDATEMEETINGEVENT[ IMOVETOINDEX ] .STARTBLOCK = (ushort) ( TEMPMOVEEVENT.STARTBLOCK ) ; 
                        __context__.SourceCodeLine = 6210;
                        AUTOUPDATEMEETINGEVENT[ IMOVETOINDEX ] .ENDBLOCK = (ushort) ( TEMPMOVEEVENT.ENDBLOCK ) ; 
                        __context__.SourceCodeLine = 6211;
                        AUTOUPDATEMEETINGEVENT[ IMOVETOINDEX ] . STARTDATE  .UpdateValue ( TEMPMOVEEVENT . STARTDATE  ) ; 
                        __context__.SourceCodeLine = 6212;
                        AUTOUPDATEMEETINGEVENT[ IMOVETOINDEX ] . ENDDATE  .UpdateValue ( TEMPMOVEEVENT . ENDDATE  ) ; 
                        __context__.SourceCodeLine = 6213;
                        AUTOUPDATEMEETINGEVENT[ IMOVETOINDEX ] . STARTTIME  .UpdateValue ( TEMPMOVEEVENT . STARTTIME  ) ; 
                        __context__.SourceCodeLine = 6214;
                        AUTOUPDATEMEETINGEVENT[ IMOVETOINDEX ] . ENDTIME  .UpdateValue ( TEMPMOVEEVENT . ENDTIME  ) ; 
                        __context__.SourceCodeLine = 6215;
                        AUTOUPDATEMEETINGEVENT[ IMOVETOINDEX ] . MEETINGID  .UpdateValue ( TEMPMOVEEVENT . MEETINGID  ) ; 
                        __context__.SourceCodeLine = 6216;
                        AUTOUPDATEMEETINGEVENT[ IMOVETOINDEX ] . RVMEETINGID  .UpdateValue ( TEMPMOVEEVENT . RVMEETINGID  ) ; 
                        __context__.SourceCodeLine = 6217;
                        AUTOUPDATEMEETINGEVENT[ IMOVETOINDEX ] . INSTANCEID  .UpdateValue ( TEMPMOVEEVENT . INSTANCEID  ) ; 
                        __context__.SourceCodeLine = 6218;
                        AUTOUPDATEMEETINGEVENT[ IMOVETOINDEX ] . SUBJECT  .UpdateValue ( TEMPMOVEEVENT . SUBJECT  ) ; 
                        __context__.SourceCodeLine = 6219;
                        AUTOUPDATEMEETINGEVENT[ IMOVETOINDEX ] .ISPRIVATE = (ushort) ( TEMPMOVEEVENT.ISPRIVATE ) ; 
                        __context__.SourceCodeLine = 6220;
                        AUTOUPDATEMEETINGEVENT[ IMOVETOINDEX ] .ISEXCHANGEPRIVATE = (ushort) ( TEMPMOVEEVENT.ISEXCHANGEPRIVATE ) ; 
                        __context__.SourceCodeLine = 6221;
                        AUTOUPDATEMEETINGEVENT[ IMOVETOINDEX ] . ORGANIZER  .UpdateValue ( TEMPMOVEEVENT . ORGANIZER  ) ; 
                        __context__.SourceCodeLine = 6222;
                        AUTOUPDATEMEETINGEVENT[ IMOVETOINDEX ] .RECURRING = (ushort) ( TEMPMOVEEVENT.RECURRING ) ; 
                        } 
                    
                    }
                
                } 
            
            else 
                {
                // Insert index equals the current index: nothing is copied, shifted or written,
                // and only the trace is emitted.
                __context__.SourceCodeLine = 6227;
                if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                    { 
                    __context__.SourceCodeLine = 6229;
                    Trace( "  Move to index = current index. Do nothing.\r\n") ; 
                    } 
                
                }
            
            __context__.SourceCodeLine = 6233;
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                { 
                __context__.SourceCodeLine = 6235;
                Trace( "  MoveToIndex:{0:d}\r\n", (object)(IMOVETOINDEX)) ; 
                } 
            
            __context__.SourceCodeLine = 6238;
            // This is the event's final slot after any shift. It equals IEVENTCURRENTINDEX
            // whenever no move was needed.
            return (ushort)( IMOVETOINDEX ) ; 
            
            }
            
        /// <summary>
        /// Returns "start,end" block numbers for the part of an event that falls on the reference
        /// day. The day is split into 48 blocks of 30 minutes, numbered from 1. The reference day
        /// is G_SDATETODAY for ITYPE 0 and G_SAUTOUPDATEREQUESTDATE for any other ITYPE. An event
        /// that starts before the day gets start block 1, and one that ends after it gets end block
        /// 48. If none of the four date cases matches, both blocks stay 0 and the result is "0,0".
        /// </summary>
        Crestron.Logos.SplusObjects.CrestronString CALENDARBLOCK( Crestron.Logos.SplusObjects.SplusExecutionContext __context__, ushort ITYPE, Crestron.Logos.SplusObjects.CrestronString SSTARTDATE , Crestron.Logos.SplusObjects.CrestronString SSTARTTIME , Crestron.Logos.SplusObjects.CrestronString SENDDATE , Crestron.Logos.SplusObjects.CrestronString SENDTIME )
            {
            // Start and end times as returned by TIMETOINTEGER. They are compared against block
            // bounds that are multiples of 30, from 0 to 1440.
            ushort ISTARTMIN = 0;
            ushort IENDBLOCK = 0;
            ushort IENDMIN = 0;
            // Set when the end time lies on the reference day and its block must be searched for;
            // otherwise IENDBLOCK is fixed by the date case.
            ushort IFINDENDBLOCK = 0;
            ushort ISTARTBLOCK = 0;
            // Set when the start time lies on the reference day and its block must be searched
            // for; otherwise ISTARTBLOCK is fixed by the date case.
            ushort IFINDSTARTBLOCK = 0;
            ushort IBLOCKSTARTMIN = 0;
            ushort IBLOCKENDMIN = 0;
            ushort ILOOP = 0;
            
            Crestron.Logos.SplusObjects.CrestronString STODAY;
            Crestron.Logos.SplusObjects.CrestronString SEVENTBLOCK;
            // STODAY holds up to 10 characters of the reference date. SEVENTBLOCK holds 5, which
            // fits the longest possible result "48,48" as well as "0,0".
            STODAY  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 10, this );
            SEVENTBLOCK  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 5, this );
            
            __context__.SourceCodeLine = 6257;
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                { 
                __context__.SourceCodeLine = 6259;
                Trace( "\r\n** CalendarBlock **\r\n") ; 
                __context__.SourceCodeLine = 6260;
                Trace( "  Type:{0:d}\r\n", (object)(ITYPE)) ; 
                __context__.SourceCodeLine = 6261;
                Trace( "  StartDate:{0}\r\n", SSTARTDATE ) ; 
                __context__.SourceCodeLine = 6262;
                Trace( "  StartTime:{0}\r\n", SSTARTTIME ) ; 
                __context__.SourceCodeLine = 6263;
                Trace( "  EndDate:{0}\r\n", SENDDATE ) ; 
                __context__.SourceCodeLine = 6264;
                Trace( "  EndTime:{0}\r\n", SENDTIME ) ; 
                } 
            
            __context__.SourceCodeLine = 6267;
            // All four values are reset so that an event outside the reference day returns "0,0"
            // and no search loop runs.
            ISTARTBLOCK = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 6268;
            IENDBLOCK = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 6269;
            IFINDSTARTBLOCK = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 6270;
            IFINDENDBLOCK = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 6272;
            // Any ITYPE other than 0 selects the auto-update request date, unlike MOVEEVENT, which
            // acts only on 0 and 1.
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( (ITYPE == 0) )) ) 
                { 
                __context__.SourceCodeLine = 6274;
                STODAY  .UpdateValue ( G_SDATETODAY  ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 6278;
                STODAY  .UpdateValue ( G_SAUTOUPDATEREQUESTDATE  ) ; 
                }
            
            __context__.SourceCodeLine = 6282;
            // Same-day tests compare the date strings directly, so they rely on both dates using
            // the same text format. Order tests below go through DATETOINTEGER instead.
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( Crestron.Logos.SplusLibrary.Functions.BoolToInt( (STODAY == SSTARTDATE) ) ) && Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( Crestron.Logos.SplusLibrary.Functions.BoolToInt( (STODAY == SENDDATE) ) )) )) 
                { 
                __context__.SourceCodeLine = 6286;
                if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                    { 
                    __context__.SourceCodeLine = 6288;
                    Trace( "  Event starts and ends on date\r\n") ; 
                    } 
                
                __context__.SourceCodeLine = 6291;
                IFINDSTARTBLOCK = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 6292;
                IFINDENDBLOCK = (ushort) ( 1 ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 6294;
                // The event began on an earlier date and ends on the reference day. It covers the
                // day from block 1, and only the end block has to be found.
                if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( Crestron.Logos.SplusLibrary.Functions.BoolToInt( (DATETOINTEGER( __context__ , STODAY ) > DATETOINTEGER( __context__ , SSTARTDATE )) ) ) && Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( Crestron.Logos.SplusLibrary.Functions.BoolToInt( (STODAY == SENDDATE) ) )) )) 
                    { 
                    __context__.SourceCodeLine = 6298;
                    if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                        { 
                        __context__.SourceCodeLine = 6300;
                        Trace( "  Event starts prior to date and ends on date\r\n") ; 
                        } 
                    
                    __context__.SourceCodeLine = 6303;
                    ISTARTBLOCK = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 6305;
                    IFINDENDBLOCK = (ushort) ( 1 ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 6307;
                    // The event starts on the reference day and runs past it. It fills the day up
                    // to block 48, and only the start block has to be found.
                    if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( Crestron.Logos.SplusLibrary.Functions.BoolToInt( (STODAY == SSTARTDATE) ) ) && Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( Crestron.Logos.SplusLibrary.Functions.BoolToInt( (DATETOINTEGER( __context__ , STODAY ) < DATETOINTEGER( __context__ , SENDDATE )) ) ) )) ) 
                        { 
                        __context__.SourceCodeLine = 6311;
                        if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                            { 
                            __context__.SourceCodeLine = 6313;
                            Trace( "  Event starts on date and ends after date\r\n") ; 
                            } 
                        
                        __context__.SourceCodeLine = 6316;
                        IENDBLOCK = (ushort) ( 48 ) ; 
                        __context__.SourceCodeLine = 6318;
                        IFINDSTARTBLOCK = (ushort) ( 1 ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 6320;
                        // The event spans the whole reference day: blocks 1 to 48, with no time
                        // search. Any other combination, such as an event entirely before or after
                        // the day, sets nothing and returns "0,0".
                        if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( Crestron.Logos.SplusLibrary.Functions.BoolToInt( (DATETOINTEGER( __context__ , STODAY ) > DATETOINTEGER( __context__ , SSTARTDATE )) ) ) && Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( Crestron.Logos.SplusLibrary.Functions.BoolToInt( (DATETOINTEGER( __context__ , STODAY ) < DATETOINTEGER( __context__ , SENDDATE )) ) ) )) ) 
                            { 
                            __context__.SourceCodeLine = 6324;
                            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                                { 
                                __context__.SourceCodeLine = 6326;
                                Trace( "  Event starts prior to date and ends after date\r\n") ; 
                                } 
                            
                            __context__.SourceCodeLine = 6329;
                            ISTARTBLOCK = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 6330;
                            IENDBLOCK = (ushort) ( 48 ) ; 
                            }
                        
                        }
                    
                    }
                
                }
            
            __context__.SourceCodeLine = 6334;
            // Finds the block whose half-open range [30*n-30, 30*n) contains the start. For
            // example, 585 falls in block 20 (570 to 600), while exactly 600 starts block 21.
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( IFINDSTARTBLOCK ) ) 
                { 
                __context__.SourceCodeLine = 6336;
                // TIMETOINTEGER is called with argument 2 for both start and end times, so the two
                // values are on the same scale when tested against the block bounds.
                ISTARTMIN = (ushort) ( TIMETOINTEGER( __context__ , SSTARTTIME , (ushort)( 2 ) ) ) ; 
                __context__.SourceCodeLine = 6339;
                ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
                ushort __FN_FOREND_VAL__1 = (ushort)48;
                int __FN_FORSTEP_VAL__1 = (int)1; 
                // ILOOP runs from 1 to 48 inclusive and stops at the first block that matches. A
                // start value of 1440 or more matches no block, so ISTARTBLOCK stays 0.
                for ( ILOOP  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ((ILOOP  >= __FN_FORSTART_VAL__1) && (ILOOP  <= __FN_FOREND_VAL__1)) : ((ILOOP  <= __FN_FORSTART_VAL__1) && (ILOOP  >= __FN_FOREND_VAL__1)); ILOOP  += (ushort)__FN_FORSTEP_VAL__1) 
                    { 
                    __context__.SourceCodeLine = 6341;
                    // Block n spans from 30*n-30 to 30*n. Block 1 is 0 to 30, and block 48 is 1410
                    // to 1440.
                    IBLOCKSTARTMIN = (ushort) ( (ILOOP * 30 - 30) ) ; 
                    __context__.SourceCodeLine = 6342;
                    IBLOCKENDMIN = (ushort) ( (ILOOP * 30) ) ; 
                    __context__.SourceCodeLine = 6344;
                    if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( Crestron.Logos.SplusLibrary.Functions.BoolToInt( (ISTARTMIN >= IBLOCKSTARTMIN) ) ) && Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( Crestron.Logos.SplusLibrary.Functions.BoolToInt( (ISTARTMIN < IBLOCKENDMIN) ) ) )) ) 
                        { 
                        __context__.SourceCodeLine = 6347;
                        ISTARTBLOCK = (ushort) ( ILOOP ) ; 
                        __context__.SourceCodeLine = 6348;
                        break ; 
                        } 
                    
                    __context__.SourceCodeLine = 6339;
                    }
                
                } 
            
            __context__.SourceCodeLine = 6354;
            // The end uses the range (30*n-30, 30*n], closed at the top. An end landing exactly on
            // a boundary therefore belongs to the earlier block: 600 gives block 20, not 21. An
            // end of 0 matches no block and leaves IENDBLOCK at 0.
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( IFINDENDBLOCK ) ) 
                { 
                __context__.SourceCodeLine = 6356;
                IENDMIN = (ushort) ( TIMETOINTEGER( __context__ , SENDTIME , (ushort)( 2 ) ) ) ; 
                __context__.SourceCodeLine = 6359;
                ushort __FN_FORSTART_VAL__2 = (ushort) ( 1 ) ;
                ushort __FN_FOREND_VAL__2 = (ushort)48;
                int __FN_FORSTEP_VAL__2 = (int)1; 
                for ( ILOOP  = __FN_FORSTART_VAL__2; (__FN_FORSTEP_VAL__2 > 0)  ? ((ILOOP  >= __FN_FORSTART_VAL__2) && (ILOOP  <= __FN_FOREND_VAL__2)) : ((ILOOP  <= __FN_FORSTART_VAL__2) && (ILOOP  >= __FN_FOREND_VAL__2)); ILOOP  += (ushort)__FN_FORSTEP_VAL__2) 
                    { 
                    __context__.SourceCodeLine = 6361;
                    IBLOCKSTARTMIN = (ushort) ( (ILOOP * 30 - 30) ) ; 
                    __context__.SourceCodeLine = 6362;
                    IBLOCKENDMIN = (ushort) ( (ILOOP * 30) ) ; 
                    __context__.SourceCodeLine = 6364;
                    // This is a strict lower bound and inclusive upper bound, the reverse of the
                    // start test, so a 09:30 to 10:00 event occupies the single block 20 rather
                    // than spilling into block 21.
                    if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( Crestron.Logos.SplusLibrary.Functions.BoolToInt( (IENDMIN > IBLOCKSTARTMIN) ) ) && Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( Crestron.Logos.SplusLibrary.Functions.BoolToInt( (IENDMIN <= IBLOCKENDMIN) ) ) )) ) 
                        { 
                        __context__.SourceCodeLine = 6367;
                        IENDBLOCK = (ushort) ( ILOOP ) ; 
                        __context__.SourceCodeLine = 6368;
                        break ; 
                        } 
                    
                    __context__.SourceCodeLine = 6359;
                    }
                
                } 
            
            __context__.SourceCodeLine = 6373;
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                { 
                __context__.SourceCodeLine = 6375;
                Trace( "  StartBlock:{0:d}\r\n", (object)(ISTARTBLOCK)) ; 
                __context__.SourceCodeLine = 6376;
                Trace( "  EndBlock:{0:d}\r\n", (object)(IENDBLOCK)) ; 
                } 
            
            __context__.SourceCodeLine = 6379;
            // Joins the two numbers with a comma. For example, start block 20 and end block 22
            // give "20,22".
            SEVENTBLOCK  .UpdateValue ( Crestron.Logos.SplusLibrary.Functions.ItoA (  (int) ( ISTARTBLOCK ) ) + "," + Crestron.Logos.SplusLibrary.Functions.ItoA (  (int) ( IENDBLOCK ) )  ) ; 
            __context__.SourceCodeLine = 6381;
            // The returned string is the local SEVENTBLOCK, which is created fresh on each call.
            return ( SEVENTBLOCK ) ; 
            
            }
            
        
        }
}
