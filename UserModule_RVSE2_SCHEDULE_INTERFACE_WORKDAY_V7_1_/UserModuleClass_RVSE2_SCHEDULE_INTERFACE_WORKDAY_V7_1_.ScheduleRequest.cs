/*
 * Builds the XML schedule requests the module sends out on TO_RV_SCHEDULEQUERY$ and supplies the
 * time and date arithmetic the callers use to fill in their start values. GETSCHEDULEDELAY starts
 * a wait of a random number of whole minutes, and when the wait fires its callback asks for
 * today's full 24-hour schedule through GETSCHEDULE with request type 1. GETSCHEDULE and
 * GETISPRIVATE each stamp a fresh request ID into a shared class string before building their XML,
 * and GETSCHEDULE also raises the mode flag for its request type. Both send the request in slices
 * of at most 240 characters. NEXTTIMEMIN and NEXTDAYDATE are pure string helpers: they parse
 * fixed-position text, step it forward and return zero-padded strings.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_RVSE2_SCHEDULE_INTERFACE_WORKDAY_V7_1_
{
    public partial class UserModuleClass_RVSE2_SCHEDULE_INTERFACE_WORKDAY_V7_1_ : SplusObject
    {
        /// <summary>
        /// Runs when the GETSCHEDULEDELAYWAIT wait set up by GETSCHEDULEDELAY expires; stateInfo is
        /// the Wait object that fired.
        /// </summary>
        public void GETSCHEDULEDELAYWAIT_CallbackFn ( object stateInfo )
        
            { 
            try
            {
            Wait __localWait = (Wait)stateInfo;
            SplusExecutionContext __context__ = SplusThreadStartCode(__localWait);
            // Takes the finished wait out of the module's wait list before doing the work.
            __localWait.RemoveFromList();
            
                
                __context__.SourceCodeLine = 2708;
                // Type 1 is the workday request: it starts at midnight of the date held in
                // G_SDATETODAY and spans 24 hours, so it covers the whole day.
                GETSCHEDULE (  __context__ , (ushort)( 1 ), G_SDATETODAY, "00:00:00", "24") ; 
                
            
        
        
        
    
    
    
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(); }
    
    }
    
/// <summary>
/// Returns the minute after SSTARTTIME as "HH:MM:00", or the literal "NextDay" when the minute
/// would roll past 23:59; the seconds part of the input is ignored.
/// </summary>
CrestronString NEXTTIMEMIN( SplusExecutionContext __context__, CrestronString SSTARTTIME )
    {
    ushort IHOUR = 0;
    ushort IMINUTE = 0;
    ushort INEXTHOUR = 0;
    ushort INEXTMINUTE = 0;
    ushort INEXTDAY = 0;
    
    CrestronString SNEXTTIMEMIN;
    SNEXTTIMEMIN  = new CrestronString( 8, this );
    
    
    __context__.SourceCodeLine = 2268;
    if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
        { 
        __context__.SourceCodeLine = 2270;
        Trace( "\r\n** NextTimeMin **\r\n") ; 
        __context__.SourceCodeLine = 2271;
        Trace( "  StartTime:{0}\r\n", SSTARTTIME ) ; 
        } 
    
    __context__.SourceCodeLine = 2274;
    // Stays 0 unless both the minute and the hour overflow below.
    INEXTDAY = (ushort) ( 0 ) ; 
    __context__.SourceCodeLine = 2277;
    // Reads fixed positions: characters 1-2 are the hour and characters 4-5 are the minute, so the
    // input must be in "HH:MM" form with a separator at position 3.
    IHOUR = (ushort) ( Functions.Atoi( Functions.Left( SSTARTTIME , (int)( 2 ) ) ) ) ; 
    __context__.SourceCodeLine = 2278;
    IMINUTE = (ushort) ( Functions.Atoi( Functions.Mid( SSTARTTIME , (int)( 4 ) , (int)( 2 ) ) ) ) ; 
    __context__.SourceCodeLine = 2283;
    // Minutes 0 to 58 just step forward, so "09:58:10" gives 09:59. Minute 59 (or any larger
    // parsed value) carries into the hour.
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( IMINUTE < 59 ))  ) ) 
        { 
        __context__.SourceCodeLine = 2287;
        INEXTHOUR = (ushort) ( IHOUR ) ; 
        __context__.SourceCodeLine = 2288;
        INEXTMINUTE = (ushort) ( (IMINUTE + 1) ) ; 
        } 
    
    else 
        {
        __context__.SourceCodeLine = 2295;
        // Carry case: "09:59:30" gives hour 10, minute 0. Only hour 23 falls through to the
        // next-day branch.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( IHOUR < 23 ))  ) ) 
            { 
            __context__.SourceCodeLine = 2299;
            INEXTHOUR = (ushort) ( (IHOUR + 1) ) ; 
            __context__.SourceCodeLine = 2300;
            INEXTMINUTE = (ushort) ( 0 ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 2305;
            // "23:59" has no later minute on the same day, so callers get the "NextDay" marker
            // instead of a time.
            INEXTDAY = (ushort) ( 1 ) ; 
            }
        
        }
    
    __context__.SourceCodeLine = 2310;
    if ( Functions.TestForTrue  ( ( INEXTDAY)  ) ) 
        { 
        __context__.SourceCodeLine = 2314;
        SNEXTTIMEMIN  .UpdateValue ( "NextDay"  ) ; 
        } 
    
    else 
        {
        __context__.SourceCodeLine = 2321;
        // Pads the hour to two digits, so hour 9 becomes "09".
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( INEXTHOUR < 10 ))  ) ) 
            { 
            __context__.SourceCodeLine = 2323;
            SNEXTTIMEMIN  .UpdateValue ( "0" + Functions.ItoA (  (int) ( INEXTHOUR ) )  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 2327;
            SNEXTTIMEMIN  .UpdateValue ( Functions.ItoA (  (int) ( INEXTHOUR ) )  ) ; 
            }
        
        __context__.SourceCodeLine = 2331;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( INEXTMINUTE < 10 ))  ) ) 
            { 
            __context__.SourceCodeLine = 2333;
            SNEXTTIMEMIN  .UpdateValue ( SNEXTTIMEMIN + ":" + "0" + Functions.ItoA (  (int) ( INEXTMINUTE ) )  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 2337;
            SNEXTTIMEMIN  .UpdateValue ( SNEXTTIMEMIN + ":" + Functions.ItoA (  (int) ( INEXTMINUTE ) )  ) ; 
            }
        
        __context__.SourceCodeLine = 2341;
        // Seconds are always reset to zero, so "09:58:10" comes back as "09:59:00".
        SNEXTTIMEMIN  .UpdateValue ( SNEXTTIMEMIN + ":00"  ) ; 
        }
    
    __context__.SourceCodeLine = 2344;
    if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
        { 
        __context__.SourceCodeLine = 2346;
        Trace( "  NextTimeMin:{0}\r\n", SNEXTTIMEMIN ) ; 
        } 
    
    __context__.SourceCodeLine = 2349;
    return ( SNEXTTIMEMIN ) ; 
    
    }
    
/// <summary>
/// Adds SDAYS days to a "YYYY-MM-DD" date and returns it in the same form. A sum past the month's
/// end moves into the following month only, and a December overflow also moves into January of the
/// next year.
/// </summary>
CrestronString NEXTDAYDATE( SplusExecutionContext __context__, CrestronString SSTARTDATE , CrestronString SDAYS )
    {
    ushort IMONTH = 0;
    ushort IDAYS = 0;
    ushort IYEAR = 0;
    ushort INEXTMONTH = 0;
    ushort INEXTDAYS = 0;
    ushort INEXTYEAR = 0;
    ushort IDAYSINMONTH = 0;
    ushort IDAYSTOADD = 0;
    
    CrestronString SNEXTDAYDATE;
    SNEXTDAYDATE  = new CrestronString( 10, this );
    
    
    __context__.SourceCodeLine = 2379;
    if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
        { 
        __context__.SourceCodeLine = 2381;
        Trace( "\r\n** NextDayDate **\r\n") ; 
        __context__.SourceCodeLine = 2382;
        Trace( "  StartDate:{0}\r\n", SSTARTDATE ) ; 
        __context__.SourceCodeLine = 2383;
        Trace( "  Days:{0}\r\n", SDAYS ) ; 
        } 
    
    __context__.SourceCodeLine = 2387;
    // Fixed positions: characters 6-7 are the month, the last two are the day, and the first four
    // are the year.
    IMONTH = (ushort) ( Functions.Atoi( Functions.Mid( SSTARTDATE , (int)( 6 ) , (int)( 2 ) ) ) ) ; 
    __context__.SourceCodeLine = 2388;
    IDAYS = (ushort) ( Functions.Atoi( Functions.Right( SSTARTDATE , (int)( 2 ) ) ) ) ; 
    __context__.SourceCodeLine = 2389;
    IYEAR = (ushort) ( Functions.Atoi( Functions.Left( SSTARTDATE , (int)( 4 ) ) ) ) ; 
    __context__.SourceCodeLine = 2390;
    // The month length comes from DAYSINMONTH, which receives both month and year.
    IDAYSINMONTH = (ushort) ( DAYSINMONTH( __context__ , (ushort)( IMONTH ), (ushort)( IYEAR ) ) ) ; 
    __context__.SourceCodeLine = 2392;
    IDAYSTOADD = (ushort) ( Functions.Atoi( SDAYS ) ) ; 
    __context__.SourceCodeLine = 2394;
    if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
        { 
        __context__.SourceCodeLine = 2396;
        Trace( "  StartMonth:{0:d}\r\n", (int)IMONTH) ; 
        __context__.SourceCodeLine = 2397;
        Trace( "  StartDay:{0:d}\r\n", (int)IDAYS) ; 
        __context__.SourceCodeLine = 2398;
        Trace( "  StartYear:{0:d}\r\n", (int)IYEAR) ; 
        __context__.SourceCodeLine = 2399;
        Trace( "  DaysInMonth:{0:d}\r\n", (int)IDAYSINMONTH) ; 
        __context__.SourceCodeLine = 2400;
        Trace( "  Days:{0:d}\r\n", (int)IDAYSTOADD) ; 
        } 
    
    __context__.SourceCodeLine = 2407;
    // Example: day 20 plus 5 with a 31-day month gives 25, which is still within the month, so
    // month and year stay as they are.
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (IDAYS + IDAYSTOADD) <= IDAYSINMONTH ))  ) ) 
        { 
        __context__.SourceCodeLine = 2411;
        if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
            { 
            __context__.SourceCodeLine = 2413;
            Trace( "  Days left in month.\r\n") ; 
            } 
        
        __context__.SourceCodeLine = 2416;
        INEXTMONTH = (ushort) ( IMONTH ) ; 
        __context__.SourceCodeLine = 2417;
        INEXTDAYS = (ushort) ( (IDAYS + IDAYSTOADD) ) ; 
        __context__.SourceCodeLine = 2418;
        INEXTYEAR = (ushort) ( IYEAR ) ; 
        } 
    
    else 
        {
        __context__.SourceCodeLine = 2424;
        if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
            { 
            __context__.SourceCodeLine = 2426;
            Trace( "  No days left in month.\r\n") ; 
            } 
        
        __context__.SourceCodeLine = 2430;
        // Overflow case: day 30 plus 3 in a 31-day month gives 33, and 33 - 31 = 2 becomes day 2
        // of the following month.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( IMONTH == 12 ))  ) ) 
            { 
            __context__.SourceCodeLine = 2433;
            INEXTMONTH = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 2434;
            // In month 12 the same subtraction applies, while the month wraps to 1 and the year
            // goes up by one.
            INEXTDAYS = (ushort) ( (IDAYS + IDAYSTOADD) - IDAYSINMONTH ) ; 
            __context__.SourceCodeLine = 2435;
            INEXTYEAR = (ushort) ( IYEAR + 1 ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 2440;
            INEXTMONTH = (ushort) ( (IMONTH + 1) ) ; 
            __context__.SourceCodeLine = 2441;
            INEXTDAYS = (ushort) ( (IDAYS + IDAYSTOADD) - IDAYSINMONTH ) ; 
            __context__.SourceCodeLine = 2442;
            INEXTYEAR = (ushort) ( IYEAR ) ; 
            }
        
        }
    
    __context__.SourceCodeLine = 2447;
    // The year is written without padding, while month and day below are padded to two digits; the
    // result fits the 10-character buffer.
    SNEXTDAYDATE  .UpdateValue ( Functions.ItoA (  (int) ( INEXTYEAR ) )  ) ; 
    __context__.SourceCodeLine = 2449;
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( INEXTMONTH < 10 ))  ) ) 
        { 
        __context__.SourceCodeLine = 2451;
        SNEXTDAYDATE  .UpdateValue ( SNEXTDAYDATE + "-" + "0" + Functions.ItoA (  (int) ( INEXTMONTH ) )  ) ; 
        } 
    
    else 
        {
        __context__.SourceCodeLine = 2455;
        SNEXTDAYDATE  .UpdateValue ( SNEXTDAYDATE + "-" + Functions.ItoA (  (int) ( INEXTMONTH ) )  ) ; 
        }
    
    __context__.SourceCodeLine = 2458;
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( INEXTDAYS < 10 ))  ) ) 
        { 
        __context__.SourceCodeLine = 2460;
        SNEXTDAYDATE  .UpdateValue ( SNEXTDAYDATE + "-" + "0" + Functions.ItoA (  (int) ( INEXTDAYS ) )  ) ; 
        } 
    
    else 
        {
        __context__.SourceCodeLine = 2464;
        SNEXTDAYDATE  .UpdateValue ( SNEXTDAYDATE + "-" + Functions.ItoA (  (int) ( INEXTDAYS ) )  ) ; 
        }
    
    __context__.SourceCodeLine = 2467;
    if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
        { 
        __context__.SourceCodeLine = 2469;
        Trace( "  NextDayDate:{0}\r\n", SNEXTDAYDATE ) ; 
        } 
    
    __context__.SourceCodeLine = 2472;
    return ( SNEXTDAYDATE ) ; 
    
    }
    
/// <summary>
/// Asks for only the MeetingID and IsPrivate fields of one meeting and sends the request straight
/// out in 240-character slices.
/// </summary>
void GETISPRIVATE( SplusExecutionContext __context__, CrestronString SMEETINGID )
    {
    CrestronString SREQUEST;
    SREQUEST  = new CrestronString( 1000, this );
    
    
    __context__.SourceCodeLine = 2491;
    if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
        { 
        __context__.SourceCodeLine = 2493;
        Trace( "\r\n** GetIsPrivate **\r\n") ; 
        __context__.SourceCodeLine = 2494;
        Trace( "  sMeetingID:{0}\r\n", SMEETINGID ) ; 
        } 
    
    __context__.SourceCodeLine = 2497;
    SREQUEST  .UpdateValue ( ""  ) ; 
    __context__.SourceCodeLine = 2499;
    // The ID is "IsPrivate" followed by the current hundredths-of-seconds count, and it is kept in
    // the class string G_SISPRIVATEREQUESTID as well as being placed in the request.
    G_SISPRIVATEREQUESTID  .UpdateValue ( "IsPrivate" + Functions.ItoA ( (int)( Functions.GetHSeconds( ) ) )  ) ; 
    __context__.SourceCodeLine = 2501;
    // The whole request is assembled in the 1000-character local buffer first and only then split
    // for sending.
    SREQUEST  .UpdateValue ( "<RequestSchedule><RequestID>" + G_SISPRIVATEREQUESTID + "</RequestID>" + "<MeetingID>" + SMEETINGID + "</MeetingID>" + "<FieldList>" + "<Field>MeetingID</Field>" + "<Field>IsPrivate</Field>" + "</FieldList>" + "</RequestSchedule>"  ) ; 
    __context__.SourceCodeLine = 2511;
    // Each pass uses Remove to cut the leading slice off SREQUEST and send it, so the loop ends
    // once the buffer is consumed. For example, a 300-character request goes out as 240 characters
    // and then 60.
    do 
        { 
        __context__.SourceCodeLine = 2514;
        // 240 is the largest slice written to the output in one update.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Length( SREQUEST ) > 240 ))  ) ) 
            { 
            __context__.SourceCodeLine = 2516;
            TO_RV_SCHEDULEQUERY__DOLLAR__  .UpdateValue ( Functions.Remove ( (int)( 240 ), SREQUEST )  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 2520;
            TO_RV_SCHEDULEQUERY__DOLLAR__  .UpdateValue ( Functions.Remove ( (int)( Functions.Length( SREQUEST ) ), SREQUEST )  ) ; 
            }
        
        } 
    
    while (false == ( Functions.Length( SREQUEST ) == 0 )); 
    
    }
    
/// <summary>
/// Builds a schedule request for the given start date, start time and hour span. Request types 1,
/// 5, 3 and 4 each use their own ID prefix, ID string and mode flag; any other type leaves SREQUEST
/// empty.
/// </summary>
void GETSCHEDULE( SplusExecutionContext __context__, ushort IREQUESTTYPE , CrestronString SSTARTDATE , CrestronString SSTARTTIME , CrestronString SHOURSPAN )
    {
    CrestronString SREQUEST;
    SREQUEST  = new CrestronString( 1000, this );
    
    
    __context__.SourceCodeLine = 2543;
    if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
        { 
        __context__.SourceCodeLine = 2545;
        Trace( "\r\n** GetShcedule **\r\n") ; 
        __context__.SourceCodeLine = 2546;
        Trace( "  RequestType:{0:d}\r\n", (int)IREQUESTTYPE) ; 
        __context__.SourceCodeLine = 2547;
        Trace( "  StartDate:{0}\r\n", SSTARTDATE ) ; 
        __context__.SourceCodeLine = 2548;
        Trace( "  StartTime:{0}\r\n", SSTARTTIME ) ; 
        __context__.SourceCodeLine = 2549;
        Trace( "  HourSpan:{0}\r\n", SHOURSPAN ) ; 
        } 
    
    __context__.SourceCodeLine = 2553;
    // Type 1 (workday) and type 5 (auto update) ask for the same field list, including RVMeetingID
    // and Recurring, which types 3 and 4 omit.
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( IREQUESTTYPE == 1 ))  ) ) 
        { 
        __context__.SourceCodeLine = 2558;
        // The mode flag is raised as the request is built; nothing in this file clears it.
        WORKDAY_SCHED_REQUEST_MODE  .Value = (ushort) ( 1 ) ; 
        __context__.SourceCodeLine = 2560;
        G_SSCHEDULEREQUESTID  .UpdateValue ( "Workday" + Functions.ItoA ( (int)( Functions.GetHSeconds( ) ) )  ) ; 
        __context__.SourceCodeLine = 2562;
        SREQUEST  .UpdateValue ( "<RequestSchedule><RequestID>" + G_SSCHEDULEREQUESTID + "</RequestID>" + "<Start>" + SSTARTDATE + "T" + SSTARTTIME + "</Start>" + "<HourSpan>" + SHOURSPAN + "</HourSpan>" + "<FieldList>" + "<Field>MeetingID</Field>" + "<Field>RVMeetingID</Field>" + "<Field>InstanceID</Field>" + "<Field>Recurring</Field>" + "<Field>dtStart</Field>" + "<Field>dtEnd</Field>" + "<Field>Subject</Field>" + "<Field>Organizer</Field>" + "<Field>IsPrivate</Field>" + "<Field>IsExchangePrivate</Field>" + "</FieldList>" + "</RequestSchedule>"  ) ; 
        } 
    
    else 
        {
        __context__.SourceCodeLine = 2582;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( IREQUESTTYPE == 5 ))  ) ) 
            { 
            __context__.SourceCodeLine = 2584;
            AUTO_UPDATE_REQUEST_MODE  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 2586;
            G_SAUTOUPDATEREQUESTID  .UpdateValue ( "AutoUpdate" + Functions.ItoA ( (int)( Functions.GetHSeconds( ) ) )  ) ; 
            __context__.SourceCodeLine = 2587;
            // Only the auto-update type keeps its start date in a class string as well as its
            // request ID.
            G_SAUTOUPDATEREQUESTDATE  .UpdateValue ( SSTARTDATE  ) ; 
            __context__.SourceCodeLine = 2589;
            SREQUEST  .UpdateValue ( "<RequestSchedule><RequestID>" + G_SAUTOUPDATEREQUESTID + "</RequestID>" + "<Start>" + SSTARTDATE + "T" + SSTARTTIME + "</Start>" + "<HourSpan>" + SHOURSPAN + "</HourSpan>" + "<FieldList>" + "<Field>MeetingID</Field>" + "<Field>RVMeetingID</Field>" + "<Field>InstanceID</Field>" + "<Field>Recurring</Field>" + "<Field>dtStart</Field>" + "<Field>dtEnd</Field>" + "<Field>Subject</Field>" + "<Field>Organizer</Field>" + "<Field>IsPrivate</Field>" + "<Field>IsExchangePrivate</Field>" + "</FieldList>" + "</RequestSchedule>"  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 2609;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( IREQUESTTYPE == 3 ))  ) ) 
                { 
                __context__.SourceCodeLine = 2611;
                NEXT_RESERV_REQUEST_MODE  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 2613;
                G_SNEXTRESERVREQUESTID  .UpdateValue ( "NextReserv" + Functions.ItoA ( (int)( Functions.GetHSeconds( ) ) )  ) ; 
                __context__.SourceCodeLine = 2615;
                SREQUEST  .UpdateValue ( "<RequestSchedule><RequestID>" + G_SNEXTRESERVREQUESTID + "</RequestID>" + "<Start>" + SSTARTDATE + "T" + SSTARTTIME + "</Start>" + "<HourSpan>" + SHOURSPAN + "</HourSpan>" + "<FieldList>" + "<Field>MeetingID</Field>" + "<Field>InstanceID</Field>" + "<Field>dtStart</Field>" + "<Field>dtEnd</Field>" + "<Field>Subject</Field>" + "<Field>Organizer</Field>" + "<Field>IsPrivate</Field>" + "<Field>IsExchangePrivate</Field>" + "</FieldList>" + "</RequestSchedule>"  ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 2632;
                // Type 4 also carries an Action element with ID "RequestFirstAppt" ahead of its
                // field list.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( IREQUESTTYPE == 4 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 2634;
                    FIRST_APPT_REQUEST_MODE  .Value = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 2636;
                    G_SFIRSTAPPTREQUESTID  .UpdateValue ( "FirstAppt" + Functions.ItoA ( (int)( Functions.GetHSeconds( ) ) )  ) ; 
                    __context__.SourceCodeLine = 2638;
                    SREQUEST  .UpdateValue ( "<RequestSchedule><RequestID>" + G_SFIRSTAPPTREQUESTID + "</RequestID>" + "<Start>" + SSTARTDATE + "T" + SSTARTTIME + "</Start>" + "<HourSpan>" + SHOURSPAN + "</HourSpan>" + "<Action ID=\"RequestFirstAppt\" />" + "<FieldList>" + "<Field>MeetingID</Field>" + "<Field>InstanceID</Field>" + "<Field>dtStart</Field>" + "<Field>dtEnd</Field>" + "<Field>Subject</Field>" + "<Field>Organizer</Field>" + "<Field>IsPrivate</Field>" + "<Field>IsExchangePrivate</Field>" + "</FieldList>" + "</RequestSchedule>"  ) ; 
                    }
                
                }
            
            }
        
        }
    
    __context__.SourceCodeLine = 2657;
    // The request is sent only when it is longer than 240 characters; an empty request from an
    // unknown type therefore sends nothing.
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Length( SREQUEST ) > 240 ))  ) ) 
        { 
        __context__.SourceCodeLine = 2659;
        // Same slicing as GETISPRIVATE: Remove takes the first 240 characters off SREQUEST on each
        // pass until the buffer is empty.
        do 
            { 
            __context__.SourceCodeLine = 2662;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Length( SREQUEST ) > 240 ))  ) ) 
                { 
                __context__.SourceCodeLine = 2664;
                TO_RV_SCHEDULEQUERY__DOLLAR__  .UpdateValue ( Functions.Remove ( (int)( 240 ), SREQUEST )  ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 2668;
                TO_RV_SCHEDULEQUERY__DOLLAR__  .UpdateValue ( Functions.Remove ( (int)( Functions.Length( SREQUEST ) ), SREQUEST )  ) ; 
                }
            
            } 
        
        while (false == ( Functions.Length( SREQUEST ) == 0 )); 
        }
    
    }
    
/// <summary>
/// Schedules the workday request after a random delay rather than sending it at once.
/// </summary>
void GETSCHEDULEDELAY( SplusExecutionContext __context__ )
    {
    ushort IDELAY = 0;
    
    
    __context__.SourceCodeLine = 2692;
    if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
        { 
        __context__.SourceCodeLine = 2694;
        Trace( "\r\n** GetScheduleDelay **\r\n") ; 
        } 
    
    __context__.SourceCodeLine = 2697;
    Functions.GetHSeconds( ) ; 
    __context__.SourceCodeLine = 2699;
    // Wait times are counted in hundredths of a second, so a random value of 3 gives 3 * 60 * 100
    // = 18000, a three-minute wait. The top value 10 gives 60000, which still fits in the ushort.
    IDELAY = (ushort) ( (Functions.Random( (ushort)( 0 ), (ushort)( 10 ) ) * 60 * 100) ) ; 
    __context__.SourceCodeLine = 2701;
    if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
        { 
        __context__.SourceCodeLine = 2703;
        Trace( "  iDelay:{0:d}\r\n", (int)IDELAY) ; 
        } 
    
    __context__.SourceCodeLine = 2706;
    // When the wait expires, GETSCHEDULEDELAYWAIT_CallbackFn runs and sends the type 1 request for
    // today.
    CreateWait ( "GETSCHEDULEDELAYWAIT" , IDELAY , GETSCHEDULEDELAYWAIT_Callback ) ;
    
    }
    
  }
}
