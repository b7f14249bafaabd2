/*
 * Converts meeting dates and times held as text into elapsed durations and display strings for a
 * room schedule. TIMETOINTEGER turns "HH:MM" text into numbers. TIMEDIFF uses it, together with
 * DAYSINMONTH, to measure the span between two date-and-time pairs and returns "HH:MM" or
 * "DD:HH:MM". FORMATTIMEDIFF then turns such a result into words such as "1 Hr 5 Min".
 * TIMEREMAINING, DURATIONMIN and ELAPSEDTIMEMIN drive that chain from the shared MEETINGEVENT
 * array, the indexes G_ICURRENTEVENTNUM and G_ISTARTEDEVENTNUM, and the clock strings G_SDATETODAY
 * and G_SCURRENTTIME, so these must be filled before any of them is called. The remaining methods
 * build a timestamp from a RESERVENOWDATA record, place the current time on the calendar bar graph
 * and send a free-until string, and most of them trace their steps while DEBUG_LOGIC is on.
 */
using Crestron.Logos.SplusObjects;

namespace UserModule_RVSE2_SCHEDULE_INTERFACE_WORKDAY_V7_1_
{
    public partial class UserModuleClass_RVSE2_SCHEDULE_INTERFACE_WORKDAY_V7_1_ : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// Reads hours from characters 1-2 and minutes from characters 4-5 of SDATA, since S+
        /// string positions count from 1, so the text must look like "HH:MM" with any one character
        /// in between. IFORMAT 1 packs the time as hours*100+minutes, so "09:15" gives 915, which
        /// TIMEDIFF later splits again with /100 and Mod 100. IFORMAT 2 gives total minutes, so
        /// "01:30" gives 90. Any other IFORMAT returns 0.
        /// </summary>
        private ushort TIMETOINTEGER( Crestron.Logos.SplusObjects.SplusExecutionContext __context__, Crestron.Logos.SplusObjects.CrestronString SDATA, ushort IFORMAT ) 
            { 
            ushort TIMEVAL = 0;
            
            ushort HOURSTOMINS = 0;
            
            ushort MINS = 0;
            
            
            __context__.SourceCodeLine = 1006;
            // These trace lines run only while DEBUG_LOGIC is set and do not change the value
            // returned.
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                {
                __context__.SourceCodeLine = 1008;
                Trace( "\r\n** TimeToInteger **\r\n") ; 
                __context__.SourceCodeLine = 1009;
                Trace( "    sData:{0}\r\n", SDATA ) ; 
                __context__.SourceCodeLine = 1010;
                Trace( "    iFormat:{0:d}\r\n", IFORMAT ) ; 
                }
            
            __context__.SourceCodeLine = 1013;
            // Reset here so that an IFORMAT other than 1 or 2 falls through both branches and
            // returns 0.
            TIMEVAL = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 1015;
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt (IFORMAT == 1))  ) ) 
                { 
                __context__.SourceCodeLine = 1017;
                // Multiplying the hours by 100 leaves the minutes in the last two decimal digits;
                // the latest time of day, 23:59, gives 2359, well inside the ushort range.
                HOURSTOMINS = (ushort) ( (Crestron.Logos.SplusLibrary.Functions.Atoi( Crestron.Logos.SplusLibrary.Functions.Left( SDATA, (int)( 2 ) ) ) * 100) ) ; 
                __context__.SourceCodeLine = 1018;
                // Characters 4-5 hold the minutes; the separator at character 3 is never read, so
                // a colon, dot or any other single character works the same.
                MINS = (ushort) ( Crestron.Logos.SplusLibrary.Functions.Atoi( Crestron.Logos.SplusLibrary.Functions.Mid( SDATA, (int)( 4 ), (int)( 2 ) ) ) ) ; 
                __context__.SourceCodeLine = 1019;
                TIMEVAL = (ushort) ( (HOURSTOMINS + MINS) ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 1021;
                if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt (IFORMAT == 2))  ) ) 
                    { 
                    __context__.SourceCodeLine = 1023;
                    // Hours times 60 plus minutes gives a plain minute count; with two-digit hours
                    // the largest possible result is 99*60+59 = 5999.
                    HOURSTOMINS = (ushort) ( (Crestron.Logos.SplusLibrary.Functions.Atoi( Crestron.Logos.SplusLibrary.Functions.Left( SDATA, (int)( 2 ) ) ) * 60) ) ; 
                    __context__.SourceCodeLine = 1024;
                    MINS = (ushort) ( Crestron.Logos.SplusLibrary.Functions.Atoi( Crestron.Logos.SplusLibrary.Functions.Mid( SDATA, (int)( 4 ), (int)( 2 ) ) ) ) ; 
                    __context__.SourceCodeLine = 1025;
                    TIMEVAL = (ushort) ( (HOURSTOMINS + MINS) ) ; 
                    }
                
                }
            
            __context__.SourceCodeLine = 1028;
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                { 
                __context__.SourceCodeLine = 1030;
                Trace( "    sData After:{0}\r\n", SDATA ) ; 
                __context__.SourceCodeLine = 1031;
                Trace( "    iTimeValue:{0:d}\r\n", TIMEVAL ) ; 
                }
            
            __context__.SourceCodeLine = 1034;
            return (ushort)( TIMEVAL ) ; 
            
            }
            
        /// <summary>
        /// Builds "year-month-dayThour:min:sec" from either the start fields or the end fields of
        /// ODATA. STARTEND must equal "Start" or "End"; any other value returns the buffer without
        /// anything written to it. The year goes through ItoA, while month, day, hour, minute and
        /// second each go through ITOLA.
        /// </summary>
        private CrestronString RESERVENOWTOINTDATEFORMAT( Crestron.Logos.SplusObjects.SplusExecutionContext __context__, RESERVENOWDATA ODATA , Crestron.Logos.SplusObjects.CrestronString STARTEND ) 
            { 
            CrestronString STIMESTAMP;
            // Nineteen characters is the length of the "YYYY-MM-DDTHH:MM:SS" pattern.
            STIMESTAMP  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 19, this );
            
            
            __context__.SourceCodeLine = 1040;
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt (STARTEND == "Start"))  ) ) 
                { 
                __context__.SourceCodeLine = 1042;
                STIMESTAMP  .UpdateValue ( Crestron.Logos.SplusLibrary.Functions.ItoA( (int)( ODATA.ISTARTYEAR ) ) + "-" + ITOLA( __context__ , ODATA.ISTARTMONTH ) + "-" + ITOLA( __context__ , ODATA.ISTARTDAY ) + "T" + ITOLA( __context__ , ODATA.ISTARTHOUR ) + ":" + ITOLA( __context__ , ODATA.ISTARTMIN ) + ":" + ITOLA( __context__ , ODATA.ISTARTSEC )  ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 1045;
                if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt (STARTEND == "End"))  ) ) 
                    { 
                    __context__.SourceCodeLine = 1047;
                    STIMESTAMP  .UpdateValue ( Crestron.Logos.SplusLibrary.Functions.ItoA( (int)( ODATA.IENDYEAR ) ) + "-" + ITOLA( __context__ , ODATA.IENDMONTH ) + "-" + ITOLA( __context__ , ODATA.IENDDAY ) + "T" + ITOLA( __context__ , ODATA.IENDHOUR ) + ":" + ITOLA( __context__ , ODATA.IENDMIN ) + ":" + ITOLA( __context__ , ODATA.IENDSEC )  ) ; 
                    }
                
                }
            
            __context__.SourceCodeLine = 1050;
            return ( STIMESTAMP ) ; 
            
            }
            
        /// <summary>
        /// Measures the time from the start date and time to the end date and time. Dates are read
        /// with the year in characters 1-4, the month in 6-7 and the day in the last two, as in
        /// "YYYY-MM-DD", and times go through TIMETOINTEGER format 1. IFORMAT 1 returns "DD:HH:MM"
        /// and IFORMAT 2 returns "HH:MM" with the whole span counted in hours. Any other IFORMAT
        /// yields only ":MM". Every count is a ushort, so the end must not come before the start.
        /// </summary>
        private CrestronString TIMEDIFF( Crestron.Logos.SplusObjects.SplusExecutionContext __context__, ushort IFORMAT , Crestron.Logos.SplusObjects.CrestronString SSTARTDATE , Crestron.Logos.SplusObjects.CrestronString SSTARTTIME , Crestron.Logos.SplusObjects.CrestronString SENDDATE , Crestron.Logos.SplusObjects.CrestronString SENDTIME ) 
            { 
            ushort DIFFHOURS = 0;
            
            ushort DIFFMINS = 0;
            
            ushort I = 0;
            
            ushort TEMPSTARTMINS = 0;
            
            ushort TEMPSTARTHOURS = 0;
            
            ushort TEMPENDMINS = 0;
            
            ushort TEMPENDHOURS = 0;
            
            ushort STARTMINTOMIDNIGHT = 0;
            
            ushort ENDMINFROMMIDNIGHT = 0;
            
            ushort STARTTIMEINT = 0;
            
            ushort ENDTIMEINT = 0;
            
            ushort STARTDATEMONTH = 0;
            
            ushort ENDDATEMONTH = 0;
            
            ushort STARTDATEDAY = 0;
            
            ushort ENDDATEDAY = 0;
            
            ushort STARTDATEYEAR = 0;
            
            ushort ENDDATEYEAR = 0;
            
            ushort DIFFDAYS = 0;
            
            ushort TOTALSTARTDAYSINYEAR = 0;
            
            ushort TOTALENDDAYSINYEAR = 0;
            
            ushort TOTALDIFFMINS = 0;
            
            CrestronString TIMEDIFF;
            // Eight characters hold the longest two-digit layout, "DD:HH:MM".
            TIMEDIFF  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 8, this );
            
            
            __context__.SourceCodeLine = 1082;
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                {
                __context__.SourceCodeLine = 1084;
                Trace( "\r\n** TimeDiff **\r\n") ; 
                __context__.SourceCodeLine = 1085;
                Trace( "    Format:{0:d}\r\n", IFORMAT ) ; 
                __context__.SourceCodeLine = 1086;
                Trace( "    StartDate:{0}\r\n", SSTARTDATE ) ; 
                __context__.SourceCodeLine = 1087;
                Trace( "    StartTime:{0}\r\n", SSTARTTIME ) ; 
                __context__.SourceCodeLine = 1088;
                Trace( "    EndDate:{0}\r\n", SENDDATE ) ; 
                __context__.SourceCodeLine = 1089;
                Trace( "    EndTime:{0}\r\n", SENDTIME ) ; 
                }
            
            __context__.SourceCodeLine = 1093;
            // The buffer is cleared first because the format 1 and format 2 branches below build
            // on it and the minutes step at the end always appends to it.
            TIMEDIFF  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 1095;
            // Format 1 gives hours*100+minutes, and splitting it back keeps hours and minutes
            // separate for the midnight arithmetic later. For example, "09:15" becomes 915, then 9
            // and 15, then 555 minutes into the day.
            TEMPSTARTMINS = (ushort) ( TIMETOINTEGER( __context__ , SSTARTTIME , (ushort)( 1 ) ) ) ; 
            __context__.SourceCodeLine = 1096;
            TEMPSTARTHOURS = (ushort) ( (TEMPSTARTMINS / 100) ) ; 
            __context__.SourceCodeLine = 1097;
            TEMPSTARTMINS = (ushort) ( Mod( TEMPSTARTMINS, 100 ) ) ; 
            __context__.SourceCodeLine = 1098;
            STARTTIMEINT = (ushort) ( ((TEMPSTARTHOURS * 60) + TEMPSTARTMINS) ) ; 
            __context__.SourceCodeLine = 1100;
            // The end time is split the same way, so "10:45" gives 1045, then 10 and 45, then 645
            // minutes into the day.
            TEMPENDMINS = (ushort) ( TIMETOINTEGER( __context__ , SENDTIME , (ushort)( 1 ) ) ) ; 
            __context__.SourceCodeLine = 1101;
            TEMPENDHOURS = (ushort) ( (TEMPENDMINS / 100) ) ; 
            __context__.SourceCodeLine = 1102;
            TEMPENDMINS = (ushort) ( Mod( TEMPENDMINS, 100 ) ) ; 
            __context__.SourceCodeLine = 1103;
            ENDTIMEINT = (ushort) ( ((TEMPENDHOURS * 60) + TEMPENDMINS) ) ; 
            __context__.SourceCodeLine = 1106;
            // The same-day test compares the date text, so both dates must be written identically
            // for this path to be taken.
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt (SSTARTDATE == SENDDATE))  ) ) 
                {
                __context__.SourceCodeLine = 1110;
                if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                    {
                    __context__.SourceCodeLine = 1111;
                    Trace( "    Start Date = End Date\r\n") ; 
                    }
                
                __context__.SourceCodeLine = 1113;
                // Plain subtraction of minutes into the day. For 09:15 to 10:45 this gives 645 -
                // 555 = 90, which is 1 hour and 30 minutes.
                TOTALDIFFMINS = (ushort) ( (ENDTIMEINT - STARTTIMEINT) ) ; 
                __context__.SourceCodeLine = 1114;
                DIFFHOURS = (ushort) ( (TOTALDIFFMINS / 60) ) ; 
                __context__.SourceCodeLine = 1115;
                DIFFMINS = (ushort) ( Mod( TOTALDIFFMINS, 60 ) ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 1121;
                // The month comes from characters 6-7, the day from the last two characters and
                // the year from the first four, matching "YYYY-MM-DD".
                STARTDATEMONTH = (ushort) ( Crestron.Logos.SplusLibrary.Functions.Atoi( Crestron.Logos.SplusLibrary.Functions.Mid( SSTARTDATE, (int)( 6 ), (int)( 2 ) ) ) ) ; 
                __context__.SourceCodeLine = 1122;
                STARTDATEDAY = (ushort) ( Crestron.Logos.SplusLibrary.Functions.Atoi( Crestron.Logos.SplusLibrary.Functions.Right( SSTARTDATE, (int)( 2 ) ) ) ) ; 
                __context__.SourceCodeLine = 1123;
                STARTDATEYEAR = (ushort) ( Crestron.Logos.SplusLibrary.Functions.Atoi( Crestron.Logos.SplusLibrary.Functions.Left( SSTARTDATE, (int)( 4 ) ) ) ) ; 
                __context__.SourceCodeLine = 1125;
                ENDDATEMONTH = (ushort) ( Crestron.Logos.SplusLibrary.Functions.Atoi( Crestron.Logos.SplusLibrary.Functions.Mid( SENDDATE, (int)( 6 ), (int)( 2 ) ) ) ) ; 
                __context__.SourceCodeLine = 1126;
                ENDDATEDAY = (ushort) ( Crestron.Logos.SplusLibrary.Functions.Atoi( Crestron.Logos.SplusLibrary.Functions.Right( SENDDATE, (int)( 2 ) ) ) ) ; 
                __context__.SourceCodeLine = 1127;
                ENDDATEYEAR = (ushort) ( Crestron.Logos.SplusLibrary.Functions.Atoi( Crestron.Logos.SplusLibrary.Functions.Left( SENDDATE, (int)( 4 ) ) ) ) ; 
                __context__.SourceCodeLine = 1129;
                if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                    {
                    __context__.SourceCodeLine = 1131;
                    Trace( "    iStartMonth:{0:d}\r\n", STARTDATEMONTH ) ; 
                    __context__.SourceCodeLine = 1132;
                    Trace( "    iStartDay:{0:d}\r\n", STARTDATEDAY ) ; 
                    __context__.SourceCodeLine = 1133;
                    Trace( "    iStartYear:{0:d}\r\n", STARTDATEYEAR ) ; 
                    __context__.SourceCodeLine = 1135;
                    Trace( "    iEndMonth:{0:d}\r\n", ENDDATEMONTH ) ; 
                    __context__.SourceCodeLine = 1136;
                    Trace( "    iEndDay:{0:d}\r\n", ENDDATEDAY ) ; 
                    __context__.SourceCodeLine = 1137;
                    Trace( "    iEndYear:{0:d}\r\n", ENDDATEYEAR ) ; 
                    }
                
                __context__.SourceCodeLine = 1140;
                // When the years differ, DIFFDAYS becomes the days left after the start date in
                // its year plus the days into the end year up to the end date; no whole years
                // between the two are added.
                if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( STARTDATEYEAR != ENDDATEYEAR ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 1142;
                    if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                        {
                        __context__.SourceCodeLine = 1143;
                        Trace( "    Years Not Equal\r\n") ; 
                        }
                    
                    __context__.SourceCodeLine = 1148;
                    // Days left in the start month after the start day, using the length
                    // DAYSINMONTH reports for that month and year; the 30th of a 31-day month
                    // gives 1.
                    TOTALENDDAYSINYEAR = (ushort) ( (DAYSINMONTH( __context__ , (ushort)( STARTDATEMONTH ) , (ushort)( STARTDATEYEAR ) ) - STARTDATEDAY) ) ; 
                    __context__.SourceCodeLine = 1150;
                    if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                        {
                        __context__.SourceCodeLine = 1151;
                        Trace( "    Days Until End of Current Month:{0:d}\r\n", TOTALENDDAYSINYEAR ) ; 
                        }
                    
                    __context__.SourceCodeLine = 1154;
                    // December has no later months; for any other month, each month after it
                    // through 12 is added whole.
                    if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt (STARTDATEMONTH != 12))  ) ) 
                        { 
                        __context__.SourceCodeLine = 1156;
                        if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                            {
                            __context__.SourceCodeLine = 1157;
                            Trace( "    Current Month <> 12. Add up all days based on month.\r\n") ; 
                            }
                        
                        __context__.SourceCodeLine = 1159;
                        ushort __FN_FORSTART_VAL__1 = (ushort) ( (STARTDATEMONTH + 1) ) ;
                        ushort __FN_FOREND_VAL__1 = (ushort) ( 12 ) ;
                        int __FN_FORSTEP_VAL__1 = (int)1;
                        // Adds every later month of the start year in turn, so a start in October
                        // adds November and then December.
                        for ( I  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I >= __FN_FORSTART_VAL__1) && (I <= __FN_FOREND_VAL__1) ) : ( (I <= __FN_FORSTART_VAL__1) && (I >= __FN_FOREND_VAL__1) ) ; I  = (ushort)(I + __FN_FORSTEP_VAL__1)) 
                            {
                            __context__.SourceCodeLine = 1161;
                            TOTALENDDAYSINYEAR = (ushort) ( (TOTALENDDAYSINYEAR + DAYSINMONTH( __context__ , (ushort)( I ) , (ushort)( STARTDATEYEAR ) )) ) ; 
                            __context__.SourceCodeLine = 1159;
                            } 
                        
                        }
                    
                    __context__.SourceCodeLine = 1165;
                    if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                        {
                        __context__.SourceCodeLine = 1166;
                        Trace( "    Total Days to the End of the Year:{0:d}\r\n", TOTALENDDAYSINYEAR ) ; 
                        }
                    
                    __context__.SourceCodeLine = 1171;
                    // The count is seeded with the end day itself, so 2 January counts as 2 days
                    // into the end year.
                    TOTALSTARTDAYSINYEAR = (ushort) ( ENDDATEDAY ) ; 
                    __context__.SourceCodeLine = 1174;
                    // January has no earlier months in the end year, so the loop is skipped for
                    // it.
                    if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt (ENDDATEMONTH != 1))  ) ) 
                        { 
                        __context__.SourceCodeLine = 1176;
                        if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                            {
                            __context__.SourceCodeLine = 1177;
                            Trace( "    End Month <> 1\r\n") ; 
                            }
                        
                        __context__.SourceCodeLine = 1179;
                        ushort __FN_FORSTART_VAL__2 = (ushort) ( 1 ) ;
                        ushort __FN_FOREND_VAL__2 = (ushort) ( (ENDDATEMONTH - 1) ) ;
                        int __FN_FORSTEP_VAL__2 = (int)1;
                        // Adds months 1 through the end month minus 1 of the end year, so an end
                        // in March adds January and February.
                        for ( I  = __FN_FORSTART_VAL__2; (__FN_FORSTEP_VAL__2 > 0)  ? ( (I >= __FN_FORSTART_VAL__2) && (I <= __FN_FOREND_VAL__2) ) : ( (I <= __FN_FORSTART_VAL__2) && (I >= __FN_FOREND_VAL__2) ) ; I  = (ushort)(I + __FN_FORSTEP_VAL__2)) 
                            {
                            __context__.SourceCodeLine = 1181;
                            TOTALSTARTDAYSINYEAR = (ushort) ( (TOTALSTARTDAYSINYEAR + DAYSINMONTH( __context__ , (ushort)( I ) , (ushort)( ENDDATEYEAR ) )) ) ; 
                            __context__.SourceCodeLine = 1179;
                            } 
                        
                        }
                    
                    __context__.SourceCodeLine = 1185;
                    if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                        {
                        __context__.SourceCodeLine = 1186;
                        Trace( "    Total Days from the Beginning of the Year:{0:d}\r\n", TOTALSTARTDAYSINYEAR ) ; 
                        }
                    
                    __context__.SourceCodeLine = 1188;
                    // Worked example: 2023-12-30 to 2024-01-02 gives 1 day left in December plus 2
                    // days into January, so DIFFDAYS is 3.
                    DIFFDAYS = (ushort) ( (TOTALENDDAYSINYEAR + TOTALSTARTDAYSINYEAR) ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 1190;
                    // Same year but different months: the rest of the start month, plus the end
                    // day, plus any whole months in between.
                    if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt (STARTDATEMONTH != ENDDATEMONTH))  ) ) 
                        { 
                        __context__.SourceCodeLine = 1192;
                        if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                            {
                            __context__.SourceCodeLine = 1193;
                            Trace( "    Months Not Equal\r\n") ; 
                            }
                        
                        __context__.SourceCodeLine = 1196;
                        // A start on 30 March, with March at 31 days, gives 1 here.
                        DIFFDAYS = (ushort) ( (DAYSINMONTH( __context__ , (ushort)( STARTDATEMONTH ) , (ushort)( STARTDATEYEAR ) ) - STARTDATEDAY) ) ; 
                        __context__.SourceCodeLine = 1199;
                        // An end on 1 April adds 1, giving 2 days.
                        DIFFDAYS = (ushort) ( (DIFFDAYS + ENDDATEDAY) ) ; 
                        __context__.SourceCodeLine = 1202;
                        // Whole months lie between the two dates only when the months are at least
                        // two apart; March to April skips the loop.
                        if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt (ENDDATEMONTH - STARTDATEMONTH > 1))  ) ) 
                            { 
                            __context__.SourceCodeLine = 1204;
                            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                                {
                                __context__.SourceCodeLine = 1205;
                                Trace( "    Month Difference > 1\r\n") ; 
                                }
                            
                            __context__.SourceCodeLine = 1207;
                            ushort __FN_FORSTART_VAL__3 = (ushort) ( (STARTDATEMONTH + 1) ) ;
                            ushort __FN_FOREND_VAL__3 = (ushort) ( (ENDDATEMONTH - 1) ) ;
                            int __FN_FORSTEP_VAL__3 = (int)1;
                            // Adds the months strictly between the start and end months, so March
                            // to June adds April and May. ENDDATEYEAR equals STARTDATEYEAR on this
                            // path, so either year gives the same month lengths.
                            for ( I  = __FN_FORSTART_VAL__3; (__FN_FORSTEP_VAL__3 > 0)  ? ( (I >= __FN_FORSTART_VAL__3) && (I <= __FN_FOREND_VAL__3) ) : ( (I <= __FN_FORSTART_VAL__3) && (I >= __FN_FOREND_VAL__3) ) ; I  = (ushort)(I + __FN_FORSTEP_VAL__3)) 
                                {
                                __context__.SourceCodeLine = 1209;
                                DIFFDAYS = (ushort) ( (DIFFDAYS + DAYSINMONTH( __context__ , (ushort)( I ) , (ushort)( ENDDATEYEAR ) )) ) ; 
                                __context__.SourceCodeLine = 1207;
                                } 
                            
                            }
                        
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 1213;
                        // Same year and same month: the day numbers subtract directly, so the 3rd
                        // to the 5th gives 2.
                        if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt (STARTDATEDAY != ENDDATEDAY))  ) ) 
                            { 
                            __context__.SourceCodeLine = 1215;
                            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                                {
                                __context__.SourceCodeLine = 1216;
                                Trace( "    Days Not Equal\r\n") ; 
                                }
                            
                            __context__.SourceCodeLine = 1218;
                            DIFFDAYS = (ushort) ( (ENDDATEDAY - STARTDATEDAY) ) ; 
                            } 
                        
                        }
                    
                    }
                
                __context__.SourceCodeLine = 1221;
                if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                    {
                    __context__.SourceCodeLine = 1222;
                    Trace( "    Total Day Diff:{0:d}\r\n", DIFFDAYS ) ; 
                    }
                
                __context__.SourceCodeLine = 1227;
                // Minutes from the start time to the end of its day, where 1440 is 24*60. A 22:00
                // start leaves 120 minutes, and a 00:00 start leaves the full 1440.
                STARTMINTOMIDNIGHT = (ushort) ( (1440 - ((TEMPSTARTHOURS * 60) + TEMPSTARTMINS)) ) ; 
                __context__.SourceCodeLine = 1229;
                if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                    {
                    __context__.SourceCodeLine = 1230;
                    Trace( "    Total Minutes Until Midnight:{0:d}\r\n", STARTMINTOMIDNIGHT ) ; 
                    }
                
                __context__.SourceCodeLine = 1233;
                // Minutes from midnight of the end day to the end time, so 01:30 gives 90.
                ENDMINFROMMIDNIGHT = (ushort) ( ((TEMPENDHOURS * 60) + TEMPENDMINS) ) ; 
                __context__.SourceCodeLine = 1235;
                if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                    {
                    __context__.SourceCodeLine = 1236;
                    Trace( "    Total Minutes From Midnight:{0:d}\r\n", ENDMINFROMMIDNIGHT ) ; 
                    }
                
                __context__.SourceCodeLine = 1239;
                // These two partial days together cross exactly one midnight, which is why one day
                // is taken off DIFFDAYS next.
                TOTALDIFFMINS = (ushort) ( (STARTMINTOMIDNIGHT + ENDMINFROMMIDNIGHT) ) ; 
                __context__.SourceCodeLine = 1241;
                if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                    {
                    __context__.SourceCodeLine = 1242;
                    Trace( "    Total Diff Minutes:{0:d}\r\n", TOTALDIFFMINS ) ; 
                    }
                
                __context__.SourceCodeLine = 1244;
                // What remains is the number of whole days between the two partial days. For
                // 2024-03-30 22:00 to 2024-04-01 01:30, DIFFDAYS drops from 2 to 1 and
                // TOTALDIFFMINS is 120 + 90 = 210.
                DIFFDAYS = (ushort) ( (DIFFDAYS - 1) ) ; 
                __context__.SourceCodeLine = 1246;
                // Continuing the example, the hours are 210/60 + 1*24 = 27. The partial days add
                // up to at most 1440 + 1439 = 2879 minutes, which is 47 hours, before the whole
                // days are added.
                DIFFHOURS = (ushort) ( ((TOTALDIFFMINS / 60) + (DIFFDAYS * 24)) ) ; 
                __context__.SourceCodeLine = 1248;
                // The leftover minutes in the example are 210 Mod 60 = 30.
                DIFFMINS = (ushort) ( Mod( TOTALDIFFMINS, 60 ) ) ; 
                __context__.SourceCodeLine = 1250;
                if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                    {
                    __context__.SourceCodeLine = 1252;
                    Trace( "    Diff Hours:{0:d}\r\n", DIFFHOURS ) ; 
                    __context__.SourceCodeLine = 1253;
                    Trace( "    Diff Minutes:{0:d}\r\n", DIFFMINS ) ; 
                    }
                
                }
            
            __context__.SourceCodeLine = 1261;
            // Format 1 moves whole days out of the hour count. In the example, 27 hours become 1
            // day and 3 hours, so the result reads "01:03:30".
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt (IFORMAT == 1))  ) ) 
                { 
                __context__.SourceCodeLine = 1264;
                if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt (DIFFHOURS > 23))  ) ) 
                    { 
                    __context__.SourceCodeLine = 1268;
                    // DIFFDAYS was already folded into DIFFHOURS, so it is rebuilt here from the
                    // hours alone: 27/24 = 1, leaving 27 - 24 = 3 hours.
                    DIFFDAYS = (ushort) ( (DIFFHOURS / 24) ) ; 
                    __context__.SourceCodeLine = 1270;
                    DIFFHOURS = (ushort) ( (DIFFHOURS - (DIFFDAYS * 24)) ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 1274;
                    // Fewer than 24 hours means there is no day field value, so a leading "00" is
                    // written.
                    DIFFDAYS = (ushort) ( 0 ) ; 
                    }
                
                __context__.SourceCodeLine = 1278;
                // Days get a leading zero below 10 so the field is two characters wide; 100 days
                // or more prints three digits.
                if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt (DIFFDAYS < 10))  ) ) 
                    { 
                    __context__.SourceCodeLine = 1280;
                    TIMEDIFF  .UpdateValue ( "0" + Crestron.Logos.SplusLibrary.Functions.ItoA( (int)( DIFFDAYS ) )  ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 1284;
                    TIMEDIFF  .UpdateValue ( Crestron.Logos.SplusLibrary.Functions.ItoA( (int)( DIFFDAYS ) )  ) ; 
                    }
                
                __context__.SourceCodeLine = 1289;
                // Hours are padded the same way and joined with a colon, so 3 hours becomes ":03".
                if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt (DIFFHOURS < 10))  ) ) 
                    { 
                    __context__.SourceCodeLine = 1291;
                    TIMEDIFF  .UpdateValue ( TIMEDIFF + ":0" + Crestron.Logos.SplusLibrary.Functions.ItoA( (int)( DIFFHOURS ) )  ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 1295;
                    TIMEDIFF  .UpdateValue ( TIMEDIFF + ":" + Crestron.Logos.SplusLibrary.Functions.ItoA( (int)( DIFFHOURS ) )  ) ; 
                    }
                
                } 
            
            else 
                {
                __context__.SourceCodeLine = 1298;
                // Format 2 keeps every hour in a single field: the example gives "27:30", and
                // spans of 100 hours or more give three hour digits.
                if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt (IFORMAT == 2))  ) ) 
                    { 
                    __context__.SourceCodeLine = 1301;
                    // An hour count below 10 is padded to two characters, so a 45-minute span
                    // starts "00".
                    if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt (DIFFHOURS < 10))  ) ) 
                        { 
                        __context__.SourceCodeLine = 1303;
                        TIMEDIFF  .UpdateValue ( "0" + Crestron.Logos.SplusLibrary.Functions.ItoA( (int)( DIFFHOURS ) )  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 1307;
                        TIMEDIFF  .UpdateValue ( Crestron.Logos.SplusLibrary.Functions.ItoA( (int)( DIFFHOURS ) )  ) ; 
                        }
                    
                    }
                
                }
            
            __context__.SourceCodeLine = 1312;
            // Every format ends with the minutes, appended after a colon and padded to two digits,
            // so 5 minutes becomes ":05".
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt (DIFFMINS < 10))  ) ) 
                { 
                __context__.SourceCodeLine = 1314;
                TIMEDIFF  .UpdateValue ( TIMEDIFF + ":0" + Crestron.Logos.SplusLibrary.Functions.ItoA( (int)( DIFFMINS ) )  ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 1318;
                TIMEDIFF  .UpdateValue ( TIMEDIFF + ":" + Crestron.Logos.SplusLibrary.Functions.ItoA( (int)( DIFFMINS ) )  ) ; 
                }
            
            __context__.SourceCodeLine = 1321;
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                {
                __context__.SourceCodeLine = 1322;
                Trace( "    TimeDiff:{0}\r\n", TIMEDIFF ) ; 
                }
            
            __context__.SourceCodeLine = 1325;
            return ( TIMEDIFF ) ; 
            
            }
            
        /// <summary>
        /// Turns a TIMEDIFF result into words by counting its colons: one colon means "HH:MM", two
        /// mean "DD:HH:MM", and any other count returns an empty string. Fields are read by
        /// position from the left and right ends, so each must be exactly two characters. Leading
        /// zero fields are dropped, so "00:25" gives "25 Min", "01:05" gives "1 Hr 5 Min" and
        /// "01:03:30" gives "1 Day 3 Hr 30 Min".
        /// </summary>
        private CrestronString FORMATTIMEDIFF( Crestron.Logos.SplusObjects.SplusExecutionContext __context__, Crestron.Logos.SplusObjects.CrestronString SDATA ) 
            { 
            CrestronString FMTSTRING;
            // Twenty-five characters fit the longest phrase two-digit fields can give, such as "99
            // Day 23 Hr 59 Min".
            FMTSTRING  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 25, this );
            
            ushort I = 0;
            
            ushort STRINGLEN = 0;
            
            ushort COLONCOUNT = 0;
            
            ushort DAYS = 0;
            
            ushort HOURS = 0;
            
            ushort MINUTES = 0;
            
            
            __context__.SourceCodeLine = 1340;
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                {
                __context__.SourceCodeLine = 1342;
                Trace( "\r\n** FormatTimeDiff **\r\n") ; 
                __context__.SourceCodeLine = 1343;
                Trace( "  Data:{0}\r\n", SDATA ) ; 
                }
            
            __context__.SourceCodeLine = 1346;
            FMTSTRING  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 1349;
            STRINGLEN = (ushort) ( Crestron.Logos.SplusLibrary.Functions.Length( SDATA ) ) ; 
            __context__.SourceCodeLine = 1350;
            COLONCOUNT = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 1352;
            ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
            ushort __FN_FOREND_VAL__1 = (ushort) ( STRINGLEN ) ;
            int __FN_FORSTEP_VAL__1 = (int)1;
            // Walks every character from position 1 and counts the colons. An empty SDATA skips
            // the loop and leaves the count at 0, so the result stays empty.
            for ( I  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I >= __FN_FORSTART_VAL__1) && (I <= __FN_FOREND_VAL__1) ) : ( (I <= __FN_FORSTART_VAL__1) && (I >= __FN_FOREND_VAL__1) ) ; I  = (ushort)(I + __FN_FORSTEP_VAL__1)) 
                {
                __context__.SourceCodeLine = 1354;
                if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt (Crestron.Logos.SplusLibrary.Functions.Mid( SDATA, (int)( I ), (int)( 1 ) ) == ":"))  ) ) 
                    {
                    __context__.SourceCodeLine = 1356;
                    COLONCOUNT = (ushort) ( (COLONCOUNT + 1) ) ; 
                    }
                
                __context__.SourceCodeLine = 1352;
                } 
            
            __context__.SourceCodeLine = 1360;
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt (COLONCOUNT == 1))  ) ) 
                { 
                __context__.SourceCodeLine = 1364;
                // Hours come from the first two characters and minutes from the last two, so the
                // middle character is never read.
                HOURS = (ushort) ( Crestron.Logos.SplusLibrary.Functions.Atoi( Crestron.Logos.SplusLibrary.Functions.Left( SDATA, (int)( 2 ) ) ) ) ; 
                __context__.SourceCodeLine = 1365;
                MINUTES = (ushort) ( Crestron.Logos.SplusLibrary.Functions.Atoi( Crestron.Logos.SplusLibrary.Functions.Right( SDATA, (int)( 2 ) ) ) ) ; 
                __context__.SourceCodeLine = 1367;
                // With no hours, only the minutes are shown: "00:07" gives "7 Min".
                if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt (HOURS > 0))  ) ) 
                    { 
                    __context__.SourceCodeLine = 1369;
                    FMTSTRING  .UpdateValue ( Crestron.Logos.SplusLibrary.Functions.ItoA( (int)( HOURS ) ) + " Hr " + Crestron.Logos.SplusLibrary.Functions.ItoA( (int)( MINUTES ) ) + " Min"  ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 1373;
                    FMTSTRING  .UpdateValue ( Crestron.Logos.SplusLibrary.Functions.ItoA( (int)( MINUTES ) ) + " Min"  ) ; 
                    }
                
                } 
            
            else 
                {
                __context__.SourceCodeLine = 1376;
                if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt (COLONCOUNT == 2))  ) ) 
                    { 
                    __context__.SourceCodeLine = 1380;
                    // Days come from characters 1-2, hours from characters 4-5 and minutes from
                    // the last two.
                    DAYS = (ushort) ( Crestron.Logos.SplusLibrary.Functions.Atoi( Crestron.Logos.SplusLibrary.Functions.Left( SDATA, (int)( 2 ) ) ) ) ; 
                    __context__.SourceCodeLine = 1381;
                    HOURS = (ushort) ( Crestron.Logos.SplusLibrary.Functions.Atoi( Crestron.Logos.SplusLibrary.Functions.Mid( SDATA, (int)( 4 ), (int)( 2 ) ) ) ) ; 
                    __context__.SourceCodeLine = 1382;
                    MINUTES = (ushort) ( Crestron.Logos.SplusLibrary.Functions.Atoi( Crestron.Logos.SplusLibrary.Functions.Right( SDATA, (int)( 2 ) ) ) ) ; 
                    __context__.SourceCodeLine = 1384;
                    // Once days are present, the hours are shown even when they are 0, so
                    // "01:00:30" gives "1 Day 0 Hr 30 Min".
                    if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt (DAYS > 0))  ) ) 
                        { 
                        __context__.SourceCodeLine = 1386;
                        FMTSTRING  .UpdateValue ( Crestron.Logos.SplusLibrary.Functions.ItoA( (int)( DAYS ) ) + " Day " + Crestron.Logos.SplusLibrary.Functions.ItoA( (int)( HOURS ) ) + " Hr " + Crestron.Logos.SplusLibrary.Functions.ItoA( (int)( MINUTES ) ) + " Min"  ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 1390;
                        if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt (HOURS > 0))  ) ) 
                            { 
                            __context__.SourceCodeLine = 1392;
                            FMTSTRING  .UpdateValue ( Crestron.Logos.SplusLibrary.Functions.ItoA( (int)( HOURS ) ) + " Hr " + Crestron.Logos.SplusLibrary.Functions.ItoA( (int)( MINUTES ) ) + " Min"  ) ; 
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 1396;
                            FMTSTRING  .UpdateValue ( Crestron.Logos.SplusLibrary.Functions.ItoA( (int)( MINUTES ) ) + " Min"  ) ; 
                            }
                        
                        }
                    
                    }
                
                }
            
            __context__.SourceCodeLine = 1401;
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                { 
                __context__.SourceCodeLine = 1403;
                Trace( "  FormattedData:{0}\r\n", FMTSTRING ) ; 
                }
            
            __context__.SourceCodeLine = 1406;
            return ( FMTSTRING ) ; 
            
            }
            
        /// <summary>
        /// Time left until the end of the current meeting (ITYPE 1) or of the started one (ITYPE
        /// 2), in FORMATTIMEDIFF's words, for example "25 Min". Empty when there is no such meeting.
        /// </summary>
        private CrestronString TIMEREMAINING( Crestron.Logos.SplusObjects.SplusExecutionContext __context__, ushort ITYPE ) 
            { 
            CrestronString SREMAINING;
            SREMAINING  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 25, this );
            
            ushort IEVENT = 0;
            
            
            __context__.SourceCodeLine = 1412;
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                {
                __context__.SourceCodeLine = 1414;
                Trace( "\r\n** TimeRemaining **\r\n") ; 
                __context__.SourceCodeLine = 1415;
                Trace( "  Type:{0:d}\r\n", ITYPE ) ; 
                }
            
            // ITYPE 1 picks the current event and ITYPE 2 the started one; any other ITYPE leaves
            // IEVENT at 0.
            __context__.SourceCodeLine = 1418;
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt (ITYPE == 1))  ) ) 
                {
                __context__.SourceCodeLine = 1420;
                IEVENT = (ushort) ( G_ICURRENTEVENTNUM ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 1422;
                if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt (ITYPE == 2))  ) ) 
                    {
                    __context__.SourceCodeLine = 1424;
                    IEVENT = (ushort) ( G_ISTARTEDEVENTNUM ) ; 
                    }
                
                }
            
            __context__.SourceCodeLine = 1428;
            // An index of 0 skips the calculation, so the empty buffer is returned.
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt (IEVENT > 0))  ) ) 
                {
                __context__.SourceCodeLine = 1430;
                // Measures from today's date and the current time to the event's end with format
                // 2. FORMATTIMEDIFF therefore sees "HH:MM" and answers in hours and minutes only,
                // so a span of "01:05" becomes "1 Hr 5 Min".
                SREMAINING  .UpdateValue ( FORMATTIMEDIFF (  __context__ , TIMEDIFF (  __context__ , (ushort)( 2 ) , G_SDATETODAY, G_SCURRENTTIME, MEETINGEVENT[ IEVENT ].ENDDATE, MEETINGEVENT[ IEVENT ].ENDTIME) )  ) ; 
                }
            
            __context__.SourceCodeLine = 1433;
            return ( SREMAINING ) ; 
            
            }
            
        /// <summary>
        /// Length of the current meeting in minutes, from TIMEDIFF's "HH:MM".
        /// </summary>
        private ushort DURATIONMIN( Crestron.Logos.SplusObjects.SplusExecutionContext __context__ ) 
            { 
            __context__.SourceCodeLine = 1440;
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                {
                __context__.SourceCodeLine = 1442;
                Trace( "\r\n** DurationMin **\r\n") ; 
                }
            
            __context__.SourceCodeLine = 1445;
            // Format 2 is used on both sides: TIMEDIFF gives "HH:MM", and TIMETOINTEGER format 2
            // turns it into hours*60+minutes, so "01:30" gives 90. MEETINGEVENT is read at
            // G_ICURRENTEVENTNUM, so that index must point at a filled event.
            return (ushort)( TIMETOINTEGER (  __context__ , TIMEDIFF (  __context__ , (ushort)( 2 ) , MEETINGEVENT[ G_ICURRENTEVENTNUM ].STARTDATE, MEETINGEVENT[ G_ICURRENTEVENTNUM ].STARTTIME, MEETINGEVENT[ G_ICURRENTEVENTNUM ].ENDDATE, MEETINGEVENT[ G_ICURRENTEVENTNUM ].ENDTIME) , (ushort)( 2 ) ) ) ; 
            
            }
            
        /// <summary>
        /// Minutes since the current meeting started, from TIMEDIFF's "HH:MM".
        /// </summary>
        private ushort ELAPSEDTIMEMIN( Crestron.Logos.SplusObjects.SplusExecutionContext __context__ ) 
            { 
            __context__.SourceCodeLine = 1452;
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                {
                __context__.SourceCodeLine = 1454;
                Trace( "\r\n** ElapsedTimeMin **\r\n") ; 
                }
            
            __context__.SourceCodeLine = 1457;
            // Follows the same pattern from the event's start to today's date and the current
            // time, so a meeting that began 45 minutes ago yields "00:45" and then 45. The current
            // time must not be before the start, because TIMEDIFF counts are unsigned.
            return (ushort)( TIMETOINTEGER (  __context__ , TIMEDIFF (  __context__ , (ushort)( 2 ) , MEETINGEVENT[ G_ICURRENTEVENTNUM ].STARTDATE, MEETINGEVENT[ G_ICURRENTEVENTNUM ].STARTTIME, G_SDATETODAY, G_SCURRENTTIME) , (ushort)( 2 ) ) ) ; 
            
            }
            
        /// <summary>
        /// Places the current time on the calendar page that is shown: page CURRENT_PAGE holds
        /// FIELD_QTY half-hour blocks. Before the page the bar graph reads 0, after it full scale,
        /// and within it the share of the page's minutes that have passed.
        /// </summary>
        private void SETCURRENTTIMEBARGRAPHVALUE( Crestron.Logos.SplusObjects.SplusExecutionContext __context__ ) 
            { 
            ushort IFIRSTBLOCK = 0;
            
            ushort ILASTBLOCK = 0;
            
            
            __context__.SourceCodeLine = 1466;
            // Blocks are numbered from 1 across all pages, so page 2 with 8 fields covers blocks 9
            // through 16.
            IFIRSTBLOCK = (ushort) ( (((CURRENT_PAGE  .UshortValue - 1) * FIELD_QTY  .UshortValue) + 1) ) ; 
            __context__.SourceCodeLine = 1467;
            ILASTBLOCK = (ushort) ( (CURRENT_PAGE  .UshortValue * FIELD_QTY  .UshortValue) ) ; 
            __context__.SourceCodeLine = 1469;
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                {
                __context__.SourceCodeLine = 1471;
                Trace( "\r\n** SetCurrentTimeBargraphValue **\r\n") ; 
                __context__.SourceCodeLine = 1472;
                Trace( "  Block:{0:d} Page blocks:{1:d}-{2:d}\r\n", G_ICURRENTTIMEBLOCK, IFIRSTBLOCK, ILASTBLOCK ) ; 
                }
            
            __context__.SourceCodeLine = 1475;
            // When the current time falls before this page, the bar is empty.
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt (G_ICURRENTTIMEBLOCK < IFIRSTBLOCK))  ) ) 
                {
                __context__.SourceCodeLine = 1477;
                CURRENT_TIME_BARGRAPH_VALUE  .Value = (ushort) ( 0 ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 1479;
                if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt (G_ICURRENTTIMEBLOCK > ILASTBLOCK))  ) ) 
                    {
                    __context__.SourceCodeLine = 1481;
                    // When the current time falls after this page, the bar is set to the full
                    // ushort value.
                    CURRENT_TIME_BARGRAPH_VALUE  .Value = (ushort) ( 65535 ) ; 
                    }
                
                else 
                    {
                    // Example: page 2 with 8 blocks starts at minute 240 and spans 240 minutes, so
                    // at minute 300 the bar is 60*65535/240 = 16383. The ushort operands are
                    // promoted to int, so multiplying by 65535 does not overflow before the
                    // divide.
                    __context__.SourceCodeLine = 1485;
                    // Each block is 30 minutes, so the page starts at minute (first block - 1) * 30.
                    CURRENT_TIME_BARGRAPH_VALUE  .Value = (ushort) ( ((G_ICURRENTTIMEMIN - ((IFIRSTBLOCK - 1) * 30)) * 65535) / (FIELD_QTY  .UshortValue * 30) ) ; 
                    }
                
                }
            
            
            }
            
        /// <summary>
        /// With EN_FREEBUSY_ATTRIBUTEDATA on, sends the date and time the room stays free until as
        /// "YYYY-MM-DDTHH:MM:SS". STIME may be "HH:MM" or "HH:MM:SS".
        /// </summary>
        private void SENDFREEBUSYATTRIBUTEDATA( Crestron.Logos.SplusObjects.SplusExecutionContext __context__, Crestron.Logos.SplusObjects.CrestronString SDATE , Crestron.Logos.SplusObjects.CrestronString STIME ) 
            { 
            __context__.SourceCodeLine = 1496;
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                {
                __context__.SourceCodeLine = 1498;
                Trace( "\r\n** SendFreeBusyAttributeData **\r\n") ; 
                __context__.SourceCodeLine = 1499;
                Trace( "  Date:{0} Time:{1}\r\n", SDATE, STIME ) ; 
                }
            
            __context__.SourceCodeLine = 1502;
            // Nothing is sent while EN_FREEBUSY_ATTRIBUTEDATA is off.
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( EN_FREEBUSY_ATTRIBUTEDATA  .Value)  ) ) 
                {
                __context__.SourceCodeLine = 1504;
                // Appending ":00" and keeping eight characters adds seconds to an "HH:MM" time and
                // drops the extra for "HH:MM:SS": "09:30" becomes "09:30:00", and "09:30:15" stays
                // "09:30:15". SDATE is joined as given, so it must already read "YYYY-MM-DD".
                TO_RV_FREEBUSY_ATTRIBUTEDATA__DOLLAR__  .UpdateValue ( SDATE + "T" + Crestron.Logos.SplusLibrary.Functions.Left( STIME + ":00", (int)( 8 ) )  ) ; 
                }
            
            
            }
            
        
    }
}
