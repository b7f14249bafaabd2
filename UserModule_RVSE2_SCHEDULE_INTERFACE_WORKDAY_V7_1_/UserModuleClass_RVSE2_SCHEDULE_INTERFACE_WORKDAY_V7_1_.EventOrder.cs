/*
 * Keeps two 1-based arrays of meeting records in order, MEETINGEVENT and AUTOUPDATEMEETINGEVENT,
 * chosen by a type argument of 0 or 1, with G_ISTOREDEVENTCOUNT and G_IAUTOUPDATESTOREDEVENTCOUNT
 * as their stored counts. EVENTINSERTINDEX finds the slot where a new record with a given start
 * date and start time belongs and returns it without changing either array. SHIFTEVENTS moves a
 * block of records one slot toward higher or lower indices by assigning every field. Shifting Down
 * from a returned slot through the stored count leaves that slot's old record duplicated in the
 * next slot, so the slot can be overwritten. Shifting Up over a range overwrites its first slot
 * with its successor. Both methods print a trace of their inputs when DEBUG_LOGIC is high.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;
using Crestron.SimplSharpPro;
using Crestron.SimplSharpPro.CrestronThread;
using Crestron.SimplSharpPro.Diagnostics;
using Crestron.SimplSharpPro.DeviceSupport;
using Crestron.SimplSharpPro.GeneralIO;
using Crestron.SimplSharpPro.UI;

namespace UserModule_RVSE2_SCHEDULE_INTERFACE_WORKDAY_V7_1_
{
    public partial class UserModuleClass_RVSE2_SCHEDULE_INTERFACE_WORKDAY_V7_1_ : SplusObject
    {
        /// <summary>
        /// Moves records start..end one slot in the array chosen by ITYPE (0 for MEETINGEVENT, 1
        /// for AUTOUPDATEMEETINGEVENT). SDIRECTION "Up" fills each slot from the one above it, and
        /// "Down" copies each slot into the one above it. The direction match is exact and
        /// case-sensitive, so any other text leaves both arrays untouched, as does a type other
        /// than 0 or 1. The slot just past the range is read (Up) or written (Down), so end + 1
        /// must be a valid index. Fields are assigned one by one rather than the slot itself, so
        /// each slot keeps its own record object.
        /// </summary>
        private void SHIFTEVENTS (  SplusExecutionContext __context__, ushort ITYPE , CrestronString SDIRECTION , ushort ISTARTINDEX , ushort IENDINDEX ) 
            { 
            // Loop counter for whichever of the four loops runs; it is unsigned, which decides how
            // the descending loops end.
            ushort ITEMP = 0;
            
            // Start, end and step for each of the four loops are held here and filled in just
            // before that loop runs; each loop test picks its range check by the sign of the step.
            ushort __FN_FORSTART_VAL__1 = (ushort) ( 0 ) ;
            ushort __FN_FOREND_VAL__1 = (ushort)( 0 ) ;
            int __FN_FORSTEP_VAL__1 = (int)( 0 ) ;
            ushort __FN_FORSTART_VAL__2 = (ushort) ( 0 ) ;
            ushort __FN_FOREND_VAL__2 = (ushort)( 0 ) ;
            int __FN_FORSTEP_VAL__2 = (int)( 0 ) ;
            ushort __FN_FORSTART_VAL__3 = (ushort) ( 0 ) ;
            ushort __FN_FOREND_VAL__3 = (ushort)( 0 ) ;
            int __FN_FORSTEP_VAL__3 = (int)( 0 ) ;
            ushort __FN_FORSTART_VAL__4 = (ushort) ( 0 ) ;
            ushort __FN_FOREND_VAL__4 = (ushort)( 0 ) ;
            int __FN_FORSTEP_VAL__4 = (int)( 0 ) ;
            
                __context__.SourceCodeLine = 5821;
                // Argument tracing happens only while DEBUG_LOGIC is high and has no effect on the
                // shift.
                if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                    {
                    __context__.SourceCodeLine = 5823;
                    Trace( "\r\n** ShiftEvents **\r\n") ; 
                    __context__.SourceCodeLine = 5824;
                    Trace( "  Type:{0:d}\r\n", ITYPE ) ; 
                    __context__.SourceCodeLine = 5825;
                    Trace( "  Direction:{0}\r\n", SDIRECTION ) ; 
                    __context__.SourceCodeLine = 5826;
                    Trace( "  StartIndex:{0:d}\r\n", ISTARTINDEX ) ; 
                    __context__.SourceCodeLine = 5827;
                    Trace( "  EndIndex:{0:d}\r\n", IENDINDEX ) ; 
                    } 
                
                __context__.SourceCodeLine = 5830;
                // Up moves entries toward lower indices. For start 2 and end 4, slot 2 takes slot
                // 3, slot 3 takes slot 4 and slot 4 takes slot 5, so the old slot 2 is lost and
                // slot 5 keeps its value, now also held in slot 4.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (SDIRECTION  == "Up"))  ) ) 
                    { 
                    __context__.SourceCodeLine = 5832;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (ITYPE == 0))  ) ) 
                        { 
                        __context__.SourceCodeLine = 5836;
                        __FN_FORSTART_VAL__1 = (ushort) ( ISTARTINDEX ) ;
                        __FN_FOREND_VAL__1 = (ushort)( IENDINDEX ) ;
                        __FN_FORSTEP_VAL__1 = (int)( 1 ) ;
                        // Ascending order is required here, because each source slot (ITEMP + 1)
                        // must be read before the next pass overwrites it. Walking downward
                        // instead would spread the record from end + 1 over the whole range. With
                        // start greater than end the range test fails at once and nothing moves.
                        for ( ITEMP  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (ITEMP  >= __FN_FORSTART_VAL__1) && (ITEMP  <= __FN_FOREND_VAL__1) ) : ( (ITEMP  <= __FN_FORSTART_VAL__1) && (ITEMP  >= __FN_FOREND_VAL__1) ) ; ITEMP  += (ushort)__FN_FORSTEP_VAL__1) 
                            { 
                            __context__.SourceCodeLine = 5838;
                            // Fourteen fields are carried over: the numeric ones by plain
                            // assignment, the string ones through UpdateValue on the target slot's
                            // own string.
                            MEETINGEVENT [ ITEMP] . STARTBLOCK = (ushort) ( MEETINGEVENT[ (ITEMP + 1) ].STARTBLOCK ) ; 
                            __context__.SourceCodeLine = 5839;
                            MEETINGEVENT [ ITEMP] . ENDBLOCK = (ushort) ( MEETINGEVENT[ (ITEMP + 1) ].ENDBLOCK ) ; 
                            __context__.SourceCodeLine = 5840;
                            MEETINGEVENT [ ITEMP] . STARTDATE  .UpdateValue ( MEETINGEVENT [ (ITEMP + 1) ] . STARTDATE ) ; 
                            __context__.SourceCodeLine = 5841;
                            MEETINGEVENT [ ITEMP] . ENDDATE  .UpdateValue ( MEETINGEVENT [ (ITEMP + 1) ] . ENDDATE ) ; 
                            __context__.SourceCodeLine = 5842;
                            MEETINGEVENT [ ITEMP] . STARTTIME  .UpdateValue ( MEETINGEVENT [ (ITEMP + 1) ] . STARTTIME ) ; 
                            __context__.SourceCodeLine = 5843;
                            MEETINGEVENT [ ITEMP] . ENDTIME  .UpdateValue ( MEETINGEVENT [ (ITEMP + 1) ] . ENDTIME ) ; 
                            __context__.SourceCodeLine = 5844;
                            MEETINGEVENT [ ITEMP] . MEETINGID  .UpdateValue ( MEETINGEVENT [ (ITEMP + 1) ] . MEETINGID ) ; 
                            __context__.SourceCodeLine = 5845;
                            MEETINGEVENT [ ITEMP] . RVMEETINGID  .UpdateValue ( MEETINGEVENT [ (ITEMP + 1) ] . RVMEETINGID ) ; 
                            __context__.SourceCodeLine = 5846;
                            MEETINGEVENT [ ITEMP] . INSTANCEID  .UpdateValue ( MEETINGEVENT [ (ITEMP + 1) ] . INSTANCEID ) ; 
                            __context__.SourceCodeLine = 5847;
                            MEETINGEVENT [ ITEMP] . SUBJECT  .UpdateValue ( MEETINGEVENT [ (ITEMP + 1) ] . SUBJECT ) ; 
                            __context__.SourceCodeLine = 5848;
                            MEETINGEVENT [ ITEMP] . ISPRIVATE = (ushort) ( MEETINGEVENT[ (ITEMP + 1) ].ISPRIVATE ) ; 
                            __context__.SourceCodeLine = 5849;
                            MEETINGEVENT [ ITEMP] . ISEXCHANGEPRIVATE = (ushort) ( MEETINGEVENT[ (ITEMP + 1) ].ISEXCHANGEPRIVATE ) ; 
                            __context__.SourceCodeLine = 5850;
                            MEETINGEVENT [ ITEMP] . ORGANIZER  .UpdateValue ( MEETINGEVENT [ (ITEMP + 1) ] . ORGANIZER ) ; 
                            __context__.SourceCodeLine = 5851;
                            MEETINGEVENT [ ITEMP] . RECURRING = (ushort) ( MEETINGEVENT[ (ITEMP + 1) ].RECURRING ) ; 
                            __context__.SourceCodeLine = 5836;
                            }
                        
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 5854;
                        // The same Up shift, applied to the auto-update array with the same
                        // fourteen fields in the same order.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (ITYPE == 1))  ) ) 
                            { 
                            __context__.SourceCodeLine = 5858;
                            __FN_FORSTART_VAL__2 = (ushort) ( ISTARTINDEX ) ;
                            __FN_FOREND_VAL__2 = (ushort)( IENDINDEX ) ;
                            __FN_FORSTEP_VAL__2 = (int)( 1 ) ;
                            // Ascending order is needed here too, so each slot above is read
                            // before it is overwritten.
                            for ( ITEMP  = __FN_FORSTART_VAL__2; (__FN_FORSTEP_VAL__2 > 0)  ? ( (ITEMP  >= __FN_FORSTART_VAL__2) && (ITEMP  <= __FN_FOREND_VAL__2) ) : ( (ITEMP  <= __FN_FORSTART_VAL__2) && (ITEMP  >= __FN_FOREND_VAL__2) ) ; ITEMP  += (ushort)__FN_FORSTEP_VAL__2) 
                                { 
                                __context__.SourceCodeLine = 5860;
                                AUTOUPDATEMEETINGEVENT [ ITEMP] . STARTBLOCK = (ushort) ( AUTOUPDATEMEETINGEVENT[ (ITEMP + 1) ].STARTBLOCK ) ; 
                                __context__.SourceCodeLine = 5861;
                                AUTOUPDATEMEETINGEVENT [ ITEMP] . ENDBLOCK = (ushort) ( AUTOUPDATEMEETINGEVENT[ (ITEMP + 1) ].ENDBLOCK ) ; 
                                __context__.SourceCodeLine = 5862;
                                AUTOUPDATEMEETINGEVENT [ ITEMP] . STARTDATE  .UpdateValue ( AUTOUPDATEMEETINGEVENT [ (ITEMP + 1) ] . STARTDATE ) ; 
                                __context__.SourceCodeLine = 5863;
                                AUTOUPDATEMEETINGEVENT [ ITEMP] . ENDDATE  .UpdateValue ( AUTOUPDATEMEETINGEVENT [ (ITEMP + 1) ] . ENDDATE ) ; 
                                __context__.SourceCodeLine = 5864;
                                AUTOUPDATEMEETINGEVENT [ ITEMP] . STARTTIME  .UpdateValue ( AUTOUPDATEMEETINGEVENT [ (ITEMP + 1) ] . STARTTIME ) ; 
                                __context__.SourceCodeLine = 5865;
                                AUTOUPDATEMEETINGEVENT [ ITEMP] . ENDTIME  .UpdateValue ( AUTOUPDATEMEETINGEVENT [ (ITEMP + 1) ] . ENDTIME ) ; 
                                __context__.SourceCodeLine = 5866;
                                AUTOUPDATEMEETINGEVENT [ ITEMP] . MEETINGID  .UpdateValue ( AUTOUPDATEMEETINGEVENT [ (ITEMP + 1) ] . MEETINGID ) ; 
                                __context__.SourceCodeLine = 5867;
                                AUTOUPDATEMEETINGEVENT [ ITEMP] . RVMEETINGID  .UpdateValue ( AUTOUPDATEMEETINGEVENT [ (ITEMP + 1) ] . RVMEETINGID ) ; 
                                __context__.SourceCodeLine = 5868;
                                AUTOUPDATEMEETINGEVENT [ ITEMP] . INSTANCEID  .UpdateValue ( AUTOUPDATEMEETINGEVENT [ (ITEMP + 1) ] . INSTANCEID ) ; 
                                __context__.SourceCodeLine = 5869;
                                AUTOUPDATEMEETINGEVENT [ ITEMP] . SUBJECT  .UpdateValue ( AUTOUPDATEMEETINGEVENT [ (ITEMP + 1) ] . SUBJECT ) ; 
                                __context__.SourceCodeLine = 5870;
                                AUTOUPDATEMEETINGEVENT [ ITEMP] . ISPRIVATE = (ushort) ( AUTOUPDATEMEETINGEVENT[ (ITEMP + 1) ].ISPRIVATE ) ; 
                                __context__.SourceCodeLine = 5871;
                                AUTOUPDATEMEETINGEVENT [ ITEMP] . ISEXCHANGEPRIVATE = (ushort) ( AUTOUPDATEMEETINGEVENT[ (ITEMP + 1) ].ISEXCHANGEPRIVATE ) ; 
                                __context__.SourceCodeLine = 5872;
                                AUTOUPDATEMEETINGEVENT [ ITEMP] . ORGANIZER  .UpdateValue ( AUTOUPDATEMEETINGEVENT [ (ITEMP + 1) ] . ORGANIZER ) ; 
                                __context__.SourceCodeLine = 5873;
                                AUTOUPDATEMEETINGEVENT [ ITEMP] . RECURRING = (ushort) ( AUTOUPDATEMEETINGEVENT[ (ITEMP + 1) ].RECURRING ) ; 
                                __context__.SourceCodeLine = 5858;
                                }
                            
                            } 
                        
                        } 
                    
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 5877;
                    // Down moves entries toward higher indices. For start 2 and end 4, slot 5
                    // takes slot 4, slot 4 takes slot 3 and slot 3 takes slot 2, so the old slot 5
                    // is lost and slot 2 keeps its record, also held in slot 3, ready to be
                    // overwritten.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (SDIRECTION  == "Down"))  ) ) 
                        { 
                        __context__.SourceCodeLine = 5879;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (ITYPE == 0))  ) ) 
                            { 
                            __context__.SourceCodeLine = 5883;
                            // The loop starts at the end index and counts down to the start index,
                            // so each record is copied upward before the record below it
                            // overwrites its slot.
                            __FN_FORSTART_VAL__3 = (ushort) ( IENDINDEX ) ;
                            __FN_FOREND_VAL__3 = (ushort)( ISTARTINDEX ) ;
                            // The step of -1 is added to the unsigned counter as 65535, which
                            // lowers it by one through wrap-around. From a start index of 0, the
                            // counter wraps to 65535, fails the test against the end index, and
                            // the loop stops. With start greater than end, the first test already
                            // fails.
                            __FN_FORSTEP_VAL__3 = (int)( Functions.ToLongInteger( -( 1 ) ) ) ;
                            for ( ITEMP  = __FN_FORSTART_VAL__3; (__FN_FORSTEP_VAL__3 > 0)  ? ( (ITEMP  >= __FN_FORSTART_VAL__3) && (ITEMP  <= __FN_FOREND_VAL__3) ) : ( (ITEMP  <= __FN_FORSTART_VAL__3) && (ITEMP  >= __FN_FOREND_VAL__3) ) ; ITEMP  += (ushort)__FN_FORSTEP_VAL__3) 
                                { 
                                __context__.SourceCodeLine = 5885;
                                // The target is ITEMP + 1 and the source is ITEMP, the reverse of
                                // the Up loops.
                                MEETINGEVENT [ (ITEMP + 1) ] . STARTBLOCK = (ushort) ( MEETINGEVENT[ ITEMP ].STARTBLOCK ) ; 
                                __context__.SourceCodeLine = 5886;
                                MEETINGEVENT [ (ITEMP + 1) ] . ENDBLOCK = (ushort) ( MEETINGEVENT[ ITEMP ].ENDBLOCK ) ; 
                                __context__.SourceCodeLine = 5887;
                                MEETINGEVENT [ (ITEMP + 1) ] . STARTDATE  .UpdateValue ( MEETINGEVENT [ ITEMP ] . STARTDATE ) ; 
                                __context__.SourceCodeLine = 5888;
                                MEETINGEVENT [ (ITEMP + 1) ] . ENDDATE  .UpdateValue ( MEETINGEVENT [ ITEMP ] . ENDDATE ) ; 
                                __context__.SourceCodeLine = 5889;
                                MEETINGEVENT [ (ITEMP + 1) ] . STARTTIME  .UpdateValue ( MEETINGEVENT [ ITEMP ] . STARTTIME ) ; 
                                __context__.SourceCodeLine = 5890;
                                MEETINGEVENT [ (ITEMP + 1) ] . ENDTIME  .UpdateValue ( MEETINGEVENT [ ITEMP ] . ENDTIME ) ; 
                                __context__.SourceCodeLine = 5891;
                                MEETINGEVENT [ (ITEMP + 1) ] . MEETINGID  .UpdateValue ( MEETINGEVENT [ ITEMP ] . MEETINGID ) ; 
                                __context__.SourceCodeLine = 5892;
                                MEETINGEVENT [ (ITEMP + 1) ] . RVMEETINGID  .UpdateValue ( MEETINGEVENT [ ITEMP ] . RVMEETINGID ) ; 
                                __context__.SourceCodeLine = 5893;
                                MEETINGEVENT [ (ITEMP + 1) ] . INSTANCEID  .UpdateValue ( MEETINGEVENT [ ITEMP ] . INSTANCEID ) ; 
                                __context__.SourceCodeLine = 5894;
                                MEETINGEVENT [ (ITEMP + 1) ] . SUBJECT  .UpdateValue ( MEETINGEVENT [ ITEMP ] . SUBJECT ) ; 
                                __context__.SourceCodeLine = 5895;
                                MEETINGEVENT [ (ITEMP + 1) ] . ISPRIVATE = (ushort) ( MEETINGEVENT[ ITEMP ].ISPRIVATE ) ; 
                                __context__.SourceCodeLine = 5896;
                                MEETINGEVENT [ (ITEMP + 1) ] . ISEXCHANGEPRIVATE = (ushort) ( MEETINGEVENT[ ITEMP ].ISEXCHANGEPRIVATE ) ; 
                                __context__.SourceCodeLine = 5897;
                                MEETINGEVENT [ (ITEMP + 1) ] . ORGANIZER  .UpdateValue ( MEETINGEVENT [ ITEMP ] . ORGANIZER ) ; 
                                __context__.SourceCodeLine = 5898;
                                MEETINGEVENT [ (ITEMP + 1) ] . RECURRING = (ushort) ( MEETINGEVENT[ ITEMP ].RECURRING ) ; 
                                __context__.SourceCodeLine = 5883;
                                }
                            
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 5901;
                            // The same Down shift, applied to the auto-update array.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (ITYPE == 1))  ) ) 
                                { 
                                __context__.SourceCodeLine = 5905;
                                __FN_FORSTART_VAL__4 = (ushort) ( IENDINDEX ) ;
                                __FN_FOREND_VAL__4 = (ushort)( ISTARTINDEX ) ;
                                __FN_FORSTEP_VAL__4 = (int)( Functions.ToLongInteger( -( 1 ) ) ) ;
                                // The order is descending here too, and the same wrap-around ends
                                // the loop once the counter drops below the start index.
                                for ( ITEMP  = __FN_FORSTART_VAL__4; (__FN_FORSTEP_VAL__4 > 0)  ? ( (ITEMP  >= __FN_FORSTART_VAL__4) && (ITEMP  <= __FN_FOREND_VAL__4) ) : ( (ITEMP  <= __FN_FORSTART_VAL__4) && (ITEMP  >= __FN_FOREND_VAL__4) ) ; ITEMP  += (ushort)__FN_FORSTEP_VAL__4) 
                                    { 
                                    __context__.SourceCodeLine = 5907;
                                    // The same fourteen fields as the workday Down loop, copied
                                    // into the slot above.
                                    AUTOUPDATEMEETINGEVENT [ (ITEMP + 1) ] . STARTBLOCK = (ushort) ( AUTOUPDATEMEETINGEVENT[ ITEMP ].STARTBLOCK ) ; 
                                    __context__.SourceCodeLine = 5908;
                                    AUTOUPDATEMEETINGEVENT [ (ITEMP + 1) ] . ENDBLOCK = (ushort) ( AUTOUPDATEMEETINGEVENT[ ITEMP ].ENDBLOCK ) ; 
                                    __context__.SourceCodeLine = 5909;
                                    AUTOUPDATEMEETINGEVENT [ (ITEMP + 1) ] . STARTDATE  .UpdateValue ( AUTOUPDATEMEETINGEVENT [ ITEMP ] . STARTDATE ) ; 
                                    __context__.SourceCodeLine = 5910;
                                    AUTOUPDATEMEETINGEVENT [ (ITEMP + 1) ] . ENDDATE  .UpdateValue ( AUTOUPDATEMEETINGEVENT [ ITEMP ] . ENDDATE ) ; 
                                    __context__.SourceCodeLine = 5911;
                                    AUTOUPDATEMEETINGEVENT [ (ITEMP + 1) ] . STARTTIME  .UpdateValue ( AUTOUPDATEMEETINGEVENT [ ITEMP ] . STARTTIME ) ; 
                                    __context__.SourceCodeLine = 5912;
                                    AUTOUPDATEMEETINGEVENT [ (ITEMP + 1) ] . ENDTIME  .UpdateValue ( AUTOUPDATEMEETINGEVENT [ ITEMP ] . ENDTIME ) ; 
                                    __context__.SourceCodeLine = 5913;
                                    AUTOUPDATEMEETINGEVENT [ (ITEMP + 1) ] . MEETINGID  .UpdateValue ( AUTOUPDATEMEETINGEVENT [ ITEMP ] . MEETINGID ) ; 
                                    __context__.SourceCodeLine = 5914;
                                    AUTOUPDATEMEETINGEVENT [ (ITEMP + 1) ] . RVMEETINGID  .UpdateValue ( AUTOUPDATEMEETINGEVENT [ ITEMP ] . RVMEETINGID ) ; 
                                    __context__.SourceCodeLine = 5915;
                                    AUTOUPDATEMEETINGEVENT [ (ITEMP + 1) ] . INSTANCEID  .UpdateValue ( AUTOUPDATEMEETINGEVENT [ ITEMP ] . INSTANCEID ) ; 
                                    __context__.SourceCodeLine = 5916;
                                    AUTOUPDATEMEETINGEVENT [ (ITEMP + 1) ] . SUBJECT  .UpdateValue ( AUTOUPDATEMEETINGEVENT [ ITEMP ] . SUBJECT ) ; 
                                    __context__.SourceCodeLine = 5917;
                                    AUTOUPDATEMEETINGEVENT [ (ITEMP + 1) ] . ISPRIVATE = (ushort) ( AUTOUPDATEMEETINGEVENT[ ITEMP ].ISPRIVATE ) ; 
                                    __context__.SourceCodeLine = 5918;
                                    AUTOUPDATEMEETINGEVENT [ (ITEMP + 1) ] . ISEXCHANGEPRIVATE = (ushort) ( AUTOUPDATEMEETINGEVENT[ ITEMP ].ISEXCHANGEPRIVATE ) ; 
                                    __context__.SourceCodeLine = 5919;
                                    AUTOUPDATEMEETINGEVENT [ (ITEMP + 1) ] . ORGANIZER  .UpdateValue ( AUTOUPDATEMEETINGEVENT [ ITEMP ] . ORGANIZER ) ; 
                                    __context__.SourceCodeLine = 5920;
                                    AUTOUPDATEMEETINGEVENT [ (ITEMP + 1) ] . RECURRING = (ushort) ( AUTOUPDATEMEETINGEVENT[ ITEMP ].RECURRING ) ; 
                                    __context__.SourceCodeLine = 5905;
                                    }
                                
                                } 
                            
                            } 
                        
                        } 
                    
                    }
            
            }
            
        /// <summary>
        /// Returns the 1-based slot where a record with the given start date and start time belongs
        /// in the array chosen by IDATATYPE (0 for MEETINGEVENT, 1 for AUTOUPDATEMEETINGEVENT), or
        /// 0 for any other type. For a known type, the result lies between 1 and the stored count
        /// plus one, where count plus one means after the last stored record. The method only reads
        /// the arrays and counts.
        /// </summary>
        private ushort EVENTINSERTINDEX (  SplusExecutionContext __context__, ushort IDATATYPE , CrestronString SSTARTDATE , CrestronString SSTARTTIME ) 
            { 
            ushort ITEMP = 0;
            // Stays 0 until a slot is chosen; 0 marks "not found" because valid slots start at 1.
            ushort IINSERTINDEX = 0;
            
            // Bounds for the two scans; only the pair for the chosen data type is filled.
            ushort __FN_FORSTART_VAL__1 = (ushort) ( 0 ) ;
            ushort __FN_FOREND_VAL__1 = (ushort)( 0 ) ;
            int __FN_FORSTEP_VAL__1 = (int)( 0 ) ;
            ushort __FN_FORSTART_VAL__2 = (ushort) ( 0 ) ;
            ushort __FN_FOREND_VAL__2 = (ushort)( 0 ) ;
            int __FN_FORSTEP_VAL__2 = (int)( 0 ) ;
            
                __context__.SourceCodeLine = 5931;
                if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                    {
                    __context__.SourceCodeLine = 5933;
                    Trace( "\r\n** EventInsertIndex **\r\n") ; 
                    __context__.SourceCodeLine = 5934;
                    Trace( "  DataType:{0:d}\r\n", IDATATYPE ) ; 
                    __context__.SourceCodeLine = 5935;
                    Trace( "  StartDate:{0}\r\n", SSTARTDATE ) ; 
                    __context__.SourceCodeLine = 5936;
                    Trace( "  StartTime:{0}\r\n", SSTARTTIME ) ; 
                    }
                
                __context__.SourceCodeLine = 5939;
                // Set explicitly so that a type other than 0 or 1, which skips both branches,
                // returns 0.
                IINSERTINDEX = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 5941;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (IDATATYPE == 0))  ) ) 
                    { 
                    __context__.SourceCodeLine = 5946;
                    // A start date earlier than that of slot 1 goes first. Dates are compared here
                    // as integers from DATETOINTEGER, while the scan below compares date text for
                    // equality. Slot 1 is read even when the stored count is 0, and an empty list
                    // still ends with slot 1 from either path.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (DATETOINTEGER( __context__ , SSTARTDATE ) < DATETOINTEGER( __context__ , MEETINGEVENT [ 1 ] . STARTDATE )))  ) ) 
                        { 
                        __context__.SourceCodeLine = 5950;
                        if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                            { 
                            __context__.SourceCodeLine = 5952;
                            Trace( "  Event start date prior to first event start date.\r\n") ; 
                            } 
                        
                        __context__.SourceCodeLine = 5955;
                        // Slot 1 is chosen. A Down shift over 1..count would then move every
                        // stored record up one slot.
                        IINSERTINDEX = (ushort) ( 1 ) ; 
                        } 
                    
                    else 
                        { 
                        // Otherwise, only records with exactly the same start date are considered
                        // for placement by time.
                        __context__.SourceCodeLine = 5961;
                        if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                            { 
                            __context__.SourceCodeLine = 5963;
                            Trace( "  Event does not start prior to first. Check start time.\r\n") ; 
                            } 
                        
                        __context__.SourceCodeLine = 5966;
                        __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
                        __FN_FOREND_VAL__1 = (ushort)( G_ISTOREDEVENTCOUNT ) ;
                        __FN_FORSTEP_VAL__1 = (int)( 1 ) ;
                        // Scans slots 1 to the stored count and stops at the first match. With a
                        // count of 0, the range test fails at once and the loop is skipped.
                        for ( ITEMP  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (ITEMP  >= __FN_FORSTART_VAL__1) && (ITEMP  <= __FN_FOREND_VAL__1) ) : ( (ITEMP  <= __FN_FORSTART_VAL__1) && (ITEMP  >= __FN_FOREND_VAL__1) ) ; ITEMP  += (ushort)__FN_FORSTEP_VAL__1) 
                            { 
                            __context__.SourceCodeLine = 5968;
                            // The date match is exact string equality, so only records whose date
                            // text is identical to SSTARTDATE take part in the time comparison.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (SSTARTDATE == MEETINGEVENT [ ITEMP ] . STARTDATE))  ) ) 
                                { 
                                __context__.SourceCodeLine = 5970;
                                // Times are ordered with CompareStrings, a text comparison, so it
                                // follows clock order only while every time has the same
                                // fixed-width format. For example, with same-day records at 09:00
                                // in slot 3 and 11:00 in slot 4, a start time of 10:00 is not less
                                // than 09:00 but is less than 11:00, so slot 4 is returned.
                                if ( Functions.TestForTrue  ( ( Functions.CompareStrings( SSTARTTIME , MEETINGEVENT [ ITEMP ] . STARTTIME ) < 0 )  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 5972;
                                    IINSERTINDEX = (ushort) ( ITEMP ) ; 
                                    __context__.SourceCodeLine = 5974;
                                    // Stopping here keeps the earliest slot whose same-day start
                                    // time is later than the new one.
                                    break ; 
                                    } 
                                
                                } 
                            
                            __context__.SourceCodeLine = 5966;
                            }
                        
                        } 
                    
                    __context__.SourceCodeLine = 5981;
                    // With no earlier date and no later same-day time, the record goes after the
                    // last stored one. For example, with 5 stored records the result is 6. This
                    // also happens when no stored record shares the start date.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (IINSERTINDEX == 0))  ) ) 
                        { 
                        __context__.SourceCodeLine = 5983;
                        // G_ISTOREDEVENTCOUNT is only read; this method never changes the stored
                        // count.
                        IINSERTINDEX = (ushort) ( (G_ISTOREDEVENTCOUNT + 1) ) ; 
                        } 
                    
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 5986;
                    // The same search for the auto-update array, bounded by
                    // G_IAUTOUPDATESTOREDEVENTCOUNT. The date and time tests are joined in one
                    // condition, which gives the same result as the nested tests of the workday
                    // branch.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (IDATATYPE == 1))  ) ) 
                        { 
                        __context__.SourceCodeLine = 5991;
                        // A date earlier than that of slot 1 of the auto-update array gives slot
                        // 1, compared as integers from DATETOINTEGER as in the workday branch.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (DATETOINTEGER( __context__ , SSTARTDATE ) < DATETOINTEGER( __context__ , AUTOUPDATEMEETINGEVENT [ 1 ] . STARTDATE )))  ) ) 
                            { 
                            __context__.SourceCodeLine = 5995;
                            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                                { 
                                __context__.SourceCodeLine = 5997;
                                Trace( "  Event start date prior to first event start date.\r\n") ; 
                                } 
                            
                            __context__.SourceCodeLine = 6000;
                            IINSERTINDEX = (ushort) ( 1 ) ; 
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 6006;
                            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                                { 
                                __context__.SourceCodeLine = 6008;
                                Trace( "  Event does not start prior to first. Check start time.\r\n") ; 
                                } 
                            
                            __context__.SourceCodeLine = 6011;
                            __FN_FORSTART_VAL__2 = (ushort) ( 1 ) ;
                            // The scan bound is the auto-update count, not the workday count;
                            // mixing them up would scan the wrong number of slots.
                            __FN_FOREND_VAL__2 = (ushort)( G_IAUTOUPDATESTOREDEVENTCOUNT ) ;
                            __FN_FORSTEP_VAL__2 = (int)( 1 ) ;
                            for ( ITEMP  = __FN_FORSTART_VAL__2; (__FN_FORSTEP_VAL__2 > 0)  ? ( (ITEMP  >= __FN_FORSTART_VAL__2) && (ITEMP  <= __FN_FOREND_VAL__2) ) : ( (ITEMP  <= __FN_FORSTART_VAL__2) && (ITEMP  >= __FN_FOREND_VAL__2) ) ; ITEMP  += (ushort)__FN_FORSTEP_VAL__2) 
                                { 
                                __context__.SourceCodeLine = 6013;
                                // As for the workday list, start times are compared only between
                                // entries of the same start date, with the same strictly-less
                                // rule, so equal times go after the existing entry.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt (SSTARTDATE == AUTOUPDATEMEETINGEVENT [ ITEMP ] . STARTDATE) ) && Functions.TestForTrue ( Functions.BoolToInt (Functions.CompareStrings( SSTARTTIME , AUTOUPDATEMEETINGEVENT [ ITEMP ] . STARTTIME ) < 0) ) ) ) ) ) 
                                    { 
                                    __context__.SourceCodeLine = 6015;
                                    // This is the first same-day record with a later start time,
                                    // and its slot is where the new record goes.
                                    IINSERTINDEX = (ushort) ( ITEMP ) ; 
                                    __context__.SourceCodeLine = 6017;
                                    break ; 
                                    } 
                                
                                __context__.SourceCodeLine = 6011;
                                }
                            
                            } 
                        
                        __context__.SourceCodeLine = 6023;
                        // This is the append slot for the auto-update array; for example, 3 stored
                        // records give 4.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (IINSERTINDEX == 0))  ) ) 
                            { 
                            __context__.SourceCodeLine = 6025;
                            IINSERTINDEX = (ushort) ( (G_IAUTOUPDATESTOREDEVENTCOUNT + 1) ) ; 
                            } 
                        
                        } 
                    
                    }
                
                __context__.SourceCodeLine = 6028;
                // Traces the chosen slot, again only while DEBUG_LOGIC is high.
                if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                    { 
                    __context__.SourceCodeLine = 6030;
                    Trace( "  InsertIndex:{0:d}\r\n", IINSERTINDEX ) ; 
                    } 
                
                __context__.SourceCodeLine = 6033;
                // The result is 0 only for an unknown data type; otherwise it is a slot from 1 to
                // the chosen count plus one.
                return (ushort)( IINSERTINDEX) ; 
            
            }
            
        
    }
}
