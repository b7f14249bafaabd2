/*
 * Recomputes the room's meeting state from the stored event list and pushes the result to outputs
 * and follow-up routines. CHECKROOMSTATUS first drops a cached next reservation whose start has
 * passed. It then checks that a previously started event still sits at its stored index and inside
 * its time window, and scans the stored events for the current meeting and for one inside the
 * preset lead time. The shared globals G_ICURRENTEVENTNUM, G_ISTARTEDEVENTNUM and
 * G_SSTARTEDEVENTID are settled before the outputs are written and the follow-up routines run.
 * Event indexes start at 1 and zero means no event.
 */
using System;
using Crestron.SimplSharp;                          			// For Basic SIMPL# Classes
using Crestron.SimplSharpPro;                       			// For Basic SIMPL#Pro classes
using Crestron.SimplSharpPro.CrestronThread;        			// For Threading
using Crestron.SimplSharpPro.Diagnostics;		    			// For System Monitoring
using Crestron.SimplSharpPro.DeviceSupport;          			// For Generic Device Support
using Crestron.SimplSharpPro.UI;
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;
using SmartThreadPoolCE;

namespace UserModule_RVSE2_SCHEDULE_INTERFACE_WORKDAY_V7_1_
{
    public partial class UserModuleClass_RVSE2_SCHEDULE_INTERFACE_WORKDAY_V7_1_ : SplusObject
    {
        //***********************************************************************************
        private void CHECKROOMSTATUS (SplusExecutionContext __context__, ushort BENABLEREQUESTNEXTRESERV ) 
            { 
            // Every local starts at zero on each call. The four flag variables are used first by
            // the started-event check and then again for each event in the scan, so each use
            // clears them before testing. IEVENTSTARTTIMEMIN is changed in place when the preset
            // lead is subtracted, so after that step it no longer holds the raw start value.
            ushort IMEETINGINDEX = 0;
            ushort BSTARTCONDITIONMET = 0;
            ushort BENDCONDITIONMET = 0;
            ushort BPRESTARTCONDITIONMET = 0;
            ushort BPRESENDCONDITIONMET = 0;
            ushort IEVENTSTARTTIMEMIN = 0;
            ushort IEVENTENDTIMEMIN = 0;
            ushort IPRESENTEVENTINDEX = 0;
            
            
            // Each SourceCodeLine assignment records in the execution context which step is about
            // to run. Every Trace call in this method runs only while DEBUG_LOGIC is nonzero, so
            // turning that flag off changes logging but not behaviour.
            __context__.SourceCodeLine = 4235;
            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                {
                __context__.SourceCodeLine = 4236;
                Trace( "\r\n** CheckRoomStatus **\r\n") ; 
                }
            
            __context__.SourceCodeLine = 4239;
            	
            	/******************************************************************************/
            __context__.SourceCodeLine = 4240;
            	// Status stuffs
            	/******************************************************************************/
            	
            __context__.SourceCodeLine = 4242;
            // Cleared before anything else so that, when no stored event passes the scan below or
            // no events are stored at all, the current-event index is zero at the end of this
            // call. MEETING_ACTIVE, the time-remaining choice and the current-meeting outputs then
            // all report no meeting.
            G_ICURRENTEVENTNUM = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 4244;
            	
            	// if started event exists, show it's number
            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                {
                __context__.SourceCodeLine = 4246;
                Trace( "    Started Event Num:{0:d}\r\n", (ushort)G_ISTARTEDEVENTNUM) ; 
                }
            
            // The next-reservation block runs only when NEXTEVENT holds a non-empty meeting ID. An
            // empty ID means nothing is cached, and the whole block, including both date
            // comparisons, is skipped.
            __context__.SourceCodeLine = 4251;
            	
            	/******************************************************************************/
            	// Clear Next Reservation
            	/******************************************************************************/
            if ( Functions.TestForTrue  ( Functions.BoolToInt ( Functions.Length( NEXTEVENT . MEETINGID ) > 0 )  ) ) 
                { 
                __context__.SourceCodeLine = 4255;
                if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                    {
                    __context__.SourceCodeLine = 4257;
                    Trace( "    Have Next Reservation.\r\n") ; 
                    }
                
                // NEXTEVENT is kept when its start date text equals today's date text exactly, or
                // when DATETOINTEGER ranks today before its start date. Any other start date,
                // including one earlier than today, goes to the outer else branch, which blanks
                // all eight NEXTEVENT fields.
                __context__.SourceCodeLine = 4261;
                
                    // Start date greater than today?              
                
                if ( Functions.TestForTrue  ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt ( G_SDATETODAY == NEXTEVENT . STARTDATE ) ) || Functions.TestForTrue ( Functions.BoolToInt ( DATETOINTEGER ( __context__ , G_SDATETODAY )  <  DATETOINTEGER ( __context__ ,
                    NEXTEVENT.STARTDATE ) ) )) ) ) 
                        {
                        __context__.SourceCodeLine = 4263;
                        if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                            {
                            __context__.SourceCodeLine = 4265;
                            Trace( "    Next Reservation start date still valid.\r\n") ; 
                            }
                        
                        // Only a same-day reservation needs a time test. A reservation on a later
                        // day passes straight to the trace in the inner else and is left
                        // untouched.
                        __context__.SourceCodeLine = 4269;
                        
                            // If start date = today check time
                            // If start date > today leave it alone, it's still valid
                        
                        if ( Functions.TestForTrue  ( Functions.BoolToInt ( G_SDATETODAY == NEXTEVENT . STARTDATE )  ) ) 
                            {
                            __context__.SourceCodeLine = 4273;
                            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                                {
                                __context__.SourceCodeLine = 4275;
                                Trace( "    Next Reservation start date = today. Need to check start time.\r\n") ; 
                                }
                            
                            __context__.SourceCodeLine = 4279;
                            // TIMETOINTEGER is called with argument 2, and its result is compared
                            // directly with G_ICURRENTTIMEMIN below, so the two values are treated
                            // as the same unit of time.
                            IEVENTSTARTTIMEMIN = (ushort) (TIMETOINTEGER( __context__ , NEXTEVENT . STARTTIME  , 2 )) ; 
                            __context__.SourceCodeLine = 4281;
                            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                                {
                                __context__.SourceCodeLine = 4283;
                                Trace( "    NextEvent.StartTime:{0}\r\n", NEXTEVENT . STARTTIME ) ; 
                                __context__.SourceCodeLine = 4284;
                                Trace( "    iEventStartTimeMin:{0:d}\r\n", (ushort)IEVENTSTARTTIMEMIN) ; 
                                __context__.SourceCodeLine = 4285;
                                Trace( "    g_iCurrentTimeMin:{0:d}\r\n", (ushort)G_ICURRENTTIMEMIN) ; 
                                }
                            
                            __context__.SourceCodeLine = 4288;
                            // The cached reservation goes stale the minute it starts. With a start
                            // of 600, a current time of 600 makes this test true and clears the
                            // cache, while 599 keeps it. Once a reservation has begun it is no
                            // longer a next reservation.
                            if ( Functions.TestForTrue  ( Functions.BoolToInt ( G_ICURRENTTIMEMIN >= IEVENTSTARTTIMEMIN )  ) ) 
                                {
                                __context__.SourceCodeLine = 4292;
                                if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                                    {
                                    __context__.SourceCodeLine = 4294;
                                    Trace( "    Next Reservation time not valid anymore. Clearing data.\r\n") ; 
                                    }
                                
                                __context__.SourceCodeLine = 4297;
                                // All eight NEXTEVENT fields are blanked together. Clearing
                                // MEETINGID is what makes the length test at the top of this block
                                // skip the cache on later calls until new data is written into it.
                                NEXTEVENT . MEETINGID .UpdateValue ( ""  ) ; 
                                __context__.SourceCodeLine = 4298;
                                NEXTEVENT . INSTANCEID .UpdateValue ( ""  ) ; 
                                __context__.SourceCodeLine = 4299;
                                NEXTEVENT . STARTDATE .UpdateValue ( ""  ) ; 
                                __context__.SourceCodeLine = 4300;
                                NEXTEVENT . STARTTIME .UpdateValue ( ""  ) ; 
                                __context__.SourceCodeLine = 4301;
                                NEXTEVENT . ENDDATE .UpdateValue ( ""  ) ; 
                                __context__.SourceCodeLine = 4302;
                                NEXTEVENT . ENDTIME .UpdateValue ( ""  ) ; 
                                __context__.SourceCodeLine = 4303;
                                NEXTEVENT . ORGANIZER .UpdateValue ( ""  ) ; 
                                __context__.SourceCodeLine = 4304;
                                NEXTEVENT . SUBJECT .UpdateValue ( ""  ) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 4310;
                                if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                                    {
                                    __context__.SourceCodeLine = 4312;
                                    Trace( "    Next Reservation time still valid.\r\n") ; 
                                    }
                                
                                }
                            
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 4320;
                            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                                {
                                __context__.SourceCodeLine = 4322;
                                Trace( "    Next Reservation start date > today. Event still valid.\r\n") ; 
                                }
                            
                            }
                        
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 4328;
                        if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                            {
                            __context__.SourceCodeLine = 4330;
                            Trace( "    Next Reservation start date not valid. Clearing data.\r\n") ; 
                            }
                        
                        __context__.SourceCodeLine = 4333;
                        // The same eight-field clear as the same-day path. This one runs when the
                        // start date text is not today and does not rank later than today.
                        NEXTEVENT . MEETINGID .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 4334;
                        NEXTEVENT . INSTANCEID .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 4335;
                        NEXTEVENT . STARTDATE .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 4336;
                        NEXTEVENT . STARTTIME .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 4337;
                        NEXTEVENT . ENDDATE .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 4338;
                        NEXTEVENT . ENDTIME .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 4339;
                        NEXTEVENT . ORGANIZER .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 4340;
                        NEXTEVENT . SUBJECT .UpdateValue ( ""  ) ; 
                        } 
                    
                    }
                
            // Everything up to the matching else needs at least one stored event. With a count of
            // zero, the else branch zeroes the meeting outputs and forgets any started event
            // instead, and the scan never runs.
            __context__.SourceCodeLine = 4345;
            	
            	/******************************************************************************/
            	// Check For Started Meeting
            	/******************************************************************************/
            if ( Functions.TestForTrue  ( Functions.BoolToInt (G_ISTOREDEVENTCOUNT > 0 )  ) ) 
                { 
                    
                __context__.SourceCodeLine = 4348;
                // Only a previously started event is rechecked here. It is dropped if its stored
                // ID no longer maps to the same index, or if today's date and the current time
                // fall outside its start-to-end window.
                if ( Functions.TestForTrue  ( Functions.BoolToInt (G_ISTARTEDEVENTNUM > 0 )  ) ) 
                    { 
                    __context__.SourceCodeLine = 4352;
                    if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                        {
                        __context__.SourceCodeLine = 4354;
                        Trace( "    Have a started event number. See if ID still valid.\r\n") ; 
                        }
                    
                    __context__.SourceCodeLine = 4357;
                    // Both flags are cleared so that only this block's date and time tests decide
                    // whether the started event survives.
                    BSTARTCONDITIONMET = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 4358;
                    BENDCONDITIONMET = (ushort) ( 0 ) ; 
                    // EVENTINDEX is asked where G_SSTARTEDEVENTID now sits in the list. If the
                    // answer differs from the stored index, control goes to the outer else, which
                    // forgets the started event without any date or time test.
                    __context__.SourceCodeLine = 4360;
                    
                        // is this index still the same meeting ( instance id )
                    
                    if ( Functions.TestForTrue  ( Functions.BoolToInt ( EVENTINDEX( __context__ , 0, 1, G_SSTARTEDEVENTID ) == G_ISTARTEDEVENTNUM )  ) ) 
                        { 
                        __context__.SourceCodeLine = 4364;
                        if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                            { 
                            __context__.SourceCodeLine = 4366;
                            Trace( "    ID is still valid. Check dates & times.\r\n") ; 
                            }
                        
                        __context__.SourceCodeLine = 4370;
                        
                            // Make sure it's still within it's start time
                            // This condition is needed incase a started event is cancelled by
                            // the organizer and exists in the full list less than zero minutes
                            
                            // It's happening today so check the time to see if it's time
                        if ( Functions.TestForTrue  ( Functions.BoolToInt (MEETINGEVENT[ G_ISTARTEDEVENTNUM ].STARTDATE == G_SDATETODAY) ) ) 
                            { 
                            __context__.SourceCodeLine = 4374;
                            // The started event's own start time, read from MEETINGEVENT at the
                            // stored index, is the base for the lead-adjusted comparison below.
                            IEVENTSTARTTIMEMIN = (ushort) (TIMETOINTEGER( __context__ , MEETINGEVENT[ G_ISTARTEDEVENTNUM ].STARTTIME  , 2 )) ; 
                            __context__.SourceCodeLine = 4378;
                            // The preset lead is subtracted only when the start is at least as
                            // large, because these are ushort values and a larger lead would wrap
                            // the result around. With a start of 5 and a lead of 15, the start
                            // stays 5 and the window opens at the real start.
                            if ( Functions.TestForTrue  ( Functions.BoolToInt ( IEVENTSTARTTIMEMIN >= MEETING_PRESET_START_TIME  .UshortValue )  ) ) 
                                {
                                __context__.SourceCodeLine = 4379;
                                IEVENTSTARTTIMEMIN = (ushort) ( (IEVENTSTARTTIMEMIN - MEETING_PRESET_START_TIME  .UshortValue) ) ; 
                                }
                            
                            __context__.SourceCodeLine = 4381;
                            // Because the lead-adjusted start is used here, a started event stays
                            // valid from the pre-start point onward. With a start of 600, a lead
                            // of 15 and a current time of 590, the test 590 >= 585 sets the start
                            // flag.
                            if ( Functions.TestForTrue  ( Functions.BoolToInt ( G_ICURRENTTIMEMIN >= IEVENTSTARTTIMEMIN )  ) ) 
                                {
                                __context__.SourceCodeLine = 4382;
                                BSTARTCONDITIONMET = (ushort) ( 1 ) ; 
                                }
                            
                            } 
                        
                        else 
                            { 
                            
                                // start date is less than today so skip start time check
                            __context__.SourceCodeLine = 4384;
                            // Only a start date ranked strictly earlier than today counts. A start
                            // date later than today leaves the start flag at zero, so the started
                            // event is dropped in the check below.
                            if ( Functions.TestForTrue  ( Functions.BoolToInt (DATETOINTEGER( __context__ , MEETINGEVENT[ G_ISTARTEDEVENTNUM ].STARTDATE )  <  DATETOINTEGER( __context__ , G_SDATETODAY ) )) ) 
                                { 
                                __context__.SourceCodeLine = 4388;
                                BSTARTCONDITIONMET = (ushort) ( 1 ) ; 
                                } 
                            
                            }
                        
                        __context__.SourceCodeLine = 4392;
                        
                            // It's happening today so check the time to see if it's time
                        if ( Functions.TestForTrue  ( Functions.BoolToInt (MEETINGEVENT[ G_ISTARTEDEVENTNUM ].ENDDATE == G_SDATETODAY) ) ) 
                            { 
                            __context__.SourceCodeLine = 4396;
                            // The end time is read without any lead adjustment, so the window
                            // always closes at the event's real end.
                            IEVENTENDTIMEMIN = (ushort) (TIMETOINTEGER( __context__ , MEETINGEVENT[ G_ISTARTEDEVENTNUM ].ENDTIME  , 2 )) ; 
                            __context__.SourceCodeLine = 4398;
                            // The end test is strict: at the end minute the event is already over.
                            // An event ending at 660 stays valid through 659 and is dropped at
                            // 660.
                            if ( Functions.TestForTrue  ( Functions.BoolToInt ( G_ICURRENTTIMEMIN < IEVENTENDTIMEMIN )  ) ) 
                                {
                                __context__.SourceCodeLine = 4399;
                                BENDCONDITIONMET = (ushort) ( 1 ) ; 
                                }
                            
                            } 
                        
                        else 
                            { 
                            
                                // end date  in the future so skip end time check
                            __context__.SourceCodeLine = 4401;
                            // A multi-day event whose end date ranks after today passes without a
                            // time test. An end date earlier than today leaves the end flag at
                            // zero, and the event is dropped.
                            if ( Functions.TestForTrue  ( Functions.BoolToInt (DATETOINTEGER( __context__ , MEETINGEVENT[ G_ISTARTEDEVENTNUM ].ENDDATE )  >  DATETOINTEGER( __context__ , G_SDATETODAY ) )) ) 
                                { 
                                __context__.SourceCodeLine = 4405;
                                BENDCONDITIONMET = (ushort) ( 1 ) ; 
                                } 
                            
                            }
                        
                        __context__.SourceCodeLine = 4409;
                        // Both flags must be set for the started event to survive. Failing either
                        // one clears the index and the ID string in the else branch.
                        if ( Functions.TestForTrue  ( Functions.BoolToInt ( Functions.TestForTrue  ( BSTARTCONDITIONMET  )  && Functions.TestForTrue  ( BENDCONDITIONMET  ) )  ) ) 
                            { 
                            __context__.SourceCodeLine = 4413;
                            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                                {
                                __context__.SourceCodeLine = 4415;
                                Trace( "    Start/end times still valid. Start meeting index still valid.\r\n") ; 
                                }
                            
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 4420;
                            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                                {
                                __context__.SourceCodeLine = 4422;
                                Trace( "    Start/end times not valid. Start meeting index not valid.\r\n") ; 
                                }
                            
                            __context__.SourceCodeLine = 4425;
                            // Forgetting a started event means clearing both the index and its ID
                            // string, so a later call has neither an index to revalidate nor an ID
                            // to look up. Preset info is cleared only when the preset module is
                            // present.
                            G_ISTARTEDEVENTNUM = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 4426;
                            G_SSTARTEDEVENTID  .UpdateValue ( ""  ) ; 
                            __context__.SourceCodeLine = 4428;
                            if ( Functions.TestForTrue  ( G_BHAVEMEETINGPRESETMODULE  ) ) 
                                {
                                __context__.SourceCodeLine = 4429;
                                CLEARPRESETINFO (  __context__  ) ; 
                                }
                            
                            }
                        
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 4438;
                        if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                            {
                            __context__.SourceCodeLine = 4440;
                            Trace( "    Meeting id not valid anymore. Clear variable.\r\n") ; 
                            }
                        
                        __context__.SourceCodeLine = 4443;
                        // The same reset as above, reached when the stored ID no longer maps to
                        // the stored index.
                        G_ISTARTEDEVENTNUM = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 4444;
                        G_SSTARTEDEVENTID  .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 4446;
                        if ( Functions.TestForTrue  ( G_BHAVEMEETINGPRESETMODULE  ) ) 
                            {
                            __context__.SourceCodeLine = 4447;
                            CLEARPRESETINFO (  __context__  ) ; 
                            }
                        
                        }
                    
                    } 
                
                    /*****************************************************************************/
                
                    // Look for meeting preset start time ( pre-start ) to 
                    // find meeting to start preset process
                
                __context__.SourceCodeLine = 4454;
                // Holds the index of an event inside its preset lead window. Zero after the scan
                // means no such event was found, and preset info is cleared below.
                IPRESENTEVENTINDEX = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 4456;
                // The loop runs from 1 to G_ISTOREDEVENTCOUNT inclusive. Because the step is
                // positive, only the first half of the conditional test applies, and it keeps the
                // index between the start value and the end value.
                ushort __FN_FOREND_VAL__1 = (ushort)G_ISTOREDEVENTCOUNT;
                ushort __FN_FORINIT_VAL__1 = (ushort) ( 1 ) ;
                int __FN_FORSTEP_VAL__1 = (int)( 1 ) ;
                for (IMEETINGINDEX  = __FN_FORINIT_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (IMEETINGINDEX  >= __FN_FORINIT_VAL__1) && (IMEETINGINDEX  <= __FN_FOREND_VAL__1) ) : ( (IMEETINGINDEX  <= __FN_FORINIT_VAL__1) && (IMEETINGINDEX  >= __FN_FOREND_VAL__1) ) ; IMEETINGINDEX  += (ushort)__FN_FORSTEP_VAL__1)
                    {
                    __context__.SourceCodeLine = 4458;
                    // All four flags are cleared at the top of each pass, so a result from the
                    // previous event cannot carry over to this one.
                    BSTARTCONDITIONMET = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 4459;
                    BENDCONDITIONMET = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 4461;
                    BPRESTARTCONDITIONMET = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 4462;
                    BPRESENDCONDITIONMET = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 4470;
                    
                        // -- Check For Start Time ---------
                        // It's happening today so check the time to see if it's time
                    if ( Functions.TestForTrue  ( Functions.BoolToInt (MEETINGEVENT[ IMEETINGINDEX ].STARTDATE == G_SDATETODAY) ) ) 
                        { 
                        __context__.SourceCodeLine = 4474;
                        // Unlike the started-event check, the plain start flag here uses the
                        // unadjusted start time. Only the pre-start flag uses the start minus the
                        // lead.
                        IEVENTSTARTTIMEMIN = (ushort) (TIMETOINTEGER( __context__ , MEETINGEVENT[ IMEETINGINDEX ].STARTTIME  , 2 )) ; 
                        __context__.SourceCodeLine = 4476;
                        if ( Functions.TestForTrue  ( Functions.BoolToInt ( G_ICURRENTTIMEMIN >= IEVENTSTARTTIMEMIN )  ) ) 
                            {
                            __context__.SourceCodeLine = 4477;
                            BSTARTCONDITIONMET = (ushort) ( 1 ) ; 
                            }
                        
                        __context__.SourceCodeLine = 4479;
                        // The same ushort guard as before. For a start earlier than the lead, the
                        // pre-start test uses the real start time.
                        if ( Functions.TestForTrue  ( Functions.BoolToInt ( IEVENTSTARTTIMEMIN >= MEETING_PRESET_START_TIME  .UshortValue )  ) ) 
                            {
                            __context__.SourceCodeLine = 4480;
                            IEVENTSTARTTIMEMIN = (ushort) ( (IEVENTSTARTTIMEMIN - MEETING_PRESET_START_TIME  .UshortValue) ) ; 
                            }
                        
                        __context__.SourceCodeLine = 4482;
                        // With a start of 600, a lead of 15 and a current time of 590, the start
                        // flag above stays 0, but 590 >= 585 sets the pre-start flag. The event
                        // then counts for preset purposes but not yet as current.
                        if ( Functions.TestForTrue  ( Functions.BoolToInt ( G_ICURRENTTIMEMIN >= IEVENTSTARTTIMEMIN )  ) ) 
                            {
                            __context__.SourceCodeLine = 4483;
                            BPRESTARTCONDITIONMET = (ushort) ( 1 ) ; 
                            }
                        
                        } 
                    
                    else 
                        { 
                        
                            // start date is less than today so skip start time check
                        __context__.SourceCodeLine = 4485;
                        // An event that began on an earlier day sets both start flags with no time
                        // test. A start date later than today leaves both at zero, so that event
                        // can be neither current nor in its preset window.
                        if ( Functions.TestForTrue  ( Functions.BoolToInt (DATETOINTEGER( __context__ , MEETINGEVENT[ IMEETINGINDEX ].STARTDATE )  <  DATETOINTEGER( __context__ , G_SDATETODAY ) )) ) 
                            { 
                            __context__.SourceCodeLine = 4489;
                            BSTARTCONDITIONMET = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 4491;
                            BPRESTARTCONDITIONMET = (ushort) ( 1 ) ; 
                            } 
                        
                        }
                    
                    __context__.SourceCodeLine = 4495;
                    
                        // -- Check For End Time ------------
                        // It's happening today so check the time to see if it's time
                    if ( Functions.TestForTrue  ( Functions.BoolToInt (MEETINGEVENT[ IMEETINGINDEX ].ENDDATE == G_SDATETODAY) ) ) 
                        { 
                        __context__.SourceCodeLine = 4499;
                        IEVENTENDTIMEMIN = (ushort) (TIMETOINTEGER( __context__ , MEETINGEVENT[ IMEETINGINDEX ].ENDTIME  , 2 )) ; 
                        __context__.SourceCodeLine = 4501;
                        // The end and pre-end flags are always set together, so the pre-end flag
                        // is the same test as the end flag. The strict comparison means an event
                        // ending at 660 no longer counts at 660.
                        if ( Functions.TestForTrue  ( Functions.BoolToInt ( G_ICURRENTTIMEMIN < IEVENTENDTIMEMIN )  ) ) 
                            {
                            __context__.SourceCodeLine = 4503;
                            BENDCONDITIONMET = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 4504;
                            BPRESENDCONDITIONMET = (ushort) ( 1 ) ; 
                            }
                        
                        } 
                    
                    else 
                        { 
                        
                            // end date is in the futre so skip end time check
                        __context__.SourceCodeLine = 4507;
                        // A multi-day event ending on a later day sets both end flags without a
                        // time test. An end date earlier than today sets neither.
                        if ( Functions.TestForTrue  ( Functions.BoolToInt (DATETOINTEGER( __context__ , MEETINGEVENT[ IMEETINGINDEX ].ENDDATE )  >  DATETOINTEGER( __context__ , G_SDATETODAY ) )) ) 
                            { 
                            __context__.SourceCodeLine = 4511;
                            BENDCONDITIONMET = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 4512;
                            BPRESENDCONDITIONMET = (ushort) ( 1 ) ; 
                            } 
                        
                        }
                    
                    __context__.SourceCodeLine = 4515;
                    if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                        { 
                        __context__.SourceCodeLine = 4517;
                        Trace( "    bStartTimeValid:{0:d} bEndTimeValid:{1:d}\r\n", (ushort)BSTARTCONDITIONMET, (ushort)BENDCONDITIONMET) ; 
                        __context__.SourceCodeLine = 4518;
                        Trace( "    bPresetStartTimeValid:{0:d} bPresetEndTimeValid:{1:d}\r\n", (ushort)BPRESTARTCONDITIONMET, (ushort)BPRESENDCONDITIONMET) ; 
                        }
                    
                    __context__.SourceCodeLine = 4522;
                    // Each event that meets both preset conditions overwrites the index, so the
                    // highest qualifying index reached wins. A current event always meets both
                    // preset conditions too, so when the loop breaks on it, this index equals that
                    // event's index.
                    if ( Functions.TestForTrue  ( Functions.BoolToInt ( Functions.TestForTrue  ( BPRESTARTCONDITIONMET  )  && Functions.TestForTrue  ( BPRESENDCONDITIONMET  ) )  ) ) 
                        { 
                        __context__.SourceCodeLine = 4526;
                        IPRESENTEVENTINDEX = (ushort) ( IMEETINGINDEX ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 4530;
                    // The scan stops at the first event whose start has passed and whose end has
                    // not. The lowest qualifying index becomes the current event even if later
                    // events also overlap the current time.
                    if ( Functions.TestForTrue  ( Functions.BoolToInt ( Functions.TestForTrue  ( BSTARTCONDITIONMET  )  && Functions.TestForTrue  ( BENDCONDITIONMET  ) )  ) ) 
                        { 
                        __context__.SourceCodeLine = 4534;
                        G_ICURRENTEVENTNUM = (ushort) ( IMEETINGINDEX ) ; 
                        __context__.SourceCodeLine = 4536;
                        break ; 
                        } 
                    
                    __context__.SourceCodeLine = 4456;
                    }
                
                    // we have a pre-start ( preset ) event, so tell
                    // meeting preset process to run
                    
                __context__.SourceCodeLine = 4542;
                // When a pre-start event exists, its index is passed to GETPRESETINFO; otherwise
                // preset info is cleared. Both calls need G_BHAVEMEETINGPRESETMODULE, so without
                // the preset module this step does nothing.
                if ( Functions.TestForTrue  ( Functions.BoolToInt (IPRESENTEVENTINDEX > 0 )  ) ) 
                    { 
                    __context__.SourceCodeLine = 4546;
                    if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                        { 
                        __context__.SourceCodeLine = 4548;
                        Trace( "    Found Preset Event Index.\r\n") ; 
                        __context__.SourceCodeLine = 4549;
                        Trace( "     Index:{0:d}\r\n", (ushort)IPRESENTEVENTINDEX) ; 
                        }
                    
                    __context__.SourceCodeLine = 4552;
                    if ( Functions.TestForTrue  ( G_BHAVEMEETINGPRESETMODULE  ) ) 
                        {
                        __context__.SourceCodeLine = 4553;
                        // GETPRESETINFO gets the scan's index, so when a current event exists it
                        // is that event, and otherwise it is the highest index still inside its
                        // lead window.
                        GETPRESETINFO (  __context__ , IPRESENTEVENTINDEX) ; 
                        }
                    
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 4559;
                    if ( Functions.TestForTrue  ( G_BHAVEMEETINGPRESETMODULE  ) ) 
                        {
                        __context__.SourceCodeLine = 4560;
                        CLEARPRESETINFO (  __context__  ) ; 
                        }
                    
                    }
                
                    /*****************************************************************************/
                    /* Update Current Meeting If Found
                    /*****************************************************/
                
                __context__.SourceCodeLine = 4564;
                if ( Functions.TestForTrue  ( Functions.BoolToInt (G_ICURRENTEVENTNUM > 0 )  ) ) 
                    { 
                    __context__.SourceCodeLine = 4568;
                    if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                        { 
                        __context__.SourceCodeLine = 4570;
                        Trace( "    Found Current Event.\r\n") ; 
                        __context__.SourceCodeLine = 4571;
                        Trace( "     Index:{0:d}\r\n", (ushort)G_ICURRENTEVENTNUM) ; 
                        __context__.SourceCodeLine = 4572;
                        Trace( "     StartDate:{0}\r\n", MEETINGEVENT[ G_ICURRENTEVENTNUM ].STARTDATE ) ; 
                        __context__.SourceCodeLine = 4573;
                        Trace( "     StartTime:{0}\r\n", MEETINGEVENT[ G_ICURRENTEVENTNUM ].STARTTIME ) ; 
                        __context__.SourceCodeLine = 4574;
                        Trace( "     EndDate:{0}\r\n", MEETINGEVENT[ G_ICURRENTEVENTNUM ].ENDDATE ) ; 
                        __context__.SourceCodeLine = 4575;
                        Trace( "     EndTime:{0}\r\n", MEETINGEVENT[ G_ICURRENTEVENTNUM ].ENDTIME ) ; 
                        }
                    
                    __context__.SourceCodeLine = 4579;
                    // The RV meeting ID is requested only while the current event's RVMEETINGID
                    // field is empty. Once that field holds a value, later calls skip the request
                    // for the same event.
                    if ( Functions.TestForTrue  ( Functions.BoolToInt ( Functions.Length( MEETINGEVENT[ G_ICURRENTEVENTNUM ].RVMEETINGID ) == 0 )  ) ) 
                        {
                        __context__.SourceCodeLine = 4583;
                        GETRVMEETINGID (  __context__ , MEETINGEVENT[ G_ICURRENTEVENTNUM ].MEETINGID ) ; 
                        }
                    
                    } 
                
                else 
                    { 
                    
                        // no current event
                    __context__.SourceCodeLine = 4590;
                    if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                        {
                        __context__.SourceCodeLine = 4591;
                        Trace( "    No Current Event Found\r\n") ; 
                        }
                    
                    __context__.SourceCodeLine = 4593;
                    // With events stored but none current, the duration, elapsed time and elapsed
                    // percent outputs are zeroed. MEETING_ACTIVE is set further down, and it drops
                    // to zero there because the current index is zero.
                    CURRENT_MEETING_DURATION_MIN  .Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 4594;
                    CURRENT_MEETING_ELAPSED_TIME  .Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 4595;
                    CURRENT_MEETING_ELAPSED_PERCENT  .Value = (ushort) ( 0 ) ; 
                    } 
                
                } 
            
            else 
                { 
                
                    // no events
                __context__.SourceCodeLine = 4602;
                // With no stored events, all meeting outputs are zeroed and the started event is
                // forgotten. On this path CLEARPRESETINFO is not called, unlike the two other
                // places that forget a started event.
                MEETING_ACTIVE  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 4604;
                CURRENT_MEETING_DURATION_MIN  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 4605;
                CURRENT_MEETING_ELAPSED_TIME  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 4606;
                CURRENT_MEETING_ELAPSED_PERCENT  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 4609;
                G_ISTARTEDEVENTNUM = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 4610;
                G_SSTARTEDEVENTID  .UpdateValue ( ""  ) ; 
                } 
            
            __context__.SourceCodeLine = 4613;
            // Time remaining uses the started event first. TIMEREMAINING is called with 2 when a
            // started event exists and with 1 when only a current event exists, and the output
            // string is blanked when there is neither.
            if ( Functions.TestForTrue  ( Functions.BoolToInt (G_ISTARTEDEVENTNUM > 0 )  ) ) 
                { 
                __context__.SourceCodeLine = 4615;
                if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                    {
                    __context__.SourceCodeLine = 4616;
                    Trace( "    Event is started. Use it for time remaining.\r\n") ; 
                    }
                
                __context__.SourceCodeLine = 4618;
                // A started event takes priority even when the scan found a different current
                // event, so the displayed time follows the meeting that was started.
                TIME_REMAINING_HRMIN__DOLLAR__  .UpdateValue ( TIMEREMAINING (  __context__ , 2 )  ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 4622;
                if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                    {
                    __context__.SourceCodeLine = 4623;
                    Trace( "    Event is not extended or started. See if there is a current event.\r\n") ; 
                    }
                
                __context__.SourceCodeLine = 4625;
                if ( Functions.TestForTrue  ( Functions.BoolToInt (G_ICURRENTEVENTNUM > 0 )  ) ) 
                    { 
                        
                    __context__.SourceCodeLine = 4629;
                    if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                        {
                        __context__.SourceCodeLine = 4630;
                        Trace( "    Have current meeting. Use it for time remaining.\r\n") ; 
                        }
                    
                    __context__.SourceCodeLine = 4632;
                    TIME_REMAINING_HRMIN__DOLLAR__  .UpdateValue ( TIMEREMAINING (  __context__ , 1 )  ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 4636;
                    if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                        {
                        __context__.SourceCodeLine = 4637;
                        Trace( "    Do not have current meeting. Clear time remaining.\r\n") ; 
                        }
                    
                    __context__.SourceCodeLine = 4639;
                    // The empty string here means that no started and no current meeting exists
                    // after this call's checks.
                    TIME_REMAINING_HRMIN__DOLLAR__  .UpdateValue ( ""  ) ; 
                    } 
                
                }
            
            __context__.SourceCodeLine = 4644;
            // MEETING_ACTIVE follows the current event found by this call's scan, not the started
            // event. When there is none, G_BSTARTMEETINGCONFIRMED is also reset, so it is zero the
            // next time a current event appears.
            if ( Functions.TestForTrue  ( Functions.BoolToInt (G_ICURRENTEVENTNUM > 0 )  ) ) 
                { 
                __context__.SourceCodeLine = 4645;
                MEETING_ACTIVE  .Value = (ushort) ( 1 ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 4648;
                MEETING_ACTIVE  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 4649;
                G_BSTARTMEETINGCONFIRMED = (ushort) ( 0 ) ; 
                } 
            
            __context__.SourceCodeLine = 4653;
            // MEETING_STARTED follows the started event, whose start test used the lead-adjusted
            // time. It can therefore be high during the pre-start lead while MEETING_ACTIVE is
            // still low, because the scan's start flag uses the real start.
            if ( Functions.TestForTrue  ( Functions.BoolToInt (G_ISTARTEDEVENTNUM > 0 )  ) ) 
                { 
                __context__.SourceCodeLine = 4654;
                MEETING_STARTED  .Value = (ushort) ( 1 ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 4656;
                MEETING_STARTED  .Value = (ushort) ( 0 ) ; 
                } 
            
                // Update the meeting info output strings ( organizer, subject )
            __context__.SourceCodeLine = 4659;
            // From here on, a fixed sequence of routines runs after every status global and output
            // above has been set. No return value is used, so this method's own results do not
            // depend on them.
            UPDATECURRENTMEETINGINFO (  __context__  ) ; 
            // BENABLEREQUESTNEXTRESERV is passed straight through to NEXTRESERVATION. This method
            // does not use it anywhere else.
            __context__.SourceCodeLine = 4662;
            
                // Check the time to see if we should get the next reservation
            NEXTRESERVATION (  __context__ , (ushort)( BENABLEREQUESTNEXTRESERV )) ; 
            __context__.SourceCodeLine = 4665;
            
                // Set up the reserve now / join meeting button
            SETRESERVENOW (  __context__  ) ; 
            // The end-warning setup is skipped entirely when END_NEXT_MEETING_WARN_TIME is zero,
            // so a zero value turns that feature off for this call.
            __context__.SourceCodeLine = 4668;
            
                // Set up the time remaining bar graph : Current Meeting End Warning
            if ( Functions.TestForTrue  ( Functions.BoolToInt (END_NEXT_MEETING_WARN_TIME  .UshortValue > 0 )  ) ) 
                {
                __context__.SourceCodeLine = 4669;
                SETENDNEXTMEETINGWARN (  __context__  ) ; 
                }
            
            // The current-state bar graph is updated only when FIELD_QTY and CURRENT_PAGE are both
            // nonzero. If either is zero, the graph keeps whatever value it had.
            __context__.SourceCodeLine = 4672;
            
                // Set up the time remaining bar graph : Current Meeting State
            if ( Functions.TestForTrue  ( Functions.BoolToInt ( Functions.TestForTrue  ( Functions.BoolToInt ( FIELD_QTY  .UshortValue > 0 )  ) && Functions.TestForTrue  ( Functions.BoolToInt ( CURRENT_PAGE  .UshortValue > 0 )  )  )  ) ) 
                {
                __context__.SourceCodeLine = 4673;
                SETCURRENTTIMEBARGRAPHVALUE (  __context__  ) ; 
                }
            
            __context__.SourceCodeLine = 4676;
            
                // Check room status for no show
            CHECKNOSHOW (  __context__  ) ; 
            // With the remote-system module present, SENDREMOTESYSTEMDATA is called twice, with
            // arguments 2 and then 3 and an empty string each time. It runs after the meeting
            // state, reservation and no-show steps above.
            __context__.SourceCodeLine = 4679;
            
                // Send Remote System Data to master master
            if ( Functions.TestForTrue  ( G_BHAVEREMOTESYSMODULE  ) ) 
                {
                __context__.SourceCodeLine = 4681;
                SENDREMOTESYSTEMDATA (  __context__ , (ushort)( 2 ), "") ; 
                __context__.SourceCodeLine = 4682;
                SENDREMOTESYSTEMDATA (  __context__ , (ushort)( 3 ), "") ; 
                }
            
            // The start and end meeting buttons are set last, after MEETING_ACTIVE,
            // MEETING_STARTED, the reservation update and the no-show check have all run in this
            // call.
            __context__.SourceCodeLine = 4686;
            
                // Check for start meeting enable/disable
            SETSTARTMEETINGBTN (  __context__  ) ; 
            __context__.SourceCodeLine = 4689;
            
                // Check for stop meeting enable/disable
            SETENDMEETINGBTN (  __context__  ) ; 
            
            }
        
        
    }
}
