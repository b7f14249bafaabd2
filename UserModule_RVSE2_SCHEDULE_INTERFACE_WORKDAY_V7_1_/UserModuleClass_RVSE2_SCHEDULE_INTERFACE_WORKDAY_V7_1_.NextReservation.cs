/*
 * Finds the stored meeting that follows the active one, or the next one still to start today, and
 * publishes it on the next-reservation outputs. It reads the shared meeting table MEETINGEVENT
 * (slots 1 to G_ISTOREDEVENTCOUNT) and the started and current event numbers and today's date and
 * time, which other code of the class keeps up to date. When a slot is chosen, its fields are
 * copied into NEXTEVENT and the date, time, countdown, private and free/busy outputs are built
 * from it. When none is chosen, a NEXTEVENT held from an earlier call is reused if it still has a
 * meeting id. Otherwise the outputs are cleared and a GETSCHEDULE request may be sent, depending
 * on G_BPUSHENABLED and the caller's flag.
 */
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;

namespace UserModule_RVSE2_SCHEDULE_INTERFACE_WORKDAY_V7_1_
{
    public partial class UserModuleClass_RVSE2_SCHEDULE_INTERFACE_WORKDAY_V7_1_ : SplusObject
    {
        /// <summary>
        /// Returns the MEETINGEVENT slot number chosen as the next reservation, or 0 when none was
        /// found in the stored table. BENABLEREQUESTNEXTRESERV only matters on the not-found path:
        /// with push off, a nonzero value drops the held NEXTEVENT and allows a GETSCHEDULE request
        /// of type 3.
        /// </summary>
        private ushort NEXTRESERVATION ( SplusExecutionContext __context__, ushort BENABLEREQUESTNEXTRESERV ) 
            { 
            // These ushort locals hold slot numbers and integer times; 0 means "no slot" for
            // ICURRENTEVENT, INEXTEVENT and ICANDIDATE, because table slots start at 1.
            ushort IEVENTSTARTTIME = 0;
            ushort ICANDIDATE = 0;
            ushort ICURRENTEVENT = 0;
            ushort INEXTEVENT = 0;
            ushort IEVENTENDTIME = 0;
            ushort I = 0;
            
            CrestronString SNEXTTIMEREQUEST;
            CrestronString STIMEDIFF;
            // Both strings hold at most 8 ASCII characters, which fits "00:00:00" exactly (8
            // characters).
            SNEXTTIMEREQUEST  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 8, this );
            STIMEDIFF  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 8, this );
            
            
            __context__.SourceCodeLine = 2863;
            // All three markers start at 0 on each call, so a branch that never sets them falls
            // through to the "not found" handling at the end.
            ICURRENTEVENT = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 2864;
            INEXTEVENT = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 2865;
            ICANDIDATE = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 2867;
            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                {
                __context__.SourceCodeLine = 2869;
                Trace( "\r\n** NextReservation **\r\n") ; 
                __context__.SourceCodeLine = 2870;
                Trace( "  AllowRequestNextReserv:{0:d}\r\n", (ushort)( BENABLEREQUESTNEXTRESERV )) ; 
                } 
            
            __context__.SourceCodeLine = 2875;
            // With nothing stored, every selection step is skipped and INEXTEVENT stays 0.
            if ( Functions.TestForTrue  ( Functions.BoolToInt (G_ISTOREDEVENTCOUNT > 0)  ) ) 
                {
                __context__.SourceCodeLine = 2877;
                if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                    {
                    __context__.SourceCodeLine = 2879;
                    Trace( "  Events are stored.\r\n") ; 
                    } 
                
                __context__.SourceCodeLine = 2883;
                // A started event is only used as the active one if it ends today; if its end date
                // is another day, ICURRENTEVENT stays 0 and the scan of today's events below runs
                // instead.
                if ( Functions.TestForTrue  ( Functions.BoolToInt (G_ISTARTEDEVENTNUM > 0)  ) ) 
                    {
                    __context__.SourceCodeLine = 2887;
                    if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                        {
                        __context__.SourceCodeLine = 2888;
                        Trace( "  Using started event.\r\n") ; 
                        } 
                    
                    __context__.SourceCodeLine = 2891;
                    if ( Functions.TestForTrue  ( Functions.BoolToInt ( (MEETINGEVENT[ G_ISTARTEDEVENTNUM ].ENDDATE == G_SDATETODAY))  ) ) 
                        {
                        __context__.SourceCodeLine = 2895;
                        if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                            {
                            __context__.SourceCodeLine = 2896;
                            Trace( "  Event ends today. Checking meeting end time against current time.\r\n") ; 
                            } 
                        
                        __context__.SourceCodeLine = 2899;
                        // TIMETOINTEGER turns the end time into the same integer form as
                        // G_ICURRENTTIME so the two can be compared as numbers.
                        IEVENTENDTIME = (ushort) ( TIMETOINTEGER( __context__ , MEETINGEVENT[ G_ISTARTEDEVENTNUM ].ENDTIME, 1) ) ; 
                        __context__.SourceCodeLine = 2901;
                        if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                            {
                            __context__.SourceCodeLine = 2903;
                            Trace( "  iEventEndTime:{0:d}\r\n", (ushort)( IEVENTENDTIME )) ; 
                            __context__.SourceCodeLine = 2904;
                            Trace( "  g_iCurrentTime:{0:d}\r\n", (ushort)( G_ICURRENTTIME )) ; 
                            } 
                        
                        __context__.SourceCodeLine = 2909;
                        // Reaching the end time counts as ended (>=), so at the exact end time the
                        // current event number replaces the started one; G_ICURRENTEVENTNUM may
                        // itself be 0 here, which again leads to the scan.
                        if ( Functions.TestForTrue  ( Functions.BoolToInt (G_ICURRENTTIME >= IEVENTENDTIME)  ) ) 
                            {
                            __context__.SourceCodeLine = 2913;
                            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                                {
                                __context__.SourceCodeLine = 2914;
                                Trace( "  Event has already ended. Use current event num.\r\n") ; 
                                } 
                            
                            __context__.SourceCodeLine = 2916;
                            ICURRENTEVENT = (ushort) ( G_ICURRENTEVENTNUM ) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 2922;
                            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                                {
                                __context__.SourceCodeLine = 2923;
                                Trace( "  Event has not ended. Use it.\r\n") ; 
                                } 
                            
                            __context__.SourceCodeLine = 2925;
                            // Example: the started event is slot 2, it ends today, and
                            // G_ICURRENTTIME is still below its end integer, so slot 2 becomes the
                            // active event.
                            ICURRENTEVENT = (ushort) ( G_ISTARTEDEVENTNUM ) ; 
                            } 
                        
                        } 
                    
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 2929;
                    // Without a started event, the current event number is used as the active slot
                    // when it is nonzero.
                    if ( Functions.TestForTrue  ( Functions.BoolToInt (G_ICURRENTEVENTNUM > 0)  ) ) 
                        {
                        __context__.SourceCodeLine = 2933;
                        ICURRENTEVENT = (ushort) ( G_ICURRENTEVENTNUM ) ; 
                        __context__.SourceCodeLine = 2935;
                        if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                            {
                            __context__.SourceCodeLine = 2936;
                            Trace( "  Using current event.\r\n") ; 
                            } 
                        
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 2940;
                        if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                            {
                            __context__.SourceCodeLine = 2941;
                            Trace( "  No event started or current.\r\n") ; 
                            } 
                        
                        } 
                    
                    } 
                
                __context__.SourceCodeLine = 2945;
                // From here the path splits: with an active slot the next one is taken by
                // position, and without one today's events are scanned by start time.
                if ( Functions.TestForTrue  ( Functions.BoolToInt (ICURRENTEVENT > 0)  ) ) 
                    {
                    __context__.SourceCodeLine = 2949;
                    if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                        {
                        __context__.SourceCodeLine = 2951;
                        Trace( "    Have Event:{0:d}\r\n", (ushort)( ICURRENTEVENT )) ; 
                        __context__.SourceCodeLine = 2952;
                        Trace( "    Event StartDate:{0}\r\n", MEETINGEVENT[ ICURRENTEVENT ].STARTDATE ) ; 
                        __context__.SourceCodeLine = 2953;
                        Trace( "    Event StartTime:{0}\r\n", MEETINGEVENT[ ICURRENTEVENT ].STARTTIME ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 2957;
                    // Example: with 3 stored events and active slot 2, 2 < 3, so slot 3 is taken;
                    // with active slot 3, no slot follows and INEXTEVENT stays 0.
                    if ( Functions.TestForTrue  ( Functions.BoolToInt (ICURRENTEVENT < G_ISTOREDEVENTCOUNT)  ) ) 
                        {
                        __context__.SourceCodeLine = 2961;
                        if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                            {
                            __context__.SourceCodeLine = 2963;
                            Trace( "  Looking at next event after active.\r\n") ; 
                            } 
                        
                        __context__.SourceCodeLine = 2966;
                        // The slot right after the active one is taken by position alone; none of
                        // its dates or times are compared here.
                        INEXTEVENT = (ushort) ( (ICURRENTEVENT + 1) ) ; 
                        __context__.SourceCodeLine = 2968;
                        if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                            {
                            __context__.SourceCodeLine = 2970;
                            Trace( "    iNextEvent:{0:d}\r\n", (ushort)( INEXTEVENT )) ; 
                            __context__.SourceCodeLine = 2971;
                            Trace( "    NextEvent StartDate:{0}\r\n", MEETINGEVENT[ INEXTEVENT ].STARTDATE ) ; 
                            __context__.SourceCodeLine = 2972;
                            Trace( "    NextEvent StartTime:{0}\r\n", MEETINGEVENT[ INEXTEVENT ].STARTTIME ) ; 
                            } 
                        
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 2979;
                        if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                            {
                            __context__.SourceCodeLine = 2981;
                            Trace( "  No events left after active.\r\n") ; 
                            } 
                        
                        __context__.SourceCodeLine = 2985;
                        // The active slot is the last one stored, so only the request date and
                        // time are prepared here and INEXTEVENT stays 0.
                        if ( Functions.TestForTrue  ( Functions.BoolToInt ( (MEETINGEVENT[ ICURRENTEVENT ].ENDDATE == G_SDATETODAY))  ) ) 
                            {
                            __context__.SourceCodeLine = 2989;
                            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                                {
                                __context__.SourceCodeLine = 2990;
                                Trace( "    Current event ends today.\r\n") ; 
                                } 
                            
                            __context__.SourceCodeLine = 2993;
                            // G_SNEXTRESERVREQUESTDATE is shared class state, so the value set
                            // here remains after this call returns.
                            G_SNEXTRESERVREQUESTDATE  .UpdateValue ( NEXTDAYDATE (  __context__ , G_SDATETODAY, "1")  ) ; 
                            __context__.SourceCodeLine = 2996;
                            SNEXTTIMEREQUEST  .UpdateValue ( "00:00:00"  ) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 3002;
                            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                                {
                                __context__.SourceCodeLine = 3003;
                                Trace( "    Current event does not end today\r\n") ; 
                                } 
                            
                            __context__.SourceCodeLine = 3006;
                            // When the last active event runs past today, the request date is
                            // built from that event's end date instead of from today.
                            G_SNEXTRESERVREQUESTDATE  .UpdateValue ( NEXTDAYDATE (  __context__ , MEETINGEVENT[ ICURRENTEVENT ].ENDDATE, "1")  ) ; 
                            __context__.SourceCodeLine = 3009;
                            SNEXTTIMEREQUEST  .UpdateValue ( NEXTTIMEMIN (  __context__ , MEETINGEVENT[ ICURRENTEVENT ].ENDTIME) ) ; 
                            } 
                        
                        } 
                    
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 3017;
                    if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                        {
                        __context__.SourceCodeLine = 3018;
                        Trace( "    No current event. Looking ...\r\n") ; 
                        } 
                    
                    __context__.SourceCodeLine = 3021;
                    // With no active slot, the request date is built from today, and the loop
                    // below looks for the first of today's events that has not started yet.
                    G_SNEXTRESERVREQUESTDATE  .UpdateValue ( NEXTDAYDATE (  __context__ , G_SDATETODAY, "1")  ) ; 
                    __context__.SourceCodeLine = 3024;
                    SNEXTTIMEREQUEST  .UpdateValue ( "00:00:00"  ) ; 
                    __context__.SourceCodeLine = 3026;
                    ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
                    ushort __FN_FOREND_VAL__1 = (ushort) ( G_ISTOREDEVENTCOUNT ) ;
                    int __FN_FORSTEP_VAL__1 = (int)1; 
                    for ( I  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I  >= __FN_FORSTART_VAL__1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= __FN_FORSTART_VAL__1) && (I  >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1) 
                        { 
                        __context__.SourceCodeLine = 3027;
                        // The candidate flag is reset for every slot so that a match on an earlier
                        // slot does not carry over.
                        ICANDIDATE = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 3028;
                        // An event is a candidate if it starts today and ends today, or, in the
                        // next test, starts today and ends on a later date; events that started
                        // before today never qualify.
                        if ( Functions.TestForTrue  ( Functions.BoolToInt ( Functions.TestForTrue  ( Functions.BoolToInt ( (G_SDATETODAY == MEETINGEVENT[ I ].STARTDATE))  ) && Functions.TestForTrue  ( Functions.BoolToInt ( (G_SDATETODAY == MEETINGEVENT[ I ].ENDDATE))  )  )  ) ) 
                            { 
                            __context__.SourceCodeLine = 3031;
                            ICANDIDATE = (ushort) ( 1 ) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 3033;
                            // DATETOINTEGER turns both dates into numbers so "ends after today" is
                            // a numeric comparison.
                            if ( Functions.TestForTrue  ( Functions.BoolToInt ( Functions.TestForTrue  ( Functions.BoolToInt ( (G_SDATETODAY == MEETINGEVENT[ I ].STARTDATE))  ) && Functions.TestForTrue  ( Functions.BoolToInt ( (DATETOINTEGER( __context__ , G_SDATETODAY) < DATETOINTEGER( __context__ , MEETINGEVENT[ I ].ENDDATE)))  )  )  ) ) 
                                { 
                                __context__.SourceCodeLine = 3036;
                                ICANDIDATE = (ushort) ( 1 ) ; 
                                } 
                            
                            } 
                        
                        __context__.SourceCodeLine = 3040;
                        if ( Functions.TestForTrue  ( ICANDIDATE )  ) 
                            {
                            __context__.SourceCodeLine = 3043;
                            // Start times are compared in the same integer form as G_ICURRENTTIME.
                            IEVENTSTARTTIME = (ushort) ( TIMETOINTEGER( __context__ , MEETINGEVENT[ I ].STARTTIME, 1) ) ; 
                            __context__.SourceCodeLine = 3045;
                            // The comparison is strict, so an event whose start integer equals
                            // G_ICURRENTTIME counts as already started and is skipped. Example: if
                            // slot 1's start is at or below the current time and slot 2's is above
                            // it, the loop stops at I = 2.
                            if ( Functions.TestForTrue  ( Functions.BoolToInt (IEVENTSTARTTIME > G_ICURRENTTIME)  ) ) 
                                {
                                __context__.SourceCodeLine = 3047;
                                if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                                    {
                                    __context__.SourceCodeLine = 3049;
                                    Trace( "    Found Next Event:{0:d}\r\n", (ushort)( I )) ; 
                                    __context__.SourceCodeLine = 3050;
                                    Trace( "    NextEvent StartDate:{0}\r\n", MEETINGEVENT[ I ].STARTDATE ) ; 
                                    __context__.SourceCodeLine = 3051;
                                    Trace( "    NextEvent StartTime:{0}\r\n", MEETINGEVENT[ I ].STARTTIME ) ; 
                                    } 
                                
                                __context__.SourceCodeLine = 3054;
                                // The first qualifying slot wins and the break stops the scan, so
                                // the result depends on the order of the slots in the table.
                                INEXTEVENT = (ushort) ( I ) ; 
                                __context__.SourceCodeLine = 3055;
                                break ; 
                                } 
                            
                            } 
                        
                        __context__.SourceCodeLine = 3026;
                        } 
                    
                    } 
                
                } 
            
            else 
                {
                __context__.SourceCodeLine = 3068;
                if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                    {
                    __context__.SourceCodeLine = 3070;
                    Trace( "  No events stored.\r\n") ; 
                    } 
                
                } 
            
            __context__.SourceCodeLine = 3076;
            // A found slot fills every output from the table; otherwise the held NEXTEVENT is
            // tried before the outputs are cleared.
            if ( Functions.TestForTrue  ( Functions.BoolToInt (INEXTEVENT > 0)  ) ) 
                {
                __context__.SourceCodeLine = 3081;
                if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                    {
                    __context__.SourceCodeLine = 3083;
                    Trace( "  Next event found:{0:d}. Updating output.\r\n", (ushort)( INEXTEVENT )) ; 
                    __context__.SourceCodeLine = 3084;
                    Trace( "    NextEvent StartDate:{0}\r\n", MEETINGEVENT[ INEXTEVENT ].STARTDATE ) ; 
                    __context__.SourceCodeLine = 3085;
                    Trace( "    NextEvent StartTime:{0}\r\n", MEETINGEVENT[ INEXTEVENT ].STARTTIME ) ; 
                    } 
                
                __context__.SourceCodeLine = 3088;
                // Each field of the chosen slot is copied into NEXTEVENT; that copy is what a
                // later call falls back on when no slot is found.
                NEXTEVENT . MEETINGID  .UpdateValue ( MEETINGEVENT[ INEXTEVENT ].MEETINGID  ) ; 
                __context__.SourceCodeLine = 3089;
                NEXTEVENT . INSTANCEID  .UpdateValue ( MEETINGEVENT[ INEXTEVENT ].INSTANCEID  ) ; 
                __context__.SourceCodeLine = 3090;
                NEXTEVENT . STARTDATE  .UpdateValue ( MEETINGEVENT[ INEXTEVENT ].STARTDATE  ) ; 
                __context__.SourceCodeLine = 3091;
                NEXTEVENT . STARTTIME  .UpdateValue ( MEETINGEVENT[ INEXTEVENT ].STARTTIME  ) ; 
                __context__.SourceCodeLine = 3092;
                NEXTEVENT . ENDDATE  .UpdateValue ( MEETINGEVENT[ INEXTEVENT ].ENDDATE  ) ; 
                __context__.SourceCodeLine = 3093;
                NEXTEVENT . ENDTIME  .UpdateValue ( MEETINGEVENT[ INEXTEVENT ].ENDTIME  ) ; 
                __context__.SourceCodeLine = 3094;
                NEXTEVENT . ORGANIZER  .UpdateValue ( MEETINGEVENT[ INEXTEVENT ].ORGANIZER  ) ; 
                __context__.SourceCodeLine = 3095;
                NEXTEVENT . SUBJECT  .UpdateValue ( MEETINGEVENT[ INEXTEVENT ].SUBJECT  ) ; 
                __context__.SourceCodeLine = 3096;
                NEXTEVENT . ISPRIVATE = (ushort) ( MEETINGEVENT[ INEXTEVENT ].ISPRIVATE ) ; 
                __context__.SourceCodeLine = 3097;
                NEXTEVENT . ISEXCHANGEPRIVATE = (ushort) ( MEETINGEVENT[ INEXTEVENT ].ISEXCHANGEPRIVATE ) ; 
                __context__.SourceCodeLine = 3099;
                // FORMATDATE is called with format 2 here and in every other place the next
                // reservation date is formatted.
                NEXT_RESERVATION_DATE__DOLLAR__  .UpdateValue ( FORMATDATE (  __context__ , MEETINGEVENT[ INEXTEVENT ].STARTDATE, 2)  ) ; 
                __context__.SourceCodeLine = 3100;
                NEXT_RESERVATION_HRMIN__DOLLAR__  .UpdateValue ( FORMATTIME (  __context__ , MEETINGEVENT[ INEXTEVENT ].STARTTIME) ) ; 
                __context__.SourceCodeLine = 3103;
                // This test reads NEXTEVENT.STARTDATE, so it must come after the copy above.
                // Example: an event starting today shows only its time, while one starting on
                // another day shows the date, a space and the time.
                if ( Functions.TestForTrue  ( Functions.BoolToInt (NEXTEVENT . STARTDATE != G_SDATETODAY)  ) ) 
                    {
                    __context__.SourceCodeLine = 3104;
                    NEXT_RESERVATION_DATETIME__DOLLAR__  .UpdateValue ( FORMATDATE (  __context__ , MEETINGEVENT[ INEXTEVENT ].STARTDATE, 2) + " " + FORMATTIME (  __context__ , MEETINGEVENT[ INEXTEVENT ].STARTTIME)  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 3106;
                    NEXT_RESERVATION_DATETIME__DOLLAR__  .UpdateValue ( FORMATTIME (  __context__ , MEETINGEVENT[ INEXTEVENT ].STARTTIME) ) ; 
                    } 
                
                __context__.SourceCodeLine = 3108;
                // TIMEDIFF is called with mode 1 from today's date and G_SCURRENTTIME to the
                // event's start, and FORMATTIMEDIFF on the next line turns that into the countdown
                // text.
                STIMEDIFF  .UpdateValue ( TIMEDIFF (  __context__ , (ushort)( 1 ) , G_SDATETODAY, G_SCURRENTTIME, MEETINGEVENT[ INEXTEVENT ].STARTDATE, MEETINGEVENT[ INEXTEVENT ].STARTTIME) ) ; 
                __context__.SourceCodeLine = 3109;
                NEXT_RESERVATION_IN__DOLLAR__  .UpdateValue ( FORMATTIMEDIFF (  __context__ , STIMEDIFF)  ) ; 
                __context__.SourceCodeLine = 3111;
                // Free/busy data is sent with the next event's start date and time.
                SENDFREEBUSYATTRIBUTEDATA (  __context__ , MEETINGEVENT[ INEXTEVENT ].STARTDATE, MEETINGEVENT[ INEXTEVENT ].STARTTIME) ; 
                __context__.SourceCodeLine = 3113;
                // HAVE_NEXT_RESERVATION and NEXT_RESERVATION_PRIVATE are set on every path that
                // publishes a next event, and cleared together when there is none.
                HAVE_NEXT_RESERVATION  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 3116;
                // The private output is on if either privacy flag of the event is set.
                if ( Functions.TestForTrue  ( Functions.BoolToInt ( Functions.TestForTrue  ( NEXTEVENT . ISPRIVATE)  || Functions.TestForTrue  ( NEXTEVENT . ISEXCHANGEPRIVATE)  )  ) ) 
                    {
                    __context__.SourceCodeLine = 3117;
                    NEXT_RESERVATION_PRIVATE  .Value = (ushort) ( 1 ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 3119;
                    NEXT_RESERVATION_PRIVATE  .Value = (ushort) ( 0 ) ; 
                    } 
                
                __context__.SourceCodeLine = 3122;
                if ( Functions.TestForTrue  ( G_BPUSHENABLED )  ) 
                    {
                    __context__.SourceCodeLine = 3128;
                    // With push enabled, finding an event arms G_BNEEDFIRSTAPPTREQUEST, so the
                    // next time nothing is found and no event is held, one request of type 4 is
                    // sent.
                    G_BNEEDFIRSTAPPTREQUEST = (ushort) ( 1 ) ; 
                    } 
                
                __context__.SourceCodeLine = 3131;
                // The returned slot number lets the caller tell a found event (nonzero) from none
                // (0).
                return (ushort)( INEXTEVENT ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 3137;
                if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                    {
                    __context__.SourceCodeLine = 3139;
                    Trace( "  Next event was not found.\r\n") ; 
                    } 
                
                __context__.SourceCodeLine = 3144;
                // With push off and requests allowed, the held meeting id is emptied, so the
                // fallback below is skipped and a fresh request is sent instead. With push on, the
                // held NEXTEVENT is kept.
                if ( Functions.TestForTrue  ( Functions.BoolToInt (Functions.TestForTrue  ( Functions.Not( G_BPUSHENABLED )  ) && Functions.TestForTrue  ( BENABLEREQUESTNEXTRESERV )  )  ) ) 
                    {
                    __context__.SourceCodeLine = 3145;
                    NEXTEVENT . MEETINGID  .UpdateValue ( ""  ) ; 
                    } 
                
                __context__.SourceCodeLine = 3148;
                // An empty meeting id means no event is held; any non-empty id makes the held
                // NEXTEVENT drive the outputs.
                if ( Functions.TestForTrue  ( Functions.BoolToInt (Functions.Length( NEXTEVENT . MEETINGID ) > 0)  ) ) 
                    {
                    __context__.SourceCodeLine = 3152;
                    if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                        {
                        __context__.SourceCodeLine = 3154;
                        Trace( "  Have stored next event. Updating outputs\r\n") ; 
                        } 
                    
                    __context__.SourceCodeLine = 3157;
                    // These lines rebuild the same outputs as the found path from the held
                    // NEXTEVENT fields, so the countdown and the date-or-time choice use today's
                    // date and time.
                    NEXT_RESERVATION_DATE__DOLLAR__  .UpdateValue ( FORMATDATE (  __context__ , NEXTEVENT . STARTDATE, 2)  ) ; 
                    __context__.SourceCodeLine = 3158;
                    NEXT_RESERVATION_HRMIN__DOLLAR__  .UpdateValue ( FORMATTIME (  __context__ , NEXTEVENT . STARTTIME) ) ; 
                    __context__.SourceCodeLine = 3161;
                    // Same rule as for a found event: the date is shown only when the held start
                    // date is not today.
                    if ( Functions.TestForTrue  ( Functions.BoolToInt (NEXTEVENT . STARTDATE != G_SDATETODAY)  ) ) 
                        {
                        __context__.SourceCodeLine = 3162;
                        NEXT_RESERVATION_DATETIME__DOLLAR__  .UpdateValue ( FORMATDATE (  __context__ , NEXTEVENT . STARTDATE, 2) + " " + FORMATTIME (  __context__ , NEXTEVENT . STARTTIME)  ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 3164;
                        NEXT_RESERVATION_DATETIME__DOLLAR__  .UpdateValue ( FORMATTIME (  __context__ , NEXTEVENT . STARTTIME) ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 3166;
                    // Unlike the found path, free/busy data is sent here before the countdown is
                    // computed.
                    SENDFREEBUSYATTRIBUTEDATA (  __context__ , NEXTEVENT . STARTDATE, NEXTEVENT . STARTTIME) ; 
                    __context__.SourceCodeLine = 3168;
                    STIMEDIFF  .UpdateValue ( TIMEDIFF (  __context__ , (ushort)( 1 ) , G_SDATETODAY, G_SCURRENTTIME, NEXTEVENT . STARTDATE, NEXTEVENT . STARTTIME) ) ; 
                    __context__.SourceCodeLine = 3169;
                    NEXT_RESERVATION_IN__DOLLAR__  .UpdateValue ( FORMATTIMEDIFF (  __context__ , STIMEDIFF)  ) ; 
                    __context__.SourceCodeLine = 3171;
                    // The held event is reported as a reservation although 0 is still returned, so
                    // callers that go by the return value see "not found".
                    HAVE_NEXT_RESERVATION  .Value = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 3174;
                    if ( Functions.TestForTrue  ( Functions.BoolToInt ( Functions.TestForTrue  ( NEXTEVENT . ISPRIVATE)  || Functions.TestForTrue  ( NEXTEVENT . ISEXCHANGEPRIVATE)  )  ) ) 
                        {
                        __context__.SourceCodeLine = 3175;
                        NEXT_RESERVATION_PRIVATE  .Value = (ushort) ( 1 ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 3177;
                        NEXT_RESERVATION_PRIVATE  .Value = (ushort) ( 0 ) ; 
                        } 
                    
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 3183;
                    if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                        {
                        __context__.SourceCodeLine = 3185;
                        Trace( "  Do not have stored next event.\r\n") ; 
                        } 
                    
                    __context__.SourceCodeLine = 3189;
                    // The request date and time are reset from today, and these are the values the
                    // GETSCHEDULE calls below receive.
                    G_SNEXTRESERVREQUESTDATE  .UpdateValue ( NEXTDAYDATE (  __context__ , G_SDATETODAY, "1")  ) ; 
                    __context__.SourceCodeLine = 3192;
                    SNEXTTIMEREQUEST  .UpdateValue ( "00:00:00"  ) ; 
                    __context__.SourceCodeLine = 3195;
                    // The string outputs are emptied so that a reservation no longer held does not
                    // stay on display.
                    NEXT_RESERVATION_DATE__DOLLAR__  .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 3196;
                    NEXT_RESERVATION_HRMIN__DOLLAR__  .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 3197;
                    NEXT_RESERVATION_DATETIME__DOLLAR__  .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 3200;
                    // With no next event, free/busy data is sent for the date NEXTDAYDATE gives
                    // for today with "4", at "00:00:00".
                    SENDFREEBUSYATTRIBUTEDATA (  __context__ , NEXTDAYDATE( __context__ , G_SDATETODAY, "4"), "00:00:00") ; 
                    __context__.SourceCodeLine = 3202;
                    HAVE_NEXT_RESERVATION  .Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 3203;
                    NEXT_RESERVATION_PRIVATE  .Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 3206;
                    // Push mode and polling mode use different request types: 4 when push is on, 3
                    // when it is off.
                    if ( Functions.TestForTrue  ( G_BPUSHENABLED )  ) 
                        {
                        __context__.SourceCodeLine = 3210;
                        if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                            {
                            __context__.SourceCodeLine = 3212;
                            Trace( "  Push enabled\r\n") ; 
                            } 
                        
                        __context__.SourceCodeLine = 3216;
                        // The flag makes the type 4 request go out once per arming; it is armed
                        // again only when a next event is found while push is on.
                        if ( Functions.TestForTrue  ( G_BNEEDFIRSTAPPTREQUEST )  ) 
                            {
                            __context__.SourceCodeLine = 3218;
                            // The flag is cleared before the request is sent, so a later call in
                            // the same state sends no second request.
                            G_BNEEDFIRSTAPPTREQUEST = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 3220;
                            // GETSCHEDULE receives request type 4, the shared request date, the
                            // local request time and "72".
                            GETSCHEDULE (  __context__ , (ushort)( 4 ), G_SNEXTRESERVREQUESTDATE, SNEXTTIMEREQUEST, "72") ; 
                            } 
                        
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 3227;
                        if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                            {
                            __context__.SourceCodeLine = 3229;
                            Trace( "  Push not enabled\r\n") ; 
                            } 
                        
                        __context__.SourceCodeLine = 3233;
                        // Without push, a request is sent only when the caller allows it through
                        // BENABLEREQUESTNEXTRESERV.
                        if ( Functions.TestForTrue  ( BENABLEREQUESTNEXTRESERV )  ) 
                            {
                            __context__.SourceCodeLine = 3237;
                            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                                {
                                __context__.SourceCodeLine = 3239;
                                Trace( "  Need NextReserv request.\r\n") ; 
                                } 
                            
                            __context__.SourceCodeLine = 3242;
                            // Same arguments as the push request, but with request type 3.
                            GETSCHEDULE (  __context__ , (ushort)( 3 ), G_SNEXTRESERVREQUESTDATE, SNEXTTIMEREQUEST, "72") ; 
                            } 
                        
                        } 
                    
                    } 
                
                __context__.SourceCodeLine = 3247;
                // Reached on every not-found path, including the one that displays a held event.
                return (ushort)( 0 ) ; 
                
            }
            
            
            }
    }
}
