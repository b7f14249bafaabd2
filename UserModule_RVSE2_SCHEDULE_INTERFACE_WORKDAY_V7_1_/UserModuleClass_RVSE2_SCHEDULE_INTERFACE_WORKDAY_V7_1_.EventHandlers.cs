/*
 * Handles the module's input signal events: each handler turns a push, release or value change
 * into calls on shared helpers that request, time out and show a workday room schedule, and that
 * drive the reserve-now, start-meeting and end-meeting panel logic. Every handler has the same
 * shape: it casts the event argument, gets an execution context, records a source line before each
 * step, passes any exception to ObjectCatchHandler and always runs ObjectFinallyHandler.
 * INITIALIZE_MODULE resets the shared flags, buffers, request modes and time blocks that the other
 * handlers later test and change. A request timeout drives its request mode output to 4 and then
 * back to 0, which reopens the handler gates that only allow a new request while the mode is 0.
 */
using System;
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;

using Crestron.SimplSharp;                          	// For Basic SIMPL# Classes
using Crestron.SimplSharpPro;                       	// For Basic SIMPL#Pro classes
using Crestron.SimplSharpPro.CrestronThread;        	// For Threading
using Crestron.SimplSharpPro.Ethernet;              	// For Ethernet
using Crestron.SimplSharpPro.Diagnostics;		    	// For System Monitor Access


namespace UserModule_RVSE2_SCHEDULE_INTERFACE_WORKDAY_V7_1_
{
    public partial class UserModuleClass_RVSE2_SCHEDULE_INTERFACE_WORKDAY_V7_1_ : SplusObject
    {
        /// <summary>
        /// Puts the module into a known starting state. Request modes and status outputs go to 0,
        /// receive buffers and stored IDs are emptied, month names 1 to 12 are loaded and all 48
        /// time blocks are blanked. The busy feedback is raised first and dropped last, so it stays
        /// high for the whole reset. If a step throws, control jumps to the catch handler and the
        /// final drop is not reached.
        /// </summary>
        object INITIALIZE_MODULE_OnPush_0(Object __EventInfo__)
        {
        	// Each handler receives its signal event as an object and casts it. The same argument
        	// is handed to ObjectFinallyHandler when the handler exits, whether or not an
        	// exception occurred.
        	SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                // Every step below sets SourceCodeLine on this context before it runs, so the
                // context always holds the statement that is currently executing.
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                // Loop counter for the time-block reset. It is a ushort, so the loop ends when it
                // steps from 48 to 49.
                ushort I = 0;
                
                
                __context__.SourceCodeLine = 9580;
                INITIALIZE_MODULE_BUSY_FB.Value = (ushort) (1);
                __context__.SourceCodeLine = 9582;
                G_BHAVEMEETINGPRESETMODULE = (ushort) (0);
                __context__.SourceCodeLine = 9583;
                G_BHAVEREMOTESYSMODULE = (ushort) (0);
                __context__.SourceCodeLine = 9585;
                PROCESSED_PUSH_RESPONSES.Value = (ushort) (0);
                __context__.SourceCodeLine = 9586;
                PROCESSED_RV_FORCED_REFRESH.Value = (ushort) (0);
                __context__.SourceCodeLine = 9588;
                // The counts for the stored event list and for the auto-update event list both
                // restart at 0.
                G_ISTOREDEVENTCOUNT = (ushort) (0);
                __context__.SourceCodeLine = 9589;
                G_IAUTOUPDATESTOREDEVENTCOUNT = (ushort) (0);
                __context__.SourceCodeLine = 9591;
                G_ISTARTEDEVENTNUM = (ushort) (0);
                __context__.SourceCodeLine = 9592;
                G_SSTARTEDEVENTID  .UpdateValue ( "" ) ; 
                __context__.SourceCodeLine = 9594;
                G_BNEEDANOTHERWORKDAYREQUEST = (ushort) (0);
                __context__.SourceCodeLine = 9596;
                // The three receive flags start at 1, while their matching data buffers just below
                // are emptied. Each receive slot therefore begins flagged and holding no text.
                G_BRXOK1 = (ushort) (1);
                __context__.SourceCodeLine = 9597;
                G_BRXOK2 = (ushort) (1);
                __context__.SourceCodeLine = 9598;
                G_BRXOK3 = (ushort) (1);
                __context__.SourceCodeLine = 9600;
                G_SRXDATA1  .UpdateValue ( "" ) ; 
                __context__.SourceCodeLine = 9601;
                G_SRXDATA2  .UpdateValue ( "" ) ; 
                __context__.SourceCodeLine = 9602;
                G_SRXDATA3  .UpdateValue ( "" ) ; 
                __context__.SourceCodeLine = 9604;
                // Every request mode output is set to 0. RESERVE_NOW and AUTO_UPDATE_GET_SCHEDULE
                // only act while their mode is 0, so this clears any request left outstanding
                // before the reset.
                WORKDAY_SCHED_REQUEST_MODE.Value = (ushort) (0);
                __context__.SourceCodeLine = 9605;
                NEXT_RESERV_REQUEST_MODE.Value = (ushort) (0);
                __context__.SourceCodeLine = 9606;
                FIRST_APPT_REQUEST_MODE.Value = (ushort) (0);
                __context__.SourceCodeLine = 9607;
                RESERVE_NOW_REQUEST_MODE.Value = (ushort) (0);
                __context__.SourceCodeLine = 9608;
                REGISTER_PUSH_REQUEST_MODE.Value = (ushort) (0);
                __context__.SourceCodeLine = 9609;
                CURRENT_MEETING_INFO_REQUEST_MODE.Value = (ushort) (0);
                __context__.SourceCodeLine = 9610;
                CURRENT_MEETING_PRESET_DATA_REQUEST_MODE.Value = (ushort) (0);
                __context__.SourceCodeLine = 9611;
                NEXT_MEETING_INFO_REQUEST_MODE.Value = (ushort) (0);
                __context__.SourceCodeLine = 9612;
                AUTO_UPDATE_REQUEST_MODE.Value = (ushort) (0);
                __context__.SourceCodeLine = 9614;
                // With this output at 0, a CHECK_ROOM_STATUS push after initialize takes the
                // SETRESERVENOW branch instead of running the room-status check.
                HAVE_VALID_WORKDAY_SCHED.Value = (ushort) (0);
                __context__.SourceCodeLine = 9616;
                G_BRESERVENOWSUCCESSNEEDSCHED = (ushort) (0);
                __context__.SourceCodeLine = 9618;
                ENABLE_RESERVE_NOW.Value = (ushort) (0);
                __context__.SourceCodeLine = 9620;
                AUTO_UPDATE_NEED_SCHED.Value = (ushort) (0);
                __context__.SourceCodeLine = 9621;
                AUTO_UPDATE_PROCESS_ACTIVE.Value = (ushort) (0);
                __context__.SourceCodeLine = 9623;
                HAVE_NEXT_RESERVATION.Value = (ushort) (0);
                __context__.SourceCodeLine = 9624;
                NEXT_RESERVATION_PRIVATE.Value = (ushort) (0);
                __context__.SourceCodeLine = 9626;
                // Unlike the other flags reset here, this one is raised to 1 rather than cleared.
                G_BNEEDFIRSTAPPTREQUEST = (ushort) (1);
                __context__.SourceCodeLine = 9628;
                G_BWAITINGTOSENDINFOEVENTLIST = (ushort) (0);
                __context__.SourceCodeLine = 9629;
                G_BWAITINGTOSENDUIEVENTLIST = (ushort) (0);
                __context__.SourceCodeLine = 9631;
                G_BWAITINGTOSENDRVDATA = (ushort) (0);
                __context__.SourceCodeLine = 9633;
                RESERVE_NOW_MESSAGE__DOLLAR__  .UpdateValue ( "" ) ; 
                __context__.SourceCodeLine = 9635;
                G_SCURRENTMEETINGWELCOMEMSGID  .UpdateValue ( "" ) ; 
                __context__.SourceCodeLine = 9637;
                G_ILASTSENTGETPRESETDATAINDEX = (ushort) (0);
                __context__.SourceCodeLine = 9639;
                EWS_SUBSCRIPTION_OFFLINE_FB.Value = (ushort) (0);
                __context__.SourceCodeLine = 9640;
                ROOMSERVICE_BACKLOG_ACTIVE_FB.Value = (ushort) (0);
                __context__.SourceCodeLine = 9641;
                EWS_SUBSCRIPTION_OFFLINE_MSG__DOLLAR__  .UpdateValue ( "" ) ; 
                __context__.SourceCodeLine = 9643;
                // Called before the month table and the time-block reset. CHECK_ROOM_STATUS also
                // calls it first on every push.
                SETDATETIMEVARS (  __context__  ) ; 
                __context__.SourceCodeLine = 9645;
                // Months use indexes 1 to 12, so January sits at 1 and index 0 is never written
                // here.
                G_SMONTH [ 1]  .UpdateValue ( "January" ) ; 
                __context__.SourceCodeLine = 9646;
                G_SMONTH [ 2]  .UpdateValue ( "February" ) ; 
                __context__.SourceCodeLine = 9647;
                G_SMONTH [ 3]  .UpdateValue ( "March" ) ; 
                __context__.SourceCodeLine = 9648;
                G_SMONTH [ 4]  .UpdateValue ( "April" ) ; 
                __context__.SourceCodeLine = 9649;
                G_SMONTH [ 5]  .UpdateValue ( "May" ) ; 
                __context__.SourceCodeLine = 9650;
                G_SMONTH [ 6]  .UpdateValue ( "June" ) ; 
                __context__.SourceCodeLine = 9651;
                G_SMONTH [ 7]  .UpdateValue ( "July" ) ; 
                __context__.SourceCodeLine = 9652;
                G_SMONTH [ 8]  .UpdateValue ( "August" ) ; 
                __context__.SourceCodeLine = 9653;
                G_SMONTH [ 9]  .UpdateValue ( "September" ) ; 
                __context__.SourceCodeLine = 9654;
                G_SMONTH [ 10]  .UpdateValue ( "October" ) ; 
                __context__.SourceCodeLine = 9655;
                G_SMONTH [ 11]  .UpdateValue ( "November" ) ; 
                __context__.SourceCodeLine = 9656;
                G_SMONTH [ 12]  .UpdateValue ( "December" ) ; 
                __context__.SourceCodeLine = 9658;
                ushort __FN_FORSTART_VAL__1 = (ushort) (1);
                ushort __FN_FOREND_VAL__1 = (ushort) (48);
                int __FN_FORSTEP_VAL__1 = (int)1;
                for ( I  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I  >= __FN_FORSTART_VAL__1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= __FN_FORSTART_VAL__1) && (I  >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1)
                    {
                    __context__.SourceCodeLine = 9660;
                    // Each time block's mode goes to 0 and its text is emptied. Like the month
                    // table, these arrays are used 1-based.
                    TIME_BLOCK_MODE [ I ] . Value = (ushort) (0);
                    __context__.SourceCodeLine = 9661;
                    TIME_BLOCK_TEXT__DOLLAR__ [ I ]  .UpdateValue ( "" ) ; 
                    __context__.SourceCodeLine = 9658;
                    }
                
                __context__.SourceCodeLine = 9664;
                // Dropped only after every step above has finished without an exception.
                INITIALIZE_MODULE_BUSY_FB.Value = (ushort) (0);
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            // Every handler returns the module object itself once the finally handler has run.
            return this;
            
        }
        
    /// <summary>
    /// Any change of the privacy level runs UPDATECALENDAR. The new value is not read here; the
    /// change only triggers the update.
    /// </summary>
    object PRIVACY_LEVEL_OnChange_1(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            
            __context__.SourceCodeLine = 9669;
            UPDATECALENDAR (  __context__  ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
/// <summary>
/// When RoomView goes online, the online events always run first. If an auto-update process was
/// already active, its start events are then run again. With no active process, only the online
/// events run.
/// </summary>
object ROOMVIEW_ONLINE_FB_OnPush_2(Object __EventInfo__)
{
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 9674;
        ROOMVIEWONLINEEVENTS (  __context__  ) ; 
        __context__.SourceCodeLine = 9676;
        if ( Functions.TestForTrue  ( ( AUTO_UPDATE_PROCESS_ACTIVE.Value)  ) ) 
            {
            __context__.SourceCodeLine = 9677;
            AUTOUPDATESTARTEVENTS (  __context__  ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// The falling edge of the same feedback runs only the offline events. AUTO_UPDATE_PROCESS_ACTIVE
/// is not changed, so an active process is resumed by the next online push.
/// </summary>
object ROOMVIEW_ONLINE_FB_OnRelease_3(Object __EventInfo__)
{
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 9682;
        ROOMVIEWOFFLINEEVENTS (  __context__  ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Starts the auto-update events only when no auto-update process is active. Repeated pushes while
/// a process is running do nothing.
/// </summary>
object AUTO_UPDATE_PUSH_START_OnPush_4(Object __EventInfo__)
{
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 9688;
        if ( Functions.TestForTrue  ( ( Functions.Not( AUTO_UPDATE_PROCESS_ACTIVE.Value ))  ) ) 
            {
            __context__.SourceCodeLine = 9689;
            AUTOUPDATESTARTEVENTS (  __context__  ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

object AUTO_UPDATE_GET_SCHEDULE_OnPush_5(Object __EventInfo__)
{
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 9695;
        // Asks for the auto-update day's schedule only when no auto-update request is outstanding
        // (mode 0) and no auto-update schedule has been stored yet. If either condition fails, the
        // push does nothing.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt( AUTO_UPDATE_REQUEST_MODE .Value == 0 )) && Functions.TestForTrue( Functions.Not( G_BHAVEAUTOUPDATESCHEDULE ) ) ))  ) ) 
            {
            __context__.SourceCodeLine = 9697;
            // Requests the day held in G_SAUTOUPDATEDATE, starting from midnight, with 5 as the
            // first argument and the literal "24" as the last.
            GETSCHEDULE (  __context__ , (ushort)( 5 ), G_SAUTOUPDATEDATE, "00:00:00", "24") ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

object AUTO_UPDATE_REQUEST_TIMEOUT_OnPush_6(Object __EventInfo__)
{
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 9703;
        // Writing 4 and then 0 leaves a brief pulse of 4 on the mode output and ends at 0. That
        // reopens the mode gate in AUTO_UPDATE_GET_SCHEDULE.
        AUTO_UPDATE_REQUEST_MODE.Value = (ushort) (4);
        __context__.SourceCodeLine = 9704;
        AUTO_UPDATE_REQUEST_MODE.Value = (ushort) (0);
        __context__.SourceCodeLine = 9706;
        // The stored auto-update request ID is cleared along with the mode, before the error is
        // raised.
        G_SAUTOUPDATEREQUESTID  .UpdateValue ( "" ) ; 
        __context__.SourceCodeLine = 9708;
        GenerateUserError ( "Auto Update Schedule Request Timeout" ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

object DEBUG_PRINT_WORK_EVENTS_OnPush_7(Object __EventInfo__)
{
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 9713;
        // Both debug print handlers call PRINTEVENTS and differ only in its argument: 0 here, and
        // 1 in the auto-update handler below.
        PRINTEVENTS (  __context__ , (ushort)( 0 )) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

object DEBUG_PRINT_AUTOUPDATE_EVENTS_OnPush_8(Object __EventInfo__)
{
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 9718;
        // Same as the work-event print above, but with argument 1.
        PRINTEVENTS (  __context__ , (ushort)( 1 )) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

object DEBUG_FORCE_RESERVE_NOW_OnPush_9(Object __EventInfo__)
{
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 9723;
        // Calls RESERVENOW directly. It skips the request-mode and enable checks that RESERVE_NOW
        // applies, and it does not compute new start and end strings first.
        RESERVENOW (  __context__  ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

object SCHEDULE_REQUEST_TIMEOUT_OnPush_10(Object __EventInfo__)
{
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 9728;
        // A timed-out workday schedule request pulses the mode 4 and then 0. It then clears
        // G_BRESERVENOWSUCCESSNEEDSCHED and raises a user error.
        WORKDAY_SCHED_REQUEST_MODE.Value = (ushort) (4);
        __context__.SourceCodeLine = 9729;
        WORKDAY_SCHED_REQUEST_MODE.Value = (ushort) (0);
        __context__.SourceCodeLine = 9731;
        G_BRESERVENOWSUCCESSNEEDSCHED = (ushort) (0);
        __context__.SourceCodeLine = 9733;
        GenerateUserError ( "Workday Schedule Request Timeout" ) ; 
        __context__.SourceCodeLine = 9735;
        // Runs only after the mode has returned to 0 and the flag has been cleared.
        SETRESERVENOW (  __context__  ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

object CHECK_ROOM_STATUS_OnPush_11(Object __EventInfo__)
{
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 9741;
        // Called on every push, before any branch, so the date comparison below runs after it.
        SETDATETIMEVARS (  __context__  ) ; 
        __context__.SourceCodeLine = 9743;
        // The branch is chosen once, here. If the switchover below drops HAVE_VALID_WORKDAY_SCHED
        // to 0, CHECKROOMSTATUS still runs on this push. Only the next push takes the
        // SETRESERVENOW branch.
        if ( Functions.TestForTrue  ( ( HAVE_VALID_WORKDAY_SCHED.Value)  ) ) 
            { 
            __context__.SourceCodeLine = 9747;
            if ( Functions.TestForTrue  ( ( AUTO_UPDATE_PROCESS_ACTIVE.Value)  ) ) 
                {
                __context__.SourceCodeLine = 9751;
                if ( Functions.TestForTrue  ( ( DEBUG_LOGIC.Value)  ) ) 
                    {
                    __context__.SourceCodeLine = 9753;
                    Trace ( "  AutoUpdateProcess active.\r\n") ; 
                    }
                
                __context__.SourceCodeLine = 9757;
                // This is plain string equality. The switchover to the auto-update schedule
                // happens only on a push where today's date text exactly matches the stored
                // auto-update date text.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (G_SDATETODAY == G_SAUTOUPDATEDATE ))  ) ) 
                    {
                    __context__.SourceCodeLine = 9761;
                    if ( Functions.TestForTrue  ( ( DEBUG_LOGIC.Value)  ) ) 
                        {
                        __context__.SourceCodeLine = 9763;
                        Trace ( "  System has moved to AutoUpdate date.\r\n") ; 
                        }
                    
                    __context__.SourceCodeLine = 9767;
                    AUTO_UPDATE_NEED_SCHED.Value = (ushort) (0);
                    __context__.SourceCodeLine = 9770;
                    // The valid-schedule output now mirrors G_BHAVEAUTOUPDATESCHEDULE. With no
                    // auto-update schedule stored it drops to 0; otherwise it is set to 1.
                    if ( Functions.TestForTrue  ( ( Functions.Not( G_BHAVEAUTOUPDATESCHEDULE ))  ) ) 
                        {
                        __context__.SourceCodeLine = 9772;
                        HAVE_VALID_WORKDAY_SCHED.Value = (ushort) (0);
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 9776;
                        HAVE_VALID_WORKDAY_SCHED.Value = (ushort) (1);
                        }
                    
                    __context__.SourceCodeLine = 9780;
                    PROCESSED_PUSH_RESPONSES.Value = (ushort) (0);
                    __context__.SourceCodeLine = 9783;
                    PROCESSED_RV_FORCED_REFRESH.Value = (ushort) (0);
                    __context__.SourceCodeLine = 9786;
                    // The active flag is cleared before the transfer. After that, a later push on
                    // the same date skips this block, ROOMVIEW_ONLINE_FB no longer restarts the
                    // auto-update events, and AUTO_UPDATE_PUSH_START can start a new process.
                    AUTO_UPDATE_PROCESS_ACTIVE.Value = (ushort) (0);
                    __context__.SourceCodeLine = 9789;
                    // On the switchover, TRANSFERDATA, UPDATECALENDAR and SENDUIEVENTLIST run in
                    // this order.
                    TRANSFERDATA (  __context__  ) ; 
                    __context__.SourceCodeLine = 9792;
                    UPDATECALENDAR (  __context__  ) ; 
                    __context__.SourceCodeLine = 9795;
                    SENDUIEVENTLIST (  __context__  ) ; 
                    }
                
                }
            
            __context__.SourceCodeLine = 9799;
            // Runs on every push that entered with a valid schedule, whether or not the switchover
            // happened.
            CHECKROOMSTATUS (  __context__ , (ushort)( 0 )) ; 
            }
        
        else 
            { 
            __context__.SourceCodeLine = 9805;
            // Without a valid schedule, the only action is to recompute the reserve-now state.
            SETRESERVENOW (  __context__  ) ; 
            } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

object RESERVE_NOW_OnPush_12(Object __EventInfo__)
{
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 9812;
        // Acts only when no reserve-now request is outstanding (mode 0) and ENABLE_RESERVE_NOW is
        // high. Otherwise the push is ignored.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt( RESERVE_NOW_REQUEST_MODE .Value == 0 )) && Functions.TestForTrue( ENABLE_RESERVE_NOW.Value ) ))  ) ) 
            { 
            __context__.SourceCodeLine = 9814;
            // With time selection on, the three pairs 0–30, 30–60 and 60–90 are each checked to
            // set up the three select buttons. With it off, a single pair from 0 to
            // RESERVE_NOW_DURATION is checked.
            if ( Functions.TestForTrue  ( ( RESERVE_NOW_TIME_SELECT.Value)  ) ) 
                { 
                __context__.SourceCodeLine = 9816;
                // SET_RESERVE_NOW_SELECT stays high while all three SETRESERVENOWSTARTEND calls
                // run and drops after the last one.
                SET_RESERVE_NOW_SELECT.Value = (ushort) (1);
                __context__.SourceCodeLine = 9818;
                // A true result sets the matching select mode to 0, which is the value
                // RESERVE_NOW_SELECT_30 requires before it books. A false result sets 1, and that
                // button's push is then ignored.
                if ( Functions.TestForTrue  ( ( SETRESERVENOWSTARTEND( __context__ ,0, (ushort)( 30 )))  ) ) 
                    {
                    __context__.SourceCodeLine = 9820;
                    RESERVE_NOW_SELECT_30_MODE.Value = (ushort) (0);
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 9824;
                    RESERVE_NOW_SELECT_30_MODE.Value = (ushort) (1);
                    }
                
                __context__.SourceCodeLine = 9827;
                // Example: if this 30–60 call returns false, RESERVE_NOW_SELECT_60_MODE becomes 1,
                // and a later push of RESERVE_NOW_SELECT_60 does nothing.
                if ( Functions.TestForTrue  ( ( SETRESERVENOWSTARTEND( __context__ ,30, (ushort)( 60 )))  ) ) 
                    {
                    __context__.SourceCodeLine = 9829;
                    RESERVE_NOW_SELECT_60_MODE.Value = (ushort) (0);
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 9833;
                    RESERVE_NOW_SELECT_60_MODE.Value = (ushort) (1);
                    }
                
                __context__.SourceCodeLine = 9836;
                if ( Functions.TestForTrue  ( ( SETRESERVENOWSTARTEND( __context__ ,60, (ushort)( 90 )))  ) ) 
                    {
                    __context__.SourceCodeLine = 9838;
                    RESERVE_NOW_SELECT_90_MODE.Value = (ushort) (0);
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 9842;
                    RESERVE_NOW_SELECT_90_MODE.Value = (ushort) (1);
                    }
                
                __context__.SourceCodeLine = 9845;
                SET_RESERVE_NOW_SELECT.Value = (ushort) (0);
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 9849;
                // The return value for the pair 0 to RESERVE_NOW_DURATION is written to the
                // confirm output and then reset to 0. A nonzero result appears as a brief pulse; a
                // zero result leaves the output at 0.
                SET_RESERVE_NOW_CONFIRM.Value = (ushort) ((SETRESERVENOWSTARTEND( __context__ ,0, (ushort)( RESERVE_NOW_DURATION .UshortValue ))));
                __context__.SourceCodeLine = 9850;
                SET_RESERVE_NOW_CONFIRM.Value = (ushort) (0);
                } 
            
            } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

object RESERVE_NOW_YES_OnPush_13(Object __EventInfo__)
{
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 9857;
        // Calls RESERVENOW without first computing G_SRESERVENOWDTSTART or G_SRESERVENOWDTEND,
        // unlike the select handlers below.
        RESERVENOW (  __context__  ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

object RESERVE_NOW_SELECT_30_OnPush_14(Object __EventInfo__)
{
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 9862;
        // Acts only while RESERVE_NOW_SELECT_30_MODE is 0, as RESERVE_NOW leaves it after a true
        // 0–30 result. The start and end strings are both built from SELECT30MIN before RESERVENOW
        // is called.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( RESERVE_NOW_SELECT_30_MODE .Value == 0 ))  ) ) 
            {
            __context__.SourceCodeLine = 9864;
            G_SRESERVENOWDTSTART  .UpdateValue ( RESERVENOWTOINTDATEFORMAT (  __context__ , SELECT30MIN , "Start")  ) ; 
            __context__.SourceCodeLine = 9865;
            G_SRESERVENOWDTEND  .UpdateValue ( RESERVENOWTOINTDATEFORMAT (  __context__ , SELECT30MIN , "End")  ) ; 
            __context__.SourceCodeLine = 9866;
            RESERVENOW (  __context__  ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

object RESERVE_NOW_SELECT_60_OnPush_15(Object __EventInfo__)
{
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 9872;
        // Same pattern for the 60 choice: it is gated on the mode RESERVE_NOW set from the 30–60
        // result, and both strings come from SELECT60MIN.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( RESERVE_NOW_SELECT_60_MODE .Value == 0 ))  ) ) 
            {
            __context__.SourceCodeLine = 9874;
            G_SRESERVENOWDTSTART  .UpdateValue ( RESERVENOWTOINTDATEFORMAT (  __context__ , SELECT60MIN , "Start")  ) ; 
            __context__.SourceCodeLine = 9875;
            G_SRESERVENOWDTEND  .UpdateValue ( RESERVENOWTOINTDATEFORMAT (  __context__ , SELECT60MIN , "End")  ) ; 
            __context__.SourceCodeLine = 9876;
            RESERVENOW (  __context__  ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

object RESERVE_NOW_SELECT_90_OnPush_16(Object __EventInfo__)
{
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 9882;
        // Same pattern for the 90 choice: it is gated on the 60–90 result, and both strings come
        // from SELECT90MIN.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( RESERVE_NOW_SELECT_90_MODE .Value == 0 ))  ) ) 
            {
            __context__.SourceCodeLine = 9884;
            G_SRESERVENOWDTSTART  .UpdateValue ( RESERVENOWTOINTDATEFORMAT (  __context__ , SELECT90MIN , "Start")  ) ; 
            __context__.SourceCodeLine = 9885;
            G_SRESERVENOWDTEND  .UpdateValue ( RESERVENOWTOINTDATEFORMAT (  __context__ , SELECT90MIN , "End")  ) ; 
            __context__.SourceCodeLine = 9886;
            RESERVENOW (  __context__  ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

object RESERVE_NOW_TIMEOUT_OnPush_17(Object __EventInfo__)
{
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 9893;
        // The message is set before the mode pulse and the recompute, so it is already in place
        // when SETRESERVENOW runs.
        RESERVE_NOW_MESSAGE__DOLLAR__  .UpdateValue ( "Request timed out."  ) ; 
        __context__.SourceCodeLine = 9895;
        // The pulse of 4 ends at 0, which reopens the mode gate in RESERVE_NOW for a new request.
        RESERVE_NOW_REQUEST_MODE.Value = (ushort) (4);
        __context__.SourceCodeLine = 9896;
        RESERVE_NOW_REQUEST_MODE.Value = (ushort) (0);
        __context__.SourceCodeLine = 9898;
        SETRESERVENOW (  __context__  ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

object END_MEETING_CONFIRM_NO_OnPush_18(Object __EventInfo__)
{
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 9903;
        // Undoes END_MEETING_BTN: the confirm subpage output and the button feedback both return
        // to 0.
        END_MEETING_CONFIRM_SUB.Value = (ushort) (0);
        __context__.SourceCodeLine = 9904;
        END_MEETING_BTN_FB.Value = (ushort) (0);
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

object END_MEETING_CONFIRM_YES_OnPush_19(Object __EventInfo__)
{
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 9909;
        // ENDMEETING is called only from this handler. The confirm subpage and button feedback are
        // not changed here.
        ENDMEETING (  __context__  ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

object END_MEETING_BTN_OnPush_20(Object __EventInfo__)
{
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 9914;
        // Raises the button feedback and the confirm subpage only. The meeting is ended only if
        // END_MEETING_CONFIRM_YES is pushed next.
        END_MEETING_BTN_FB.Value = (ushort) (1);
        __context__.SourceCodeLine = 9915;
        END_MEETING_CONFIRM_SUB.Value = (ushort) (1);
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

object END_MEETING_TIMEOUT_OnPush_21(Object __EventInfo__)
{
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 9921;
        // The mode pulses 4 and then returns to 0. SETENDMEETINGBTN then recomputes the button
        // state.
        END_MEETING_REQUEST_MODE.Value = (ushort) (4);
        __context__.SourceCodeLine = 9922;
        END_MEETING_REQUEST_MODE.Value = (ushort) (0);
        __context__.SourceCodeLine = 9924;
        SETENDMEETINGBTN (  __context__  ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

object START_MEETING_BTN_OnPush_22(Object __EventInfo__)
{
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 9929;
        // Raises the start-meeting confirm subpage and button feedback. This handler sends no
        // request itself.
        START_MEETING_CONFIRM_SUB.Value = (ushort) (1);
        __context__.SourceCodeLine = 9930;
        START_MEETING_BTN_FB.Value = (ushort) (1);
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

}
}
