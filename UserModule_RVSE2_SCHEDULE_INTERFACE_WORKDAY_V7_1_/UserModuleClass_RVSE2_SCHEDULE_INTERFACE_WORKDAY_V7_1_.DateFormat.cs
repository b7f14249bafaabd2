/*
 * Formats dates and times for display, packs dates into sortable numbers, gives month lengths,
 * clears ranges of time blocks and dumps stored meeting events to the trace output. These methods
 * share class state: DEBUG_LOGIC gates the diagnostic traces in most of them, DATE_FORMAT and
 * TIME_FORMAT pick the output layouts, G_SMONTH supplies month text, and the event arrays and
 * their counts are only read here. LOCALTIME reads the controller clock and passes the text to
 * FORMATTIME, which, like TIME24TOTIME12, pads minutes through ITOLA. No method here keeps state
 * between calls, so they can be called in any order.
 */
using Crestron.SimplSharp;                          				// For Basic SIMPL# Classes
using Crestron.SimplSharp.CrestronThread;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using SPLUS = Crestron.Logos.SplusObjects;
using SPLUSMATH = Crestron.Logos.SplusLibrary;
using SPLUSFUNC = Crestron.Logos.SplusLibrary.Functions;

namespace UserModule_RVSE2_SCHEDULE_INTERFACE_WORKDAY_V7_1_
{
    public partial class UserModuleClass_RVSE2_SCHEDULE_INTERFACE_WORKDAY_V7_1_ : SPLUS.SplusObject
    {
        
        /// <summary>
        /// Writes one stored event list to the trace output. ITYPE 0 selects MEETINGEVENT with
        /// G_ISTOREDEVENTCOUNT entries, ITYPE 1 selects AUTOUPDATEMEETINGEVENT with
        /// G_IAUTOUPDATESTOREDEVENTCOUNT entries, and any other value prints nothing. This method
        /// does not check DEBUG_LOGIC, so the caller decides when the dump appears.
        /// </summary>
        private void PRINTEVENTS ( SPLUS.SplusExecutionContext __context__, ushort ITYPE )
            {
            
            
                                   
            ushort I = 0;
            
            
            __context__.SourceCodeLine = 510;
            if ( SPLUSFUNC.TestForTrue  ( ( SPLUSFUNC.BoolToInt (ITYPE == 0)) )) 
                { 
                __context__.SourceCodeLine = 512;
                Trace("\r\n** Work Events Stored:{0:d} **\r\n", (ushort)( G_ISTOREDEVENTCOUNT )) ; 
                __context__.SourceCodeLine = 514;
                ushort __FN_FORSTART_VAL__1 = ((ushort)1) ; 
                ushort __FN_FOREND_VAL__1 = ((ushort)G_ISTOREDEVENTCOUNT); 
                int __FN_FORSTEP_VAL__1 = ((int)1) ; 
                for (I  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I  >= __FN_FORSTART_VAL__1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= __FN_FORSTART_VAL__1) && (I  >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1) 
                    { 
                    __context__.SourceCodeLine = 516;
                    Trace("    Event {0:d}:\r\n", (ushort)( I )) ; 
                    __context__.SourceCodeLine = 517;
                    // Each field gets its own indented trace line. String fields are printed as
                    // they are stored, and block numbers are printed as decimals through the {0:d}
                    // format.
                    Trace("     MeetingID:{0}\r\n", MEETINGEVENT [ I ]. MEETINGID ) ; 
                    __context__.SourceCodeLine = 518;
                    Trace("     StartBlock:{0:d}\r\n", (ushort)( MEETINGEVENT[ I ].STARTBLOCK )) ; 
                    __context__.SourceCodeLine = 519;
                    Trace("     EndBlock:{0:d}\r\n", (ushort)( MEETINGEVENT[ I ].ENDBLOCK )) ; 
                    __context__.SourceCodeLine = 520;
                    Trace("     StartDate:{0}\r\n", MEETINGEVENT [ I ]. STARTDATE ) ; 
                    __context__.SourceCodeLine = 521;
                    Trace("     StartTime:{0}\r\n", MEETINGEVENT [ I ]. STARTTIME ) ; 
                    __context__.SourceCodeLine = 522;
                    Trace("     EndDate:{0}\r\n", MEETINGEVENT [ I ]. ENDDATE ) ; 
                    __context__.SourceCodeLine = 523;
                    Trace("     EndTime:{0}\r\n", MEETINGEVENT [ I ]. ENDTIME ) ; 
                    __context__.SourceCodeLine = 524;
                    Trace("     Subject:{0}\r\n", MEETINGEVENT [ I ]. SUBJECT ) ; 
                    __context__.SourceCodeLine = 525;
                    Trace("     Organizer:{0}\r\n", MEETINGEVENT [ I ]. ORGANIZER ) ; 
                    __context__.SourceCodeLine = 526;
                    // RECURRING is cast to ushort so that {0:d} prints it as a number.
                    Trace("     Recurring:{0:d}\r\n", (ushort)( MEETINGEVENT[ I ].RECURRING )) ; 
                    __context__.SourceCodeLine = 514;
                    }
                
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 530;
                // This branch prints exactly the same fields as the work-event branch, so output
                // from the two lists lines up field for field when compared.
                if ( SPLUSFUNC.TestForTrue  ( ( SPLUSFUNC.BoolToInt (ITYPE == 1)) )) 
                    { 
                    __context__.SourceCodeLine = 532;
                    Trace("\r\n** Auto Update Events Stored:{0:d} **\r\n", (ushort)( G_IAUTOUPDATESTOREDEVENTCOUNT )) ; 
                    __context__.SourceCodeLine = 534;
                    ushort __FN_FORSTART_VAL__2 = ((ushort)1) ; 
                    ushort __FN_FOREND_VAL__2 = ((ushort)G_IAUTOUPDATESTOREDEVENTCOUNT); 
                    int __FN_FORSTEP_VAL__2 = ((int)1) ; 
                    // Same 1-based inclusive walk as above, bounded by the auto-update count
                    // instead of the work-event count.
                    for (I  = __FN_FORSTART_VAL__2; (__FN_FORSTEP_VAL__2 > 0)  ? ( (I  >= __FN_FORSTART_VAL__2) && (I  <= __FN_FOREND_VAL__2) ) : ( (I  <= __FN_FORSTART_VAL__2) && (I  >= __FN_FOREND_VAL__2) ) ; I  += (ushort)__FN_FORSTEP_VAL__2) 
                        { 
                        __context__.SourceCodeLine = 536;
                        Trace("    Event {0:d}:\r\n", (ushort)( I )) ; 
                        __context__.SourceCodeLine = 537;
                        Trace("     MeetingID:{0}\r\n", AUTOUPDATEMEETINGEVENT [ I ]. MEETINGID ) ; 
                        __context__.SourceCodeLine = 538;
                        Trace("     StartBlock:{0:d}\r\n", (ushort)( AUTOUPDATEMEETINGEVENT[ I ].STARTBLOCK )) ; 
                        __context__.SourceCodeLine = 539;
                        Trace("     EndBlock:{0:d}\r\n", (ushort)( AUTOUPDATEMEETINGEVENT[ I ].ENDBLOCK )) ; 
                        __context__.SourceCodeLine = 540;
                        Trace("     StartDate:{0}\r\n", AUTOUPDATEMEETINGEVENT [ I ]. STARTDATE ) ; 
                        __context__.SourceCodeLine = 541;
                        Trace("     StartTime:{0}\r\n", AUTOUPDATEMEETINGEVENT [ I ]. STARTTIME ) ; 
                        __context__.SourceCodeLine = 542;
                        Trace("     EndDate:{0}\r\n", AUTOUPDATEMEETINGEVENT [ I ]. ENDDATE ) ; 
                        __context__.SourceCodeLine = 543;
                        Trace("     EndTime:{0}\r\n", AUTOUPDATEMEETINGEVENT [ I ]. ENDTIME ) ; 
                        __context__.SourceCodeLine = 544;
                        Trace("     Subject:{0}\r\n", AUTOUPDATEMEETINGEVENT [ I ]. SUBJECT ) ; 
                        __context__.SourceCodeLine = 545;
                        Trace("     Organizer:{0}\r\n", AUTOUPDATEMEETINGEVENT [ I ]. ORGANIZER ) ; 
                        __context__.SourceCodeLine = 546;
                        Trace("     Recurring:{0:d}\r\n", (ushort)( AUTOUPDATEMEETINGEVENT[ I ].RECURRING )) ; 
                        __context__.SourceCodeLine = 534;
                        }
                    
                    }
                
                }
            
            
            }
            
        /// <summary>
        /// Resets every time block from ISTARTBLOCK to IENDBLOCK, inclusive. For each block it sets
        /// the block-to-event index to 0, sets the mode output to 0 and empties the text output.
        /// For example, 3 and 5 clear blocks 3, 4 and 5, while a start greater than the end clears
        /// nothing. The value 0 lies below the first event number that PRINTEVENTS walks.
        /// </summary>
        private void CLEARCALENDAR ( SPLUS.SplusExecutionContext __context__, ushort ISTARTBLOCK , ushort IENDBLOCK )
            {
            
            
            ushort I = 0;
            
                
                __context__.SourceCodeLine = 568;
                // The trace only records the requested range. The clearing below runs whether or
                // not DEBUG_LOGIC is set.
                if ( SPLUSFUNC.TestForTrue  ( ( DEBUG_LOGIC .Value)) ) 
                    { 
                    __context__.SourceCodeLine = 570;
                    Trace( "\r\n** ClearCalendar **\r\n") ; 
                    __context__.SourceCodeLine = 571;
                    Trace("  StartBlock:{0:d}\r\n", (ushort)( ISTARTBLOCK )) ; 
                    __context__.SourceCodeLine = 572;
                    Trace("  EndBlock:{0:d}\r\n", (ushort)( IENDBLOCK )) ; 
                    } 
                
                __context__.SourceCodeLine = 575;
                ushort __FN_FORSTART_VAL__1 = ((ushort)ISTARTBLOCK) ; 
                ushort __FN_FOREND_VAL__1 = ((ushort)IENDBLOCK); 
                int __FN_FORSTEP_VAL__1 = ((int)1) ; 
                // Inclusive loop with a step of +1. When ISTARTBLOCK is above IENDBLOCK the first
                // test fails and no block is touched.
                for (I  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I  >= __FN_FORSTART_VAL__1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= __FN_FORSTART_VAL__1) && (I  >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1) 
                    { 
                    __context__.SourceCodeLine = 577;
                    // G_IBLOCKEVENTINDEX, TIME_BLOCK_MODE and TIME_BLOCK_TEXT$ are all indexed by
                    // the same block number, so the range passed in has to be valid for all three
                    // arrays.
                    G_IBLOCKEVENTINDEX [ I]  = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 579;
                    TIME_BLOCK_MODE[ I] . Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 580;
                    // Writing an empty string blanks the text shown for this block.
                    TIME_BLOCK_TEXT__DOLLAR__ [ I]  .UpdateValue ( "" ) ; 
                    __context__.SourceCodeLine = 575;
                    }
                
                
            }
            
        /// <summary>
        /// Returns the number of days in month IMONTH (1 to 12) of year IYEAR. A month outside that
        /// range matches no case and returns 0. The February test only checks whether the year
        /// divides by 4: 2024 gives 29 and 2023 gives 28.
        /// </summary>
        private ushort DAYSINMONTH ( SPLUS.SplusExecutionContext __context__, ushort IMONTH , ushort IYEAR )
            {
            ushort IDAYS = 0;
            
            
            __context__.SourceCodeLine = 602;
            // This starting value of 0 is what the caller gets back when the month matches no case
            // below.
            IDAYS = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 604;
            if ( SPLUSFUNC.TestForTrue  ( ( DEBUG_LOGIC .Value)) ) 
                { 
                __context__.SourceCodeLine = 606;
                Trace( "\r\n** DaysInMonth **\r\n") ; 
                __context__.SourceCodeLine = 607;
                Trace("  Month:{0:d}\r\n", (ushort)( IMONTH )) ; 
                __context__.SourceCodeLine = 608;
                Trace("  Year:{0:d}\r\n", (ushort)( IYEAR )) ; 
                } 
            
            __context__.SourceCodeLine = 611;
            switch ((ushort)( IMONTH ))
            
                { 
                case ((ushort)( 1 )) : 
                    {
                    __context__.SourceCodeLine = 615;
                    IDAYS = (ushort) ( 31 ) ; 
                    __context__.SourceCodeLine = 616;
                    break ; 
                    }
                
                case ((ushort)( 2 )) : 
                    {
                    __context__.SourceCodeLine = 620;
                    // Mod by 4 on the year as passed in. 2024 leaves 0 and gives 29. A two-digit
                    // year such as 24 also leaves 0 and likewise gives 29.
                    if ( SPLUSFUNC.TestForTrue  ( ( SPLUSFUNC.BoolToInt (Mod( (int)IYEAR , 4 ) == 0))) ) 
                        { 
                        __context__.SourceCodeLine = 622;
                        IDAYS = (ushort) ( 29 ) ; 
                        __context__.SourceCodeLine = 623;
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 627;
                        IDAYS = (ushort) ( 28 ) ; 
                        __context__.SourceCodeLine = 628;
                        } 
                    
                    break ; 
                    }
                
                case ((ushort)( 3 )) : 
                    {
                    __context__.SourceCodeLine = 633;
                    IDAYS = (ushort) ( 31 ) ; 
                    __context__.SourceCodeLine = 634;
                    break ; 
                    }
                
                case ((ushort)( 4 )) : 
                    {
                    __context__.SourceCodeLine = 638;
                    IDAYS = (ushort) ( 30 ) ; 
                    __context__.SourceCodeLine = 639;
                    break ; 
                    }
                
                case ((ushort)( 5 )) : 
                    {
                    __context__.SourceCodeLine = 643;
                    IDAYS = (ushort) ( 31 ) ; 
                    __context__.SourceCodeLine = 644;
                    break ; 
                    }
                
                case ((ushort)( 6 )) : 
                    {
                    __context__.SourceCodeLine = 648;
                    IDAYS = (ushort) ( 30 ) ; 
                    __context__.SourceCodeLine = 649;
                    break ; 
                    }
                
                case ((ushort)( 7 )) : 
                    {
                    __context__.SourceCodeLine = 653;
                    IDAYS = (ushort) ( 31 ) ; 
                    __context__.SourceCodeLine = 654;
                    break ; 
                    }
                
                case ((ushort)( 8 )) : 
                    {
                    __context__.SourceCodeLine = 658;
                    IDAYS = (ushort) ( 31 ) ; 
                    __context__.SourceCodeLine = 659;
                    break ; 
                    }
                
                case ((ushort)( 9 )) : 
                    {
                    __context__.SourceCodeLine = 663;
                    IDAYS = (ushort) ( 30 ) ; 
                    __context__.SourceCodeLine = 664;
                    break ; 
                    }
                
                case ((ushort)( 10 )) : 
                    {
                    __context__.SourceCodeLine = 668;
                    IDAYS = (ushort) ( 31 ) ; 
                    __context__.SourceCodeLine = 669;
                    break ; 
                    }
                
                case ((ushort)( 11 )) : 
                    {
                    __context__.SourceCodeLine = 673;
                    IDAYS = (ushort) ( 30 ) ; 
                    __context__.SourceCodeLine = 674;
                    break ; 
                    }
                
                case ((ushort)( 12 )) : 
                    {
                    __context__.SourceCodeLine = 678;
                    IDAYS = (ushort) ( 31 ) ; 
                    __context__.SourceCodeLine = 679;
                    break ; 
                    }
                
                } 
                
            
            __context__.SourceCodeLine = 683;
            // Traced after the switch, so the debug output also shows the 0 returned for an
            // unmatched month.
            if ( SPLUSFUNC.TestForTrue  ( ( DEBUG_LOGIC .Value)) ) 
                { 
                __context__.SourceCodeLine = 685;
                Trace("  Days:{0:d}\r\n", (ushort)( IDAYS )) ; 
                } 
            
            __context__.SourceCodeLine = 688;
            return (ushort)( IDAYS ) ; 
            
            }
            
        /// <summary>
        /// Reformats a date string with a four-digit year in characters 1 to 4, month digits in
        /// characters 6 and 7, and the day in the last two characters, for example "2024-03-15".
        /// Character 5 is never read, so any separator works there. The layout number is IFORMAT
        /// plus twice DATE_FORMAT, which gives six possible layouts.
        /// </summary>
        private CrestronString FORMATDATE ( SPLUS.SplusExecutionContext __context__, CrestronString SDATA , ushort IFORMAT )
            {
            CrestronString SDATEOUTPUT;
            // Output buffer of 30 characters. The other locals are sized to the field each one
            // holds: 4 for the year, 2 for each set of digits and 15 for the month text.
            SDATEOUTPUT  = new CrestronString( SPLUS.CrestronStringEncoding.eEncodingANSI, 30, this );
            ushort IMONTHNUMBER = 0;
            
            CrestronString SYEAR;
            SYEAR  = new CrestronString( SPLUS.CrestronStringEncoding.eEncodingANSI, 4, this );
            
            CrestronString SMONTHDIGITS;
            SMONTHDIGITS  = new CrestronString( SPLUS.CrestronStringEncoding.eEncodingANSI, 2, this );
            
            CrestronString SMONTH;
            SMONTH  = new CrestronString( SPLUS.CrestronStringEncoding.eEncodingANSI, 15, this );
            
            CrestronString SDAYDIGITS;
            SDAYDIGITS  = new CrestronString( SPLUS.CrestronStringEncoding.eEncodingANSI, 2, this );
            
            
            __context__.SourceCodeLine = 710;
            // Mid is 1-based and takes characters 6 and 7, so "2024-03-15" yields "03", which Atoi
            // turns into 3. This number indexes G_SMONTH below, so it must be within that array's
            // bounds.
            IMONTHNUMBER = (ushort) ( Functions.Atoi( Functions.Mid( SDATA , (int)( 6 ) , (int)( 2 ) ) ) ) ; 
            __context__.SourceCodeLine = 712;
            // The first four characters give the year, "2024" in the example.
            SYEAR  .UpdateValue ( Functions.Left ( SDATA ,  (int) ( 4 ) )  ) ; 
            __context__.SourceCodeLine = 713;
            // SMONTHDIGITS holds the two month digits of the input and SDAYDIGITS its last two
            // characters, the day.
            SMONTHDIGITS  .UpdateValue ( Functions.Mid ( SDATA ,  (int) ( 6 ) ,  (int) ( 2 ) )  ) ; 
            __context__.SourceCodeLine = 714;
            // SMONTH receives whatever text G_SMONTH holds at the month number. Only layouts 1, 3
            // and 5 use it.
            SMONTH  .UpdateValue ( G_SMONTH [ IMONTHNUMBER ]  ) ; 
            __context__.SourceCodeLine = 715;
            SDAYDIGITS  .UpdateValue ( Functions.Right ( SDATA ,  (int) ( 2 ) )  ) ; 
            __context__.SourceCodeLine = 717;
            // DATE_FORMAT selects the field order in steps of 2 and IFORMAT selects the style
            // within that order. The results are 1 and 2 for month first, 3 and 4 for day first, 5
            // and 6 for year first, with odd numbers using the month text and even numbers using
            // digits and slashes. For example, IFORMAT 2 with DATE_FORMAT 1 gives 4. IFORMAT is a
            // value parameter, so the caller's variable is not changed.
            IFORMAT = (ushort) ( (IFORMAT + (2 * DATE_FORMAT .UshortValue)) ) ; 
            __context__.SourceCodeLine = 719;
            if ( SPLUSFUNC.TestForTrue  ( ( DEBUG_LOGIC .Value)) ) 
                { 
                __context__.SourceCodeLine = 721;
                Trace( "\r\n** FormatDate **\r\n") ; 
                __context__.SourceCodeLine = 722;
                Trace("  Data:{0}\r\n", SDATA ) ; 
                __context__.SourceCodeLine = 723;
                // The trace shows the combined layout number, not the value the caller passed.
                Trace("  Format:{0:d}\r\n", (ushort)( IFORMAT )) ; 
                } 
            
            __context__.SourceCodeLine = 727;
            if ( SPLUSFUNC.TestForTrue  ( ( SPLUSFUNC.BoolToInt (IFORMAT == 1))) ) 
                { 
                __context__.SourceCodeLine = 729;
                // Layout 1: month text, day digits, comma and year, for example "<G_SMONTH[3]> 15,
                // 2024".
                SDATEOUTPUT  .UpdateValue ( SMONTH + " " + SDAYDIGITS + ", " + SYEAR  ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 731;
                if ( SPLUSFUNC.TestForTrue  ( ( SPLUSFUNC.BoolToInt (IFORMAT == 2))) ) 
                    { 
                    __context__.SourceCodeLine = 733;
                    // Layout 2: "03/15/2024" for the example input.
                    SDATEOUTPUT  .UpdateValue ( SMONTHDIGITS + "/" + SDAYDIGITS + "/" + SYEAR  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 736;
                    if ( SPLUSFUNC.TestForTrue  ( ( SPLUSFUNC.BoolToInt (IFORMAT == 3))) ) 
                        { 
                        __context__.SourceCodeLine = 738;
                        // Layout 3: day first, then month text and year, for example "15
                        // <G_SMONTH[3]> 2024".
                        SDATEOUTPUT  .UpdateValue ( SDAYDIGITS + " " + SMONTH + " " + SYEAR  ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 740;
                        if ( SPLUSFUNC.TestForTrue  ( ( SPLUSFUNC.BoolToInt (IFORMAT == 4))) ) 
                            { 
                            __context__.SourceCodeLine = 742;
                            // Layout 4: "15/03/2024" for the example input.
                            SDATEOUTPUT  .UpdateValue ( SDAYDIGITS + "/" + SMONTHDIGITS + "/" + SYEAR  ) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 745;
                            if ( SPLUSFUNC.TestForTrue  ( ( SPLUSFUNC.BoolToInt (IFORMAT == 5))) ) 
                                { 
                                __context__.SourceCodeLine = 747;
                                // Layout 5: year, comma, month text and day, for example "2024,
                                // <G_SMONTH[3]> 15".
                                SDATEOUTPUT  .UpdateValue ( SYEAR + ", " + SMONTH + " " + SDAYDIGITS  ) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 749;
                                // Layout 6: "2024/03/15". A combined number outside 1 to 6 matches
                                // none of these branches, so SDATEOUTPUT is returned without ever
                                // being assigned a value.
                                if ( SPLUSFUNC.TestForTrue  ( ( SPLUSFUNC.BoolToInt (IFORMAT == 6))) ) 
                                    { 
                                    __context__.SourceCodeLine = 751;
                                    SDATEOUTPUT  .UpdateValue ( SYEAR + "/" + SMONTHDIGITS + "/" + SDAYDIGITS  ) ; 
                                    } 
                                
                                }
                            
                            }
                        
                        }
                    
                    }
                
                }
            
            __context__.SourceCodeLine = 754;
            if ( SPLUSFUNC.TestForTrue  ( ( DEBUG_LOGIC .Value)) ) 
                { 
                __context__.SourceCodeLine = 756;
                Trace("  Formatted Date:{0}\r\n", SDATEOUTPUT ) ; 
                } 
            
            __context__.SourceCodeLine = 759;
            return ( SDATEOUTPUT ) ; 
            
            }
            
        /// <summary>
        /// Returns a number as two-character text, adding a leading zero below 10: 7 gives "07", 0
        /// gives "00" and 42 gives "42". Both time formatters use it for minutes, and FORMATTIME
        /// also uses it for hours in 24-hour mode.
        /// </summary>
        private CrestronString ITOLA ( SPLUS.SplusExecutionContext __context__, ushort INUMBER )
            {
            CrestronString SNUMBERTEXT;
            SNUMBERTEXT  = new CrestronString( SPLUS.CrestronStringEncoding.eEncodingANSI, 2, this );
            
            
            __context__.SourceCodeLine = 785;
            // The leading zero is only added below 10. Numbers of 10 and above are converted as
            // they are.
            if ( SPLUSFUNC.TestForTrue  ( ( SPLUSFUNC.BoolToInt( (INUMBER < 10 ))) ) ) 
                { 
                __context__.SourceCodeLine = 787;
                SNUMBERTEXT  .UpdateValue ( "0" + Functions.ItoA (  (int) ( INUMBER ) )  ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 791;
                SNUMBERTEXT  .UpdateValue ( Functions.ItoA (  (int) ( INUMBER ) )  ) ; 
                } 
            
            
            __context__.SourceCodeLine = 794;
            return ( SNUMBERTEXT ) ; 
            
            }
            
        /// <summary>
        /// Builds display text from a time string, reading the hour from the first two characters
        /// and the minute from the last two, for example "14:30". When TIME_FORMAT is set the
        /// result is 24-hour with a zero-padded hour. Otherwise it is 12-hour with AM or PM. The
        /// 8-character output exactly fits the longest 12-hour form, "12:30 PM".
        /// </summary>
        private CrestronString FORMATTIME ( SPLUS.SplusExecutionContext __context__, CrestronString SDATA )
            {
            ushort IHOURS = 0;
            
            ushort IMINUTES = 0;
            
            CrestronString SHOURS;
            SHOURS  = new CrestronString( SPLUS.CrestronStringEncoding.eEncodingANSI, 2, this );
            
            CrestronString SMINUTES;
            SMINUTES  = new CrestronString( SPLUS.CrestronStringEncoding.eEncodingANSI, 2, this );
            
            CrestronString SAMPM;
            SAMPM  = new CrestronString( SPLUS.CrestronStringEncoding.eEncodingANSI, 2, this );
            
            CrestronString STIMEFORMATTED;
            STIMEFORMATTED  = new CrestronString( SPLUS.CrestronStringEncoding.eEncodingANSI, 8, this );
            
            
            __context__.SourceCodeLine = 816;
            // Left 2 and Right 2, so "14:30" gives hour 14 and minute 30. The colon itself is
            // never looked for.
            IHOURS = (ushort) ( Functions.Atoi( Functions.Left( SDATA , 2 ) ) ) ; 
            __context__.SourceCodeLine = 817;
            IMINUTES = (ushort) ( Functions.Atoi( Functions.Right( SDATA , 2 ) ) ) ; 
            __context__.SourceCodeLine = 820;
            // In 24-hour mode the suffix is empty, but the join below still adds a space, so
            // "14:30" comes out as "14:30 " with a trailing space.
            if ( SPLUSFUNC.TestForTrue  ( ( TIME_FORMAT .Value)) ) 
                { 
                __context__.SourceCodeLine = 822;
                SHOURS  .UpdateValue ( ITOLA (  __context__ , (ushort)( IHOURS ) )  ) ; 
                __context__.SourceCodeLine = 823;
                SAMPM  .UpdateValue ( ""  ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 828;
                // Mod 12 maps hours 13 to 23 onto 1 to 11. In this mode the hour is not padded, so
                // 9 stays "9".
                SHOURS  .UpdateValue ( Functions.ItoA (  (int) ( Mod( (int)IHOURS , 12 ) ) )  ) ; 
                __context__.SourceCodeLine = 829;
                // Hours 0 and 12 both leave 0 after Mod, so they are replaced with "12". For
                // example, 00:15 becomes "12:15 AM" and 12:15 becomes "12:15 PM".
                if ( SPLUSFUNC.TestForTrue  ( ( SPLUSFUNC.BoolToInt( (SPLUSFUNC.TestForTrue ( SPLUSFUNC.BoolToInt(IHOURS == 0) ) || SPLUSFUNC.TestForTrue( SPLUSFUNC.BoolToInt(IHOURS == 12) )) ))) ) 
                    {
                    __context__.SourceCodeLine = 830;
                    SHOURS  .UpdateValue ( "12"  ) ; 
                    }
                
                __context__.SourceCodeLine = 833;
                // AM or PM is decided from the original 24-hour value, not the reduced one. So 14
                // gives PM even though its hour text is "2".
                if ( SPLUSFUNC.TestForTrue  ( ( SPLUSFUNC.BoolToInt( (IHOURS < 12 ))) ) ) 
                    { 
                    __context__.SourceCodeLine = 835;
                    SAMPM  .UpdateValue ( "AM"  ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 839;
                    SAMPM  .UpdateValue ( "PM"  ) ; 
                    } 
                
                } 
            
            __context__.SourceCodeLine = 844;
            // Minutes are padded in both modes, so 5 becomes "05".
            SMINUTES  .UpdateValue ( ITOLA (  __context__ , (ushort)( IMINUTES ) )  ) ; 
            __context__.SourceCodeLine = 846;
            // Hour, colon, minutes, a space and the suffix. For example, "14:30" in 12-hour mode
            // becomes "2:30 PM".
            STIMEFORMATTED  .UpdateValue ( SHOURS + ":" + SMINUTES + " " + SAMPM  ) ; 
            __context__.SourceCodeLine = 848;
            return ( STIMEFORMATTED ) ; 
            
            }
            
        /// <summary>
        /// Reads the current hour and minute from the controller clock, joins them with a colon and
        /// passes the text through FORMATTIME. The result therefore follows TIME_FORMAT in the same
        /// way as any other formatted time.
        /// </summary>
        private CrestronString LOCALTIME ( SPLUS.SplusExecutionContext __context__ )
            {
            CrestronString SHOURS;
            SHOURS  = new CrestronString( SPLUS.CrestronStringEncoding.eEncodingANSI, 2, this );
            
            CrestronString SMINUTES;
            SMINUTES  = new CrestronString( SPLUS.CrestronStringEncoding.eEncodingANSI, 2, this );
            
            CrestronString STIME;
            STIME  = new CrestronString( SPLUS.CrestronStringEncoding.eEncodingANSI, 8, this );
            
                
                __context__.SourceCodeLine = 870;
                // ItoA does not pad, so 9:05 is assembled as "9:5" before FORMATTIME reads its
                // first two and last two characters.
                SHOURS  .UpdateValue ( Functions.ItoA (  (int) ( Functions.GetHourNum( ) ) )  ) ; 
                __context__.SourceCodeLine = 871;
                SMINUTES  .UpdateValue ( Functions.ItoA (  (int) ( Functions.GetMinutesNum( ) ) )  ) ; 
                __context__.SourceCodeLine = 872;
                STIME  .UpdateValue ( SHOURS + ":" + SMINUTES  ) ; 
                __context__.SourceCodeLine = 873;
                // STIME is reused for the result, and its 8-character capacity matches the buffer
                // FORMATTIME returns.
                STIME  .UpdateValue ( FORMATTIME (  __context__ , STIME)  ) ; 
                __context__.SourceCodeLine = 875;
                return ( STIME ) ; 
                
            }
            
        /// <summary>
        /// Converts a 24-hour time string to 12-hour text with AM or PM. Unlike FORMATTIME, it does
        /// not look at TIME_FORMAT. It finds the colon, so the hour may be one or two digits, as in
        /// "7:45" or "17:45".
        /// </summary>
        private CrestronString TIME24TOTIME12 ( SPLUS.SplusExecutionContext __context__, CrestronString SDATA )
            {
            ushort IHOUR = 0;
            
            ushort IMINUTE = 0;
            
            ushort ICOLONPOS = 0;
            
            CrestronString STIME;
            STIME  = new CrestronString( SPLUS.CrestronStringEncoding.eEncodingANSI, 8, this );
            
            CrestronString SMERIDIEM;
            SMERIDIEM  = new CrestronString( SPLUS.CrestronStringEncoding.eEncodingANSI, 2, this );
            
            
            __context__.SourceCodeLine = 888;
            if ( SPLUSFUNC.TestForTrue  ( ( DEBUG_LOGIC .Value)) ) 
                { 
                __context__.SourceCodeLine = 890;
                Trace( "\r\n** Time24ToTime12 **\r\n") ; 
                __context__.SourceCodeLine = 891;
                Trace("  Data:{0}\r\n", SDATA ) ; 
                } 
            
            __context__.SourceCodeLine = 895;
            // ICOLONPOS is the 1-based colon position. The hour is everything left of the colon,
            // and the minutes are the two characters after it.
            ICOLONPOS = (ushort) ( Functions.Find( ":", SDATA ) ) ; 
            __context__.SourceCodeLine = 897;
            // For "7:45" the colon is at position 2, so the hour is Left 1, which is "7". For
            // "17:45" it is at position 3, so the hour is "17".
            IHOUR = (ushort) ( Functions.Atoi( Functions.Left( SDATA , ICOLONPOS - 1 ) ) ) ; 
            __context__.SourceCodeLine = 898;
            // The minute is the two characters after the colon, read as "45" in both examples.
            IMINUTE = (ushort) ( Functions.Atoi( Functions.Mid( SDATA , ICOLONPOS + 1 , 2 ) ) ) ; 
            
            __context__.SourceCodeLine = 900;
            // Hour 0 becomes "12 AM", for example "0:05" becomes "12:05 AM".
            if ( SPLUSFUNC.TestForTrue  ( ( SPLUSFUNC.BoolToInt( (IHOUR == 0))) ) ) 
                { 
                __context__.SourceCodeLine = 902;
                STIME  .UpdateValue ( "12"  ) ; 
                __context__.SourceCodeLine = 903;
                SMERIDIEM  .UpdateValue ( "AM"  ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 905;
                // Hours 1 to 9 get a leading zero and AM, so "7:45" becomes "07:45 AM".
                if ( SPLUSFUNC.TestForTrue  ( ( SPLUSFUNC.BoolToInt( (IHOUR < 10 ))) ) ) 
                    { 
                    __context__.SourceCodeLine = 907;
                    STIME  .UpdateValue ( "0" + Functions.ItoA (  (int) ( IHOUR ) )  ) ; 
                    __context__.SourceCodeLine = 908;
                    SMERIDIEM  .UpdateValue ( "AM"  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 910;
                    // Hours 10 and 11 are already two digits and stay as they are, with AM.
                    if ( SPLUSFUNC.TestForTrue  ( ( SPLUSFUNC.BoolToInt( SPLUSFUNC.TestForTrue ( SPLUSFUNC.BoolToInt(IHOUR >= 10) ) && SPLUSFUNC.TestForTrue ( SPLUSFUNC.BoolToInt(IHOUR < 12) ) ) )) ) 
                        { 
                        __context__.SourceCodeLine = 912;
                        STIME  .UpdateValue ( Functions.ItoA (  (int) ( IHOUR ) )  ) ; 
                        __context__.SourceCodeLine = 913;
                        SMERIDIEM  .UpdateValue ( "AM"  ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 915;
                        // Hour 12 keeps its number and takes PM, so "12:30" becomes "12:30 PM".
                        if ( SPLUSFUNC.TestForTrue  ( ( SPLUSFUNC.BoolToInt(IHOUR == 12)) ) ) 
                            { 
                            __context__.SourceCodeLine = 917;
                            STIME  .UpdateValue ( Functions.ItoA (  (int) ( IHOUR ) )  ) ; 
                            __context__.SourceCodeLine = 918;
                            SMERIDIEM  .UpdateValue ( "PM"  ) ; 
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 922;
                            // Hours above 12 are reduced by 12, so 17 becomes 5.
                            IHOUR = (ushort) ( IHOUR - 12) ; 
                            __context__.SourceCodeLine = 924;
                            if ( SPLUSFUNC.TestForTrue  ( ( SPLUSFUNC.BoolToInt(IHOUR < 10)) ) ) 
                                { 
                                __context__.SourceCodeLine = 926;
                                STIME  .UpdateValue ( "0" + Functions.ItoA (  (int) ( IHOUR ) )  ) ; 
                                } 
                            
                            else 
                                { 
                                __context__.SourceCodeLine = 930;
                                STIME  .UpdateValue ( Functions.ItoA (  (int) ( IHOUR ) )  ) ; 
                                } 
                            
                            __context__.SourceCodeLine = 933;
                            STIME  .UpdateValue ( Functions.ItoA (  (int) ( IHOUR ) )  ) ; 
                            __context__.SourceCodeLine = 934;
                            SMERIDIEM  .UpdateValue ( "PM"  ) ; 
                            } 
                        
                        }
                    
                    }
                
                }
            
            __context__.SourceCodeLine = 937;
            // Joins the hour text, a colon, the minutes padded through ITOLA and the suffix. For
            // example, "17:45" gives "5:45 PM", whose 7 characters fit the 8-character buffer.
            STIME  .UpdateValue ( STIME + ":" + ITOLA (  __context__ , IMINUTE) + " " + SMERIDIEM  ) ; 
            __context__.SourceCodeLine = 939;
            if ( SPLUSFUNC.TestForTrue  ( ( DEBUG_LOGIC .Value)) ) 
                { 
                __context__.SourceCodeLine = 941;
                Trace("  Time:{0}\r\n", STIME ) ; 
                } 
            
            __context__.SourceCodeLine = 944;
            return ( STIME ) ; 
            
            }
            
        /// <summary>
        /// Packs a date string laid out as four year digits, a separator, two month digits, a
        /// separator and two day digits into one number that keeps date order within a century:
        /// the year's last two digits times 512, month times 32 and day. For example "2024-03-15"
        /// gives 12288 + 96 + 15 = 12399.
        /// </summary>
        private ushort DATETOINTEGER ( SPLUS.SplusExecutionContext __context__, CrestronString SDATA )
            {
            ushort IDATE = 0;
            
            ushort IYEAR = 0;
            
            ushort IMONTH = 0;
            
            ushort IDAY = 0;
            
            
            __context__.SourceCodeLine = 967;
            if ( SPLUSFUNC.TestForTrue  ( ( DEBUG_LOGIC .Value)) ) 
                { 
                __context__.SourceCodeLine = 969;
                Trace( "\r\n** DateToInteger **\r\n") ; 
                __context__.SourceCodeLine = 970;
                Trace("    sData:{0}\r\n", SDATA ) ; 
                } 
            
            __context__.SourceCodeLine = 973;
            IDATE = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 975;
            // The whole four-digit year is read here. It is cut to its last two digits only in the
            // sum below, so 2024 and 1924 pack to the same value.
            IYEAR = (ushort) ( Functions.Atoi( Functions.Left( SDATA , 4 ) ) ) ; 
            __context__.SourceCodeLine = 976;
            // The month is multiplied by 32 as soon as it is read. Days never exceed 31, so they
            // fit below one month step, and 12 times 32 is 384, which stays below the 512 year
            // step. The three fields therefore never overlap, and within one century a later date
            // always gives a larger number.
            IMONTH = (ushort) ( (Functions.Atoi( Functions.Mid( SDATA , 6 , 2 ) ) * 32) ) ; 
            __context__.SourceCodeLine = 977;
            // The day is taken from the last two characters, so the input must end with the day
            // digits and have nothing after them.
            IDAY = (ushort) ( Functions.Atoi( Functions.Right( SDATA , 2 ) ) ) ; 
            __context__.SourceCodeLine = 979;
            // The sum is cast to ushort, so the result must stay at or below 65535. 99 times 512
            // plus at most 384 and 31 does stay within that range.
            IDATE = (ushort) ( (Mod( IYEAR , 100 ) * 512 + IMONTH + IDAY) ) ; 
            __context__.SourceCodeLine = 981;
            // The returned value only orders dates correctly against other values packed the same
            // way. It is not a count of days, so subtracting two packed values does not give the
            // number of days between them.
            return (ushort)( IDATE ) ; 
            
            }
            
        }
        
}
