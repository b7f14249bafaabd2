/*
 * Parses a meeting-info XML reply by cutting it at each '>' and passing each piece through a small
 * state machine, then publishes the attendee lists to either the current-meeting outputs or the
 * next-reservation outputs, depending on the type and request-type pair. A second routine resets
 * the auto-update event store in slots 1 to 48. A third starts an auto-update run: it raises the
 * active flag, clears that store, saves a date from NEXTDAYDATE, zeroes the stored-schedule flag
 * and count, and raises the need-schedule output. The parser keeps all its state in locals, so
 * every call starts fresh. Its only shared signals are the two request-mode outputs, set to 2
 * while parsing, back to 0 when done, and pulsed to 4 on an error reply. AUTOUPDATESTARTEVENTS
 * calls the clear routine before it raises the need-schedule signal.
 */
using Crestron.Logos.SplusLibrary;

namespace UserModule_RVSE2_SCHEDULE_INTERFACE_WORKDAY_V7_1_
{
    public partial class UserModuleClass_RVSE2_SCHEDULE_INTERFACE_WORKDAY_V7_1_ : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// Walks SDATA one '&gt;'-terminated piece at a time. Only the pairs ITYPE 1 with
        /// IREQUESTTYPE 1 and ITYPE 2 with IREQUESTTYPE 1 write any mode or attendee output. Any
        /// other pair still consumes SDATA but publishes nothing. SDATA is consumed in place
        /// through Functions.Remove, so any text after its last '&gt;' stays in the caller's string
        /// when the method returns.
        /// </summary>
        private void PROCESSMEETINGINFORESPONSE(Crestron.Logos.SplusObjects.SplusExecutionContext __context__, ushort ITYPE, 
            ushort IREQUESTTYPE, Crestron.Logos.SplusObjects.CrestronString SDATA)
        {
            // Parser state: 1 scans top-level tags, 4 collects subject text, and 7 is inside the
            // attendees block. No other value is ever assigned except the initial 0, which is
            // replaced by 1 before the loop starts.
            ushort IXMLSTATE = 0;

            Crestron.Logos.SplusObjects.CrestronString STEMP;
            // STEMP holds the current piece, a text run plus the tag that closes it. The declared
            // capacities of these buffers bound how much each can hold.
            STEMP  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingAscii, 300, this );

            Crestron.Logos.SplusObjects.CrestronString SXMLSTRING;
            // Holds one attendee name after its closing tag has been cut off; it is reused for
            // every attendee.
            SXMLSTRING  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingAscii, 1000, this );

            Crestron.Logos.SplusObjects.CrestronString STIMESTAMPDATE;
            // Date and time are taken from the dtEnd piece. Ten and five characters are exactly
            // the lengths cut from that piece below.
            STIMESTAMPDATE  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingAscii, 10, this );

            Crestron.Logos.SplusObjects.CrestronString STIMESTAMPTIME;
            STIMESTAMPTIME  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingAscii, 5, this );

            Crestron.Logos.SplusObjects.CrestronString SORGANIZERNAME;
            // Organizer name, filled from the piece that ends in the closing organizer tag.
            SORGANIZERNAME  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingAscii, 100, this );

            Crestron.Logos.SplusObjects.CrestronString SSUBJECT;
            // Subject text can span several pieces, so it is built up here and capped at 240
            // characters once the closing tag arrives.
            SSUBJECT  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingAscii, 1500, this );

            // Counts of names appended to each list. Each is capped at 10, and each also decides
            // whether a ';' goes in front of the next name.
            ushort IREQUIRED = 0;
            ushort IOPTIONAL = 0;

            Crestron.Logos.SplusObjects.CrestronString SREQUIREDATTENDEES;
            // The "-1" written at every event start means that no attendees block has been seen
            // for this event. The opening attendees tag replaces it with "", so the end-of-event
            // step publishes the list even when it stays empty.
            SREQUIREDATTENDEES  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingAscii, 2000, this );

            Crestron.Logos.SplusObjects.CrestronString SOPTIONALATTENDEES;
            SOPTIONALATTENDEES  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingAscii, 2000, this );

            // Set to 1 between the opening and closing Required or Optional tags. They decide
            // which list an attendee name joins.
            ushort IINREQUIRED = 0;
            ushort IINOPTIONAL = 0;

            __context__.SourceCodeLine = 8889;
            // Debug tracing runs only while DEBUG_LOGIC is high and does not change the parse.
            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC.Value)  ) ) 
                {
                __context__.SourceCodeLine = 8891;
                Trace( "\r\n** ProcessMeetingInfoResponse **\r\n") ; 
                __context__.SourceCodeLine = 8892;
                Trace( "  iType:{0:d}\r\n", (ushort)ITYPE) ; 
                __context__.SourceCodeLine = 8893;
                Trace( "  iRequestType:{0:d}\r\n", (ushort)IREQUESTTYPE) ; 
                } 
            
            __context__.SourceCodeLine = 8899;
            // Every call starts in the top-level scanning state, so a reply split across two calls
            // is not stitched together.
            IXMLSTATE = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 8902;
            // Find returns 0 when the text is absent. If "<Errors>" appears anywhere in SDATA, the
            // whole parse is skipped, SDATA is left unconsumed, and control goes to the pulse
            // branch at the end.
            if ( Functions.TestForTrue  ( ( Functions.Not( Functions.Find( "<Errors>" , SDATA ) ))  ) ) 
                {
                __context__.SourceCodeLine = 8905;
                // The matching mode output goes to 2 for the length of the parse and back to 0
                // after the loop, so each successful reply gives listeners a 2-then-0 pair on that
                // output.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( ITYPE == 1 ) ) && Functions.TestForTrue ( Functions.BoolToInt( IREQUESTTYPE == 1 ) )))  ) ) 
                    { 
                    __context__.SourceCodeLine = 8906;
                    CURRENT_MEETING_INFO_REQUEST_MODE  .Value = (ushort) ( 2 ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 8907;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( ITYPE == 2 ) ) && Functions.TestForTrue ( Functions.BoolToInt( IREQUESTTYPE == 1 ) )))  ) ) 
                        {
                        __context__.SourceCodeLine = 8908;
                        NEXT_MEETING_INFO_REQUEST_MODE  .Value = (ushort) ( 2 ) ; 
                        }
                    
                    } 
                
                __context__.SourceCodeLine = 8910;
                do 
                    { 
                    __context__.SourceCodeLine = 8912;
                    // Each pass consumes SDATA up to and including the next '>', so STEMP holds a
                    // text run plus the tag that ends it. For example, "Ann</Attendee>" arrives as
                    // one piece, and the loop stops once no '>' is left in SDATA.
                    STEMP  .UpdateValue ( Functions.Remove ( ">" ,  SDATA )  ) ; 
                    __context__.SourceCodeLine = 8915;
                    // Tags are tested in a fixed order and the first match wins. "<Event>" cannot
                    // match a piece holding "</Event>" because of the slash, so the start and end
                    // tests never collide.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( IXMLSTATE == 1 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 8920;
                        // A new event resets all six fields to "-1" so that it never inherits
                        // values from the previous event in the same reply.
                        if ( Functions.TestForTrue  ( ( Functions.Find( "<Event>" , STEMP ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 8922;
                            STIMESTAMPDATE  .UpdateValue ( "-1"  ) ; 
                            __context__.SourceCodeLine = 8923;
                            STIMESTAMPTIME  .UpdateValue ( "-1"  ) ; 
                            __context__.SourceCodeLine = 8924;
                            SORGANIZERNAME  .UpdateValue ( "-1"  ) ; 
                            __context__.SourceCodeLine = 8925;
                            SSUBJECT  .UpdateValue ( "-1"  ) ; 
                            __context__.SourceCodeLine = 8926;
                            SREQUIREDATTENDEES  .UpdateValue ( "-1"  ) ; 
                            __context__.SourceCodeLine = 8927;
                            SOPTIONALATTENDEES  .UpdateValue ( "-1"  ) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 8929;
                            // With several events in one reply, each closing event tag overwrites
                            // the outputs. The last event that had an attendees block therefore
                            // decides what is shown.
                            if ( Functions.TestForTrue  ( ( Functions.Find( "</Event>" , STEMP ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 8934;
                                // The pair test is repeated here because the end-of-event step
                                // writes to a different set of outputs for each pair.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( ITYPE == 1 ) ) && Functions.TestForTrue ( Functions.BoolToInt( IREQUESTTYPE == 1 ) )))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 8938;
                                    // A list still at "-1" means no attendees block was seen for
                                    // this event, so the output keeps whatever value it already
                                    // had.
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( SREQUIREDATTENDEES != "-1" ))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 8941;
                                        // Lists over 255 characters become their first 250 plus "
                                        // ...", which is 254 characters. For example, a
                                        // 300-character list shrinks to 254, while one of exactly
                                        // 255 passes unchanged.
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Length( SREQUIREDATTENDEES ) > 255 ))  ) ) 
                                            {
                                            __context__.SourceCodeLine = 8944;
                                            CURRENT_MEETING_REQUIRED_ATTENDEES__DOLLAR__  .UpdateValue ( Functions.Left ( SREQUIREDATTENDEES ,  (int) ( 250 ) ) + " ..."  ) ; 
                                            }
                                        
                                        else 
                                            { 
                                            __context__.SourceCodeLine = 8948;
                                            CURRENT_MEETING_REQUIRED_ATTENDEES__DOLLAR__  .UpdateValue ( SREQUIREDATTENDEES  ) ; 
                                            } 
                                        
                                        } 
                                    
                                    __context__.SourceCodeLine = 8953;
                                    // The optional list follows the same rules as the required
                                    // list: the "-1" skip, the 255 limit and the 250-plus-" ..."
                                    // cut.
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( SOPTIONALATTENDEES != "-1" ))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 8956;
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Length( SOPTIONALATTENDEES ) > 255 ))  ) ) 
                                            {
                                            __context__.SourceCodeLine = 8959;
                                            CURRENT_MEETING_OPTIONAL_ATTENDEES__DOLLAR__  .UpdateValue ( Functions.Left ( SOPTIONALATTENDEES ,  (int) ( 250 ) ) + " ..."  ) ; 
                                            }
                                        
                                        else 
                                            { 
                                            __context__.SourceCodeLine = 8963;
                                            CURRENT_MEETING_OPTIONAL_ATTENDEES__DOLLAR__  .UpdateValue ( SOPTIONALATTENDEES  ) ; 
                                            } 
                                        
                                        } 
                                    
                                    } 
                                
                                else 
                                    { 
                                    __context__.SourceCodeLine = 8967;
                                    // Mirrors the current-meeting block but writes to the
                                    // next-reservation outputs for ITYPE 2.
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( ITYPE == 2 ) ) && Functions.TestForTrue ( Functions.BoolToInt( IREQUESTTYPE == 1 ) )))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 8972;
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( SREQUIREDATTENDEES != "-1" ))  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 8975;
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Length( SREQUIREDATTENDEES ) > 255 ))  ) ) 
                                                {
                                                __context__.SourceCodeLine = 8978;
                                                NEXT_RESERVATION_REQUIRED_ATTENDEES__DOLLAR__  .UpdateValue ( Functions.Left ( SREQUIREDATTENDEES ,  (int) ( 250 ) ) + " ..."  ) ; 
                                                }
                                            
                                            else 
                                                { 
                                                __context__.SourceCodeLine = 8982;
                                                NEXT_RESERVATION_REQUIRED_ATTENDEES__DOLLAR__  .UpdateValue ( SREQUIREDATTENDEES  ) ; 
                                                } 
                                            
                                            } 
                                        
                                        __context__.SourceCodeLine = 8987;
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( SOPTIONALATTENDEES != "-1" ))  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 8990;
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Length( SOPTIONALATTENDEES ) > 255 ))  ) ) 
                                                {
                                                __context__.SourceCodeLine = 8993;
                                                NEXT_RESERVATION_OPTIONAL_ATTENDEES__DOLLAR__  .UpdateValue ( Functions.Left ( SOPTIONALATTENDEES ,  (int) ( 250 ) ) + " ..."  ) ; 
                                                }
                                            
                                            else 
                                                { 
                                                __context__.SourceCodeLine = 8997;
                                                NEXT_RESERVATION_OPTIONAL_ATTENDEES__DOLLAR__  .UpdateValue ( SOPTIONALATTENDEES  ) ; 
                                                } 
                                            
                                            } 
                                        
                                        } 
                                    
                                    } 
                                
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 9002;
                                // The date is the first ten characters of the piece, and the time
                                // is the five characters starting at position 12, skipping
                                // position 11. This relies on the value beginning at the very
                                // first character of the piece.
                                if ( Functions.TestForTrue  ( ( Functions.Find( "</dtEnd>" , STEMP ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 9005;
                                    STIMESTAMPDATE  .UpdateValue ( Functions.Left ( STEMP ,  (int) ( 10 ) )  ) ; 
                                    __context__.SourceCodeLine = 9008;
                                    STIMESTAMPTIME  .UpdateValue ( Functions.Mid ( STEMP ,  (int) ( 12 ) ,  (int) ( 5 ) )  ) ; 
                                    } 
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 9010;
                                    // The opening organizer tag ended the previous piece, so this
                                    // piece holds just the name followed by its closing tag.
                                    if ( Functions.TestForTrue  ( ( Functions.Find( "</Organizer>" , STEMP ))  ) ) 
                                        {
                                        __context__.SourceCodeLine = 9012;
                                        // "</Organizer>" is 12 characters long, so Length minus 12
                                        // strips exactly that tag. For example, "Ann</Organizer>"
                                        // (15 characters) keeps its first 3 characters, "Ann".
                                        SORGANIZERNAME  .UpdateValue ( Functions.Left ( STEMP ,  (int) ( (Functions.Length( STEMP ) - 12) ) )  ) ; 
                                        }
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 9014;
                                        // The subject text arrives in later pieces, so this only
                                        // switches to state 4. The pieces that follow are gathered
                                        // by the state-4 branch.
                                        if ( Functions.TestForTrue  ( ( Functions.Find( "<Subject>" , STEMP ))  ) ) 
                                            {
                                            __context__.SourceCodeLine = 9016;
                                            IXMLSTATE = (ushort) ( 4 ) ; 
                                            }
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 9018;
                                            // Entering the attendees block resets both counters
                                            // and both flags and clears both lists. The lists then
                                            // hold "" instead of "-1", which marks the block as
                                            // seen.
                                            if ( Functions.TestForTrue  ( ( Functions.Find( "<Attendees>" , STEMP ))  ) ) 
                                                { 
                                                __context__.SourceCodeLine = 9020;
                                                IXMLSTATE = (ushort) ( 7 ) ; 
                                                __context__.SourceCodeLine = 9023;
                                                IREQUIRED = (ushort) ( 0 ) ; 
                                                __context__.SourceCodeLine = 9024;
                                                IOPTIONAL = (ushort) ( 0 ) ; 
                                                __context__.SourceCodeLine = 9026;
                                                IINREQUIRED = (ushort) ( 0 ) ; 
                                                __context__.SourceCodeLine = 9027;
                                                IINOPTIONAL = (ushort) ( 0 ) ; 
                                                __context__.SourceCodeLine = 9029;
                                                SREQUIREDATTENDEES  .UpdateValue ( ""  ) ; 
                                                __context__.SourceCodeLine = 9030;
                                                SOPTIONALATTENDEES  .UpdateValue ( ""  ) ; 
                                                } 
                                            
                                            } 
                                        
                                        }
                                    
                                    }
                                
                                } 
                            
                            } 
                        
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 9033;
                        // Inside the attendees block, section tags and attendee names are told
                        // apart by testing the pieces in order. The closing block tag is tested
                        // first.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( IXMLSTATE == 7 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 9035;
                            // Closing the attendees block returns to top-level scanning, so a
                            // later closing event tag is recognised again.
                            if ( Functions.TestForTrue  ( ( Functions.Find( "</Attendees>" , STEMP ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 9037;
                                IXMLSTATE = (ushort) ( 1 ) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 9041;
                                // Opening and closing Required or Optional tags only toggle the
                                // flags. The names themselves come in separate pieces.
                                if ( Functions.TestForTrue  ( ( Functions.Find( "<Required>" , STEMP ))  ) ) 
                                    {
                                    __context__.SourceCodeLine = 9043;
                                    IINREQUIRED = (ushort) ( 1 ) ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 9045;
                                    if ( Functions.TestForTrue  ( ( Functions.Find( "</Required>" , STEMP ))  ) ) 
                                        {
                                        __context__.SourceCodeLine = 9047;
                                        IINREQUIRED = (ushort) ( 0 ) ; 
                                        }
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 9049;
                                        if ( Functions.TestForTrue  ( ( Functions.Find( "<Optional>" , STEMP ))  ) ) 
                                            {
                                            __context__.SourceCodeLine = 9051;
                                            IINOPTIONAL = (ushort) ( 1 ) ; 
                                            }
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 9053;
                                            if ( Functions.TestForTrue  ( ( Functions.Find( "</Optional>" , STEMP ))  ) ) 
                                                {
                                                __context__.SourceCodeLine = 9055;
                                                IINOPTIONAL = (ushort) ( 0 ) ; 
                                                }
                                            
                                            else 
                                                {
                                                __context__.SourceCodeLine = 9057;
                                                // "</Attendee>" is 11 characters long. For example,
                                                // "Bob</Attendee>" (14 characters) becomes "Bob".
                                                if ( Functions.TestForTrue  ( ( Functions.Find( "</Attendee>" , STEMP ))  ) ) 
                                                    {
                                                    __context__.SourceCodeLine = 9059;
                                                    SXMLSTRING  .UpdateValue ( Functions.Left ( STEMP ,  (int) ( (Functions.Length( STEMP ) - 11) ) )  ) ; 
                                                    __context__.SourceCodeLine = 9062;
                                                    // An empty name, where the piece was only the
                                                    // closing tag, adds nothing and does not count
                                                    // toward the cap of ten.
                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Length( SXMLSTRING ) > 0 ))  ) ) 
                                                        { 
                                                        __context__.SourceCodeLine = 9067;
                                                        // Names containing "Conf Room" anywhere are left out
                                                        // and do not count toward the cap of ten.
                                                        if ( Functions.TestForTrue  ( ( Functions.Not( Functions.Find( "Conf Room" , SXMLSTRING ) ))  ) ) 
                                                            { 
                                                            __context__.SourceCodeLine = 9070;
                                                            // The required flag is tested first, so if both
                                                            // flags are 1 the name goes to the required list
                                                            // only.
                                                            if ( Functions.TestForTrue  ( ( IINREQUIRED)  ) ) 
                                                                { 
                                                                __context__.SourceCodeLine = 9074;
                                                                // At most ten names are kept, and the eleventh and
                                                                // later are dropped. The first name goes in without
                                                                // a separator and later ones with ';', so Ann, Bob
                                                                // and Cy give "Ann;Bob;Cy".
                                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( IREQUIRED < 10 ))  ) ) 
                                                                    {
                                                                    __context__.SourceCodeLine = 9076;
                                                                    IREQUIRED = (ushort) ( (IREQUIRED + 1) ) ; 
                                                                    __context__.SourceCodeLine = 9078;
                                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( IREQUIRED > 1 ))  ) ) 
                                                                        {
                                                                        __context__.SourceCodeLine = 9080;
                                                                        SREQUIREDATTENDEES  .UpdateValue ( SREQUIREDATTENDEES + ";" + SXMLSTRING  ) ; 
                                                                        }
                                                                    
                                                                    else 
                                                                        { 
                                                                        __context__.SourceCodeLine = 9084;
                                                                        SREQUIREDATTENDEES  .UpdateValue ( SREQUIREDATTENDEES + SXMLSTRING  ) ; 
                                                                        } 
                                                                    
                                                                    }
                                                                
                                                                } 
                                                            
                                                            else 
                                                                { 
                                                                __context__.SourceCodeLine = 9088;
                                                                // The optional list is built the same way: up to ten
                                                                // names, joined by ';' after the first one.
                                                                if ( Functions.TestForTrue  ( ( IINOPTIONAL)  ) ) 
                                                                    { 
                                                                    __context__.SourceCodeLine = 9092;
                                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( IOPTIONAL < 10 ))  ) ) 
                                                                        {
                                                                        __context__.SourceCodeLine = 9094;
                                                                        IOPTIONAL = (ushort) ( (IOPTIONAL + 1) ) ; 
                                                                        __context__.SourceCodeLine = 9096;
                                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( IOPTIONAL > 1 ))  ) ) 
                                                                            {
                                                                            __context__.SourceCodeLine = 9098;
                                                                            SOPTIONALATTENDEES  .UpdateValue ( SOPTIONALATTENDEES + ";" + SXMLSTRING  ) ; 
                                                                            }
                                                                        
                                                                        else 
                                                                            { 
                                                                            __context__.SourceCodeLine = 9102;
                                                                            SOPTIONALATTENDEES  .UpdateValue ( SOPTIONALATTENDEES + SXMLSTRING  ) ; 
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
                            __context__.SourceCodeLine = 9111;
                            // State 4 gathers subject text. Any '>' inside the subject splits it
                            // into several pieces, and all of them pass through here.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( IXMLSTATE == 4 ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 9113;
                                // "</Subject>" is 10 characters long and is trimmed from the last
                                // piece. For example, pieces "a >" and " b</Subject>" rebuild "a >
                                // b".
                                if ( Functions.TestForTrue  ( ( Functions.Find( "</Subject>" , STEMP ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 9117;
                                    SSUBJECT  .UpdateValue ( SSUBJECT + Functions.Left ( STEMP ,  (int) ( (Functions.Length( STEMP ) - 10) ) )  ) ; 
                                    __context__.SourceCodeLine = 9119;
                                    // The subject is capped at 240 characters after assembly, so a
                                    // 300-character subject keeps its first 240.
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Length( SSUBJECT ) > 240 ))  ) ) 
                                        {
                                        __context__.SourceCodeLine = 9120;
                                        SSUBJECT  .UpdateValue ( Functions.Left ( SSUBJECT ,  (int) ( 240 ) )  ) ; 
                                        }
                                    
                                    __context__.SourceCodeLine = 9122;
                                    // Back to top-level scanning so that the following tags are
                                    // matched again.
                                    IXMLSTATE = (ushort) ( 1 ) ; 
                                    } 
                                
                                else 
                                    { 
                                    __context__.SourceCodeLine = 9127;
                                    // Middle pieces are appended whole, including the '>' that
                                    // ended them, because that '>' belonged to the subject text.
                                    SSUBJECT  .UpdateValue ( SSUBJECT + STEMP  ) ; 
                                    } 
                                
                                } 
                            
                            }
                        
                        } 
                    
                    } 
                while (!( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( ">" , SDATA ) == 0 ))  ) )); 
                __context__.SourceCodeLine = 9133;
                // After the loop, the mode set to 2 at the start returns to 0. Pairs other than
                // the two handled ones leave both modes untouched.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( ITYPE == 1 ) ) && Functions.TestForTrue ( Functions.BoolToInt( IREQUESTTYPE == 1 ) )))  ) ) 
                    {
                    __context__.SourceCodeLine = 9134;
                    CURRENT_MEETING_INFO_REQUEST_MODE  .Value = (ushort) ( 0 ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 9135;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( ITYPE == 2 ) ) && Functions.TestForTrue ( Functions.BoolToInt( IREQUESTTYPE == 1 ) )))  ) ) 
                        {
                        __context__.SourceCodeLine = 9136;
                        NEXT_MEETING_INFO_REQUEST_MODE  .Value = (ushort) ( 0 ) ; 
                        }
                    
                    } 
                
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 9142;
                // An error reply writes no attendee output. Only the two handled pairs pulse their
                // mode, and any other pair does nothing.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( ITYPE == 1 ) ) && Functions.TestForTrue ( Functions.BoolToInt( IREQUESTTYPE == 1 ) )))  ) ) 
                    { 
                    __context__.SourceCodeLine = 9144;
                    // On error, mode 4 is pulsed and then set straight back to 0 so that listeners
                    // see a change. The next-meeting branch does the same.
                    CURRENT_MEETING_INFO_REQUEST_MODE  .Value = (ushort) ( 4 ) ; 
                    __context__.SourceCodeLine = 9145;
                    CURRENT_MEETING_INFO_REQUEST_MODE  .Value = (ushort) ( 0 ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 9147;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( ITYPE == 2 ) ) && Functions.TestForTrue ( Functions.BoolToInt( IREQUESTTYPE == 1 ) )))  ) ) 
                        { 
                        __context__.SourceCodeLine = 9149;
                        NEXT_MEETING_INFO_REQUEST_MODE  .Value = (ushort) ( 4 ) ; 
                        __context__.SourceCodeLine = 9150;
                        NEXT_MEETING_INFO_REQUEST_MODE  .Value = (ushort) ( 0 ) ; 
                        }
                    
                    } 
                
                } 
            
        }
        
        /// <summary>
        /// Resets every field of slots 1 to 48 of AUTOUPDATEMEETINGEVENT. Numeric fields go to 0
        /// and string fields to "". It touches no other state.
        /// </summary>
        private void CLEARAUTOUPDATEDATA(Crestron.Logos.SplusObjects.SplusExecutionContext __context__)
        {
            ushort I = 0;

            
            __context__.SourceCodeLine = 9159;
            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC.Value)  ) ) 
                {
                __context__.SourceCodeLine = 9161;
                Trace( "\r\n** ClearAutoUpdateData **\r\n") ; 
                }
            
            __context__.SourceCodeLine = 9164;
            ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
            ushort __FN_FOREND_VAL__1 = (ushort) ( 48 ) ; 
            int __FN_FORSTEP_VAL__1 = (int)1; 
            for (I  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I  >= __FN_FORSTART_VAL__1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= __FN_FORSTART_VAL__1) && (I  >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1) 
                { 
                __context__.SourceCodeLine = 9167;
                // Each of the fourteen fields is reset one by one, so a slot cannot keep stale
                // data from an earlier run.
                AUTOUPDATEMEETINGEVENT [ I ] . STARTBLOCK = 0 ; 
                __context__.SourceCodeLine = 9168;
                AUTOUPDATEMEETINGEVENT [ I ] . ENDBLOCK = 0 ; 
                __context__.SourceCodeLine = 9169;
                AUTOUPDATEMEETINGEVENT [ I ] . STARTDATE  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 9170;
                AUTOUPDATEMEETINGEVENT [ I ] . ENDDATE  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 9171;
                AUTOUPDATEMEETINGEVENT [ I ] . STARTTIME  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 9172;
                AUTOUPDATEMEETINGEVENT [ I ] . ENDTIME  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 9173;
                AUTOUPDATEMEETINGEVENT [ I ] . MEETINGID  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 9174;
                AUTOUPDATEMEETINGEVENT [ I ] . RVMEETINGID  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 9175;
                AUTOUPDATEMEETINGEVENT [ I ] . INSTANCEID  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 9176;
                AUTOUPDATEMEETINGEVENT [ I ] . SUBJECT  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 9177;
                AUTOUPDATEMEETINGEVENT [ I ] . ISPRIVATE = 0 ; 
                __context__.SourceCodeLine = 9178;
                AUTOUPDATEMEETINGEVENT [ I ] . ISEXCHANGEPRIVATE = 0 ; 
                __context__.SourceCodeLine = 9179;
                AUTOUPDATEMEETINGEVENT [ I ] . ORGANIZER  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 9180;
                AUTOUPDATEMEETINGEVENT [ I ] . RECURRING = 0 ; 
                __context__.SourceCodeLine = 9164;
                } 
            
            
        }
        
        /// <summary>
        /// Prepares for an auto-update run. It clears the old stored events and counters before the
        /// need-schedule output is raised, so whatever reacts to that output starts from an empty
        /// store.
        /// </summary>
        private void AUTOUPDATESTARTEVENTS(Crestron.Logos.SplusObjects.SplusExecutionContext __context__)
        {
            __context__.SourceCodeLine = 9187;
            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC.Value)  ) ) 
                {
                __context__.SourceCodeLine = 9189;
                Trace( "\r\n** AutoUpdateStartEvents **\r\n") ; 
                }
            
            __context__.SourceCodeLine = 9195;
            // The active flag is raised before any clearing, so the run is marked as in progress
            // while its data is reset.
            AUTO_UPDATE_PROCESS_ACTIVE  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 9197;
            // The event store is cleared before the date and the counters are set up.
            CLEARAUTOUPDATEDATA (  __context__  ) ; 
            __context__.SourceCodeLine = 9199;
            // The date passed to NEXTDAYDATE is G_SDATETODAY with the argument "1", and its result
            // is saved in G_SAUTOUPDATEDATE for the run.
            G_SAUTOUPDATEDATE  .UpdateValue ( NEXTDAYDATE (  __context__ , G_SDATETODAY, ( Crestron.Logos.SplusObjects.CrestronString ) "1")  ) ; 
            __context__.SourceCodeLine = 9203;
            // The stored-schedule flag and the stored-event count go back to 0, so the run begins
            // with nothing recorded.
            G_BHAVEAUTOUPDATESCHEDULE = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 9204;
            G_IAUTOUPDATESTOREDEVENTCOUNT = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 9206;
            // The need-schedule output is raised last, after every reset above has finished.
            AUTO_UPDATE_NEED_SCHED  .Value = (ushort) ( 1 ) ; 
            
        }
        
    }
}
