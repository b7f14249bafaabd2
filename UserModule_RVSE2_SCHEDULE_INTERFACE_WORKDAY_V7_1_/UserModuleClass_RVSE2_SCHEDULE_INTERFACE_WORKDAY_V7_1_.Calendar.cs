/*
 * Draws stored meeting events onto a fixed grid of numbered time blocks, and keeps three
 * reserve-now slots with their labels. UPDATECALENDAR walks MEETINGEVENT from index 1 to
 * G_ISTOREDEVENTCOUNT. For each event it blanks the blocks left empty since the previous event
 * through CLEARCALENDAR, and builds the display text according to PRIVACY_LEVEL. It then writes a
 * mode code, the owning event index and text into every block the event covers, handing
 * multi-block text that is too long to WRAPBLOCKTEXT. After the loop it clears the blocks past the
 * last event and pulses SCHEDULE_UPDATED. The reserve-now helpers send a duration label or a
 * start/end date-time record to the 30, 60 or 90 slot named by MAX_TIME.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;
using Crestron.SimplSharp.CrestronIO;

namespace UserModule_RVSE2_SCHEDULE_INTERFACE_WORKDAY_V7_1_
{
    public partial class UserModuleClass_RVSE2_SCHEDULE_INTERFACE_WORKDAY_V7_1_ : SplusObject
    {
        /// <summary>
        /// Rebuilds the whole block grid from the stored events in one pass. Every block from 1 to
        /// 48 ends up either written by an event or passed to CLEARCALENDAR, so no text from an
        /// earlier schedule survives. Blank ranges are measured from the previous event in array
        /// order, which means the layout depends on MEETINGEVENT holding events sorted by start
        /// block without overlaps.
        /// </summary>
        private void UPDATECALENDAR( SplusExecutionContext __context__ )
        {

            // Per-event working copies of the organizer and subject. They are refreshed at the top
            // of every loop pass before DATA is built from them.
            CrestronString CURRENT_ORGANIZER_NAME; CrestronString CURRENT_SUBJECT;
            CURRENT_ORGANIZER_NAME  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 100, this ); 
            CURRENT_SUBJECT  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 255, this ); 
            
             ushort I = 0;
            
            ushort J = 0;
            
            ushort ISPRIVATEEVENT = 0;
            
            ushort IEVENTSTARTBLOCK = 0;
            
            ushort IEVENTENDBLOCK = 0;
            
            ushort IPREVSTARTBLOCK = 0;
            
            ushort IPREVENDBLOCK = 0;
            
            ushort IEVENTSPAN = 0;
            
            ushort IEVENTCOUNT = 0;
            
            // End block of the last event drawn. It stays 0 until the first event is processed,
            // and that 0 is what the gap and tail clearing logic tests for "no event yet".
            ushort IPREVENTBLOCK = 0;
            
            // Set for the current event when its text is longer than COLUMN_WIDTH and it covers
            // two or more blocks. In that case the text is split across blocks by WRAPBLOCKTEXT
            // instead of being written to the first block only.
            ushort ISWRAPTEXT = 0;
            
            // Holds the display text for the current event. It is declared once outside the loop,
            // so a PRIVACY_LEVEL that matches none of the branches below leaves it holding the
            // previous event's text.
            CrestronString DATA;
            DATA  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 500, this ); 
            
            
            __context__.SourceCodeLine = 5055;
            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC .Value)  ) ) 
                { 
                __context__.SourceCodeLine = 5057;
                Trace( "\r\n** UpdateCalendar **\r\n") ; 
                } 
            
            __context__.SourceCodeLine = 5061;
            // Works on a local copy of the stored count so the loop bound is fixed for this pass.
            IEVENTCOUNT = (ushort) ( G_ISTOREDEVENTCOUNT ) ; 
            __context__.SourceCodeLine = 5062;
            IPREVENTBLOCK = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 5064;
            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC .Value)  ) ) 
                { 
                __context__.SourceCodeLine = 5066;
                Trace( "  EventCount:{0:d}\r\n", (ushort)IEVENTCOUNT) ; 
                } 
            
            __context__.SourceCodeLine = 5070;
            // With no stored events the loop is skipped and IPREVENTBLOCK stays 0, so the tail
            // step below clears the full range 1 to 48.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( IEVENTCOUNT > 0 ))  ) ) 
                {
                __context__.SourceCodeLine = 5074;
                ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
                ushort __FN_FOREND_VAL__1 = (ushort)IEVENTCOUNT; 
                int __FN_FORSTEP_VAL__1 = (int)1; 
                // One-based walk over MEETINGEVENT; with a count of 3 the loop visits indexes 1, 2
                // and 3. The step is always +1, so only the first half of the generated condition
                // ever applies.
                for ( I  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I  >= __FN_FORSTART_VAL__1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= __FN_FORSTART_VAL__1) && (I  >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1) 
                    { 
                    __context__.SourceCodeLine = 5076;
                    // Per-event state is reset at the start of every pass so nothing carries over
                    // from the previous event except DATA and the previous-block trackers.
                    IEVENTSTARTBLOCK = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 5077;
                    IEVENTENDBLOCK = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 5078;
                    ISPRIVATEEVENT = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 5079;
                    __context__.SourceCodeLine = 5080;
                    ISWRAPTEXT = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 5084;
                    // An event with a blank organizer is shown as "Unknown" rather than as empty
                    // brackets in the "[organizer] subject" text.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( MEETINGEVENT[ I ].ORGANIZER ) > 0 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 5085;
                        CURRENT_ORGANIZER_NAME .UpdateValue ( MEETINGEVENT [ I ] . ORGANIZER  ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 5087;
                        CURRENT_ORGANIZER_NAME . UpdateValue ( "Unknown"  ) ; 
                        }
                    
                    __context__.SourceCodeLine = 5089;
                    CURRENT_SUBJECT . UpdateValue ( MEETINGEVENT [ I ] . SUBJECT  ) ; 
                    __context__.SourceCodeLine = 5091;
                    IEVENTSTARTBLOCK = (ushort) ( MEETINGEVENT[ I ].STARTBLOCK ) ; 
                    __context__.SourceCodeLine = 5092;
                    IEVENTENDBLOCK = (ushort) ( MEETINGEVENT[ I ].ENDBLOCK ) ; 
                    __context__.SourceCodeLine = 5094;
                    // The event counts as private if either of its two private flags equals
                    // exactly 1. Any other value, including 2, is treated as not private.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ( Functions.TestForTrue  ( ( Functions.BoolToInt( MEETINGEVENT[ I ].ISPRIVATE == 1 ))  ) ) || ( Functions.TestForTrue  ( ( Functions.BoolToInt( MEETINGEVENT[ I ].ISEXCHANGEPRIVATE == 1 ))  ) ) ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 5095;
                        ISPRIVATEEVENT = (ushort) ( 1 ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 5097;
                        ISPRIVATEEVENT = (ushort) ( 0 ) ; 
                        }
                    
                    __context__.SourceCodeLine = 5100;
                    // Span is the number of blocks the event covers, counting both ends. For
                    // example, start 10 and end 12 give (12 - 10) + 1 = 3, while start equal to
                    // end gives 1.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( IEVENTSTARTBLOCK == IEVENTENDBLOCK ))  ) ) 
                        {
                        __context__.SourceCodeLine = 5102;
                        IEVENTSPAN = (ushort) ( 1 ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 5107;
                        IEVENTSPAN = (ushort) ( (IEVENTENDBLOCK - IEVENTSTARTBLOCK) + 1 ) ; 
                        }
                    
                    __context__.SourceCodeLine = 5110;
                    if ( Functions.TestForTrue  ( ( DEBUG_LOGIC .Value)  ) ) 
                        { 
                        __context__.SourceCodeLine = 5112;
                        Trace( "  Event:{0:d}\r\n", (ushort)I) ; 
                        __context__.SourceCodeLine = 5113;
                        Trace( "  Span:{0:d}\r\n", (ushort)IEVENTSPAN) ; 
                        } 
                    
                    __context__.SourceCodeLine = 5117;
                    // Clears the blank gap before this event. If the previous event ended at block
                    // 4 and this one starts at 8, then 8 > 5 and blocks 5 to 7 are cleared. A
                    // start of 5 is adjacent to the previous event, so nothing is cleared.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( IEVENTSTARTBLOCK > IPREVENTBLOCK + 1 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 5119;
                        // For the first event the gap runs from block 1. A first event starting at
                        // block 3 clears blocks 1 and 2, while one starting at block 1 fails the
                        // test above and clears nothing.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( IPREVENTBLOCK == 0 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 5124;
                            CLEARCALENDAR (  __context__ , (ushort)( 1 ), (ushort)( (IEVENTSTARTBLOCK - 1) )) ; 
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 5131;
                            CLEARCALENDAR (  __context__ , (ushort)( (IPREVENTBLOCK + 1) ), (ushort)( (IEVENTSTARTBLOCK - 1) )) ; 
                            } 
                        
                        } 
                    
                    __context__.SourceCodeLine = 5136;
                    // PRIVACY_LEVEL 0 shows full details for ordinary events as "[organizer]
                    // subject" and shows only "Private" for private ones.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PRIVACY_LEVEL  .UshortValue == 0 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 5140;
                        if ( Functions.TestForTrue  ( ( ISPRIVATEEVENT)  ) ) 
                            { 
                            __context__.SourceCodeLine = 5142;
                            DATA  .UpdateValue ( "Private"  ) ; 
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 5146;
                            DATA  .UpdateValue ( "[" + CURRENT_ORGANIZER_NAME + "] " + CURRENT_SUBJECT  ) ; 
                            } 
                        
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 5149;
                        // PRIVACY_LEVEL 1 keeps the organizer but hides every subject, giving
                        // "[organizer] Private"; private events still show only "Private".
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PRIVACY_LEVEL  .UshortValue == 1 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 5154;
                            if ( Functions.TestForTrue  ( ( ISPRIVATEEVENT)  ) ) 
                                { 
                                __context__.SourceCodeLine = 5156;
                                DATA  .UpdateValue ( "Private"  ) ; 
                                } 
                            
                            else 
                                { 
                                __context__.SourceCodeLine = 5160;
                                DATA  .UpdateValue ( "[" + CURRENT_ORGANIZER_NAME + "] " + "Private"  ) ; 
                                } 
                            
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 5163;
                            // PRIVACY_LEVEL 2 hides everything and shows "Private" for every
                            // event. Any level above 2 writes no new text.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PRIVACY_LEVEL  .UshortValue == 2 ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 5167;
                                DATA  .UpdateValue ( "Private"  ) ; 
                                } 
                            
                            }
                        
                        }
                    
                    __context__.SourceCodeLine = 5173;
                    // Stores this event's end block as the reference for the next event's gap
                    // check and for the tail clearing after the loop.
                    IPREVENTBLOCK = (ushort) ( IEVENTENDBLOCK ) ; 
                    __context__.SourceCodeLine = 5175;
                    IPREVSTARTBLOCK = (ushort) ( IEVENTSTARTBLOCK ) ; 
                    __context__.SourceCodeLine = 5176;
                    IPREVENDBLOCK = (ushort) ( IEVENTENDBLOCK ) ; 
                    __context__.SourceCodeLine = 5178;
                    if ( Functions.TestForTrue  ( ( DEBUG_LOGIC .Value)  ) ) 
                        { 
                        __context__.SourceCodeLine = 5180;
                        Trace( "  EventIndex:{0:d}\r\n", (ushort)I) ; 
                        __context__.SourceCodeLine = 5181;
                        Trace( "  EventStartBlock:{0:d}\r\n", (ushort)IEVENTSTARTBLOCK) ; 
                        __context__.SourceCodeLine = 5182;
                        Trace( "  EventEndBlock:{0:d}\r\n", (ushort)IEVENTENDBLOCK) ; 
                        __context__.SourceCodeLine = 5183;
                        Trace( "  EventOrganizer:{0}\r\n", CURRENT_ORGANIZER_NAME ) ; 
                        __context__.SourceCodeLine = 5184;
                        Trace( "  EventSubject:{0}\r\n", CURRENT_SUBJECT ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 5189;
                    // A one-block event gets mode 1 and the whole text in that single block.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( IEVENTSPAN == 1 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 5191;
                        TIME_BLOCK_MODE [ IEVENTSTARTBLOCK]  .Value = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 5192;
                        G_IBLOCKEVENTINDEX [ IEVENTSTARTBLOCK]  = (ushort) ( I ) ; 
                        __context__.SourceCodeLine = 5195;
                        // Text that does not fit one block is cut to COLUMN_WIDTH characters. With
                        // a width of 20 and a 30-character text, only the first 20 characters are
                        // shown.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( DATA ) > COLUMN_WIDTH  .UshortValue ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 5197;
                            DATA  .UpdateValue ( Functions.Left( DATA ,  (int) ( COLUMN_WIDTH  .UshortValue ) )  ) ; 
                            } 
                        
                        __context__.SourceCodeLine = 5200;
                        TIME_BLOCK_TEXT__DOLLAR__ [ IEVENTSTARTBLOCK]  .UpdateValue ( DATA  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 5202;
                        // A two-block event gets mode 2 on its start block and mode 4 on its end
                        // block, with no middle blocks.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( IEVENTSPAN == 2 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 5205;
                            // Long text is not cut here. Instead it is flagged for wrapping across
                            // the event's blocks.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( DATA ) > COLUMN_WIDTH  .UshortValue ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 5207;
                                ISWRAPTEXT = (ushort) ( 1 ) ; 
                                } 
                            
                            __context__.SourceCodeLine = 5211;
                            TIME_BLOCK_MODE [ IEVENTSTARTBLOCK]  .Value = (ushort) ( 2 ) ; 
                            __context__.SourceCodeLine = 5212;
                            G_IBLOCKEVENTINDEX [ IEVENTSTARTBLOCK]  = (ushort) ( I ) ; 
                            __context__.SourceCodeLine = 5215;
                            TIME_BLOCK_MODE [ IEVENTENDBLOCK]  .Value = (ushort) ( 4 ) ; 
                            __context__.SourceCodeLine = 5216;
                            G_IBLOCKEVENTINDEX [ IEVENTENDBLOCK]  = (ushort) ( I ) ; 
                            __context__.SourceCodeLine = 5219;
                            if ( Functions.TestForTrue  ( ( ISWRAPTEXT)  ) ) 
                                { 
                                __context__.SourceCodeLine = 5221;
                                WRAPBLOCKTEXT (  __context__ , DATA, (ushort) ( IEVENTSTARTBLOCK ), (ushort) ( IEVENTENDBLOCK )) ; 
                                } 
                            
                            else 
                                { 
                                __context__.SourceCodeLine = 5225;
                                // Short text sits on the start block, and the end block is blanked
                                // so no text from an earlier schedule remains there.
                                TIME_BLOCK_TEXT__DOLLAR__ [ IEVENTSTARTBLOCK]  .UpdateValue ( DATA  ) ; 
                                __context__.SourceCodeLine = 5226;
                                TIME_BLOCK_TEXT__DOLLAR__ [ IEVENTENDBLOCK]  .UpdateValue ( ""  ) ; 
                                } 
                            
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 5232;
                            // Events of three or more blocks use the same wrap test: text longer
                            // than COLUMN_WIDTH is split across the blocks rather than cut.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( DATA ) > COLUMN_WIDTH  .UshortValue ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 5234;
                                ISWRAPTEXT = (ushort) ( 1 ) ; 
                                } 
                            
                            __context__.SourceCodeLine = 5238;
                            TIME_BLOCK_MODE [ IEVENTSTARTBLOCK]  .Value = (ushort) ( 2 ) ; 
                            __context__.SourceCodeLine = 5239;
                            G_IBLOCKEVENTINDEX [ IEVENTSTARTBLOCK]  = (ushort) ( I ) ; 
                            __context__.SourceCodeLine = 5242;
                            // Inner blocks, those strictly between start and end, get mode 3 and
                            // this event's index. For start 10 and end 13 these are blocks 11 and
                            // 12.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( IEVENTSPAN > 2 ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 5244;
                                ushort __FN_FORSTART_VAL__2 = (ushort) ( (IEVENTSTARTBLOCK + 1) ) ;
                                ushort __FN_FOREND_VAL__2 = (ushort)(IEVENTENDBLOCK - 1); 
                                int __FN_FORSTEP_VAL__2 = (int)1; 
                                for ( J  = __FN_FORSTART_VAL__2; (__FN_FORSTEP_VAL__2 > 0)  ? ( (J  >= __FN_FORSTART_VAL__2) && (J  <= __FN_FOREND_VAL__2) ) : ( (J  <= __FN_FORSTART_VAL__2) && (J  >= __FN_FOREND_VAL__2) ) ; J  += (ushort)__FN_FORSTEP_VAL__2) 
                                    { 
                                    __context__.SourceCodeLine = 5246;
                                    TIME_BLOCK_MODE [ J]  .Value = (ushort) ( 3 ) ; 
                                    __context__.SourceCodeLine = 5247;
                                    G_IBLOCKEVENTINDEX [ J]  = (ushort) ( I ) ; 
                                    __context__.SourceCodeLine = 5249;
                                    // Inner text is blanked only when not wrapping. When wrapping,
                                    // the WRAPBLOCKTEXT call after this loop receives the full
                                    // start-to-end range.
                                    if ( Functions.TestForTrue  ( ( Functions.Not( ISWRAPTEXT ))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 5251;
                                        TIME_BLOCK_TEXT__DOLLAR__ [ J]  .UpdateValue ( ""  ) ; 
                                        } 
                                    
                                    __context__.SourceCodeLine = 5244;
                                    } 
                                
                                } 
                            
                            __context__.SourceCodeLine = 5257;
                            // The last block of a multi-block event always gets mode 4, whichever
                            // text path is taken.
                            TIME_BLOCK_MODE [ IEVENTENDBLOCK]  .Value = (ushort) ( 4 ) ; 
                            __context__.SourceCodeLine = 5258;
                            G_IBLOCKEVENTINDEX [ IEVENTENDBLOCK]  = (ushort) ( I ) ; 
                            __context__.SourceCodeLine = 5261;
                            if ( Functions.TestForTrue  ( ( ISWRAPTEXT)  ) ) 
                                { 
                                __context__.SourceCodeLine = 5263;
                                WRAPBLOCKTEXT (  __context__ , DATA, (ushort) ( IEVENTSTARTBLOCK ), (ushort) ( IEVENTENDBLOCK )) ; 
                                } 
                            
                            else 
                                { 
                                __context__.SourceCodeLine = 5267;
                                // Without wrapping, only the start block carries text and the end
                                // block is blanked; the inner blocks were already blanked in the
                                // loop above.
                                TIME_BLOCK_TEXT__DOLLAR__ [ IEVENTSTARTBLOCK]  .UpdateValue ( DATA  ) ; 
                                __context__.SourceCodeLine = 5268;
                                TIME_BLOCK_TEXT__DOLLAR__ [ IEVENTENDBLOCK]  .UpdateValue ( ""  ) ; 
                                } 
                            
                            }
                        
                        }
                    
                    __context__.SourceCodeLine = 5074;
                    } 
                
                } 
            
            __context__.SourceCodeLine = 5276;
            // IPREVENTBLOCK is still 0 only if no event was drawn, so the whole grid from block 1
            // to block 48 is cleared.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( IPREVENTBLOCK == 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 5281;
                CLEARCALENDAR (  __context__ , (ushort)( 1 ), (ushort)( 48 )) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 5287;
                // Otherwise only the blocks after the last event are cleared. An event ending at
                // block 40 clears blocks 41 to 48, and one ending at 48 needs no clearing.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( IPREVENDBLOCK < 48 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 5289;
                    CLEARCALENDAR (  __context__ , (ushort)( (IPREVENDBLOCK + 1) ), (ushort)( 48 )) ; 
                    } 
                
                } 
            
            __context__.SourceCodeLine = 5293;
            // Raising and then lowering the output sends a single pulse each time the grid has
            // been rebuilt.
            SCHEDULE_UPDATED  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 5294;
            SCHEDULE_UPDATED  .Value = (ushort) ( 0 ) ; 
        
        }
        
        /// <summary>
        /// Writes an "N Min" label to the reserve-now output chosen by MAX_TIME. For example,
        /// MAX_TIME 60 with 45 minutes sets the 60 output to "45 Min". A MAX_TIME other than 30, 60
        /// or 90 changes no output.
        /// </summary>
        private void RESERVENOWSETLABELS( SplusExecutionContext __context__, ushort MAX_TIME , ushort IDURATIONMINUTES ) 
            { 
            __context__.SourceCodeLine = 5302;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MAX_TIME == 30 ))  ) ) 
                { 
                __context__.SourceCodeLine = 5304;
                RESERVE_NOW_SELECT_30__DOLLAR__  .UpdateValue ( Functions.ItoA (  (int) ( IDURATIONMINUTES ) ) + " Min"  ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 5306;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MAX_TIME == 60 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 5308;
                    RESERVE_NOW_SELECT_60__DOLLAR__  .UpdateValue ( Functions.ItoA (  (int) ( IDURATIONMINUTES ) ) + " Min"  ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 5310;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MAX_TIME == 90 ))  ) ) 
                        {
                        __context__.SourceCodeLine = 5312;
                        RESERVE_NOW_SELECT_90__DOLLAR__  .UpdateValue ( Functions.ItoA (  (int) ( IDURATIONMINUTES ) ) + " Min"  ) ; 
                        }
                    
                    }
                
                }
            
            
            }
            
        /// <summary>
        /// Copies the twelve start and end date-time fields from SRC into DEST one value at a time.
        /// DEST keeps its own storage, so later changes to SRC do not reach it.
        /// </summary>
        private void COPYRESERVENOWDATA( SplusExecutionContext __context__, RESERVENOWDATA DEST , RESERVENOWDATA SRC ) 
            { 
            __context__.SourceCodeLine = 5324;
            DEST . ISTARTYEAR = (ushort) ( SRC.ISTARTYEAR ) ; 
            __context__.SourceCodeLine = 5325;
            DEST . ISTARTMONTH = (ushort) ( SRC.ISTARTMONTH ) ; 
            __context__.SourceCodeLine = 5326;
            DEST . ISTARTDAY = (ushort) ( SRC.ISTARTDAY ) ; 
            __context__.SourceCodeLine = 5327;
            DEST . ISTARTHOUR = (ushort) ( SRC.ISTARTHOUR ) ; 
            __context__.SourceCodeLine = 5328;
            DEST . ISTARTMIN = (ushort) ( SRC.ISTARTMIN ) ; 
            __context__.SourceCodeLine = 5329;
            DEST . ISTARTSEC = (ushort) ( SRC.ISTARTSEC ) ; 
            __context__.SourceCodeLine = 5331;
            DEST . IENDYEAR = (ushort) ( SRC.IENDYEAR ) ; 
            __context__.SourceCodeLine = 5332;
            DEST . IENDMONTH = (ushort) ( SRC.IENDMONTH ) ; 
            __context__.SourceCodeLine = 5333;
            DEST . IENDDAY = (ushort) ( SRC.IENDDAY ) ; 
            __context__.SourceCodeLine = 5334;
            DEST . IENDHOUR = (ushort) ( SRC.IENDHOUR ) ; 
            __context__.SourceCodeLine = 5335;
            DEST . IENDMIN = (ushort) ( SRC.IENDMIN ) ; 
            __context__.SourceCodeLine = 5336;
            DEST . IENDSEC = (ushort) ( SRC.IENDSEC ) ; 
            
            
            }
            
        /// <summary>
        /// Fills every start and end date-time field of DEST directly from the arguments, in the
        /// same field order that COPYRESERVENOWDATA uses.
        /// </summary>
        private void SETRESERVENOWDATA( SplusExecutionContext __context__, RESERVENOWDATA DEST , ushort ISTARTYEAR , ushort ISTARTMONTH , ushort ISTARTDAY , ushort ISTARTHOUR , ushort ISTARTMIN , ushort ISTARTSEC , ushort IENDYEAR , ushort IENDMONTH , ushort IENDDAY , ushort IENDHOUR , ushort IENDMIN , ushort IENDSEC ) 
            { 
            __context__.SourceCodeLine = 5344;
            DEST . ISTARTYEAR = (ushort) ( ISTARTYEAR ) ; 
            __context__.SourceCodeLine = 5345;
            DEST . ISTARTMONTH = (ushort) ( ISTARTMONTH ) ; 
            __context__.SourceCodeLine = 5346;
            DEST . ISTARTDAY = (ushort) ( ISTARTDAY ) ; 
            __context__.SourceCodeLine = 5347;
            DEST . ISTARTHOUR = (ushort) ( ISTARTHOUR ) ; 
            __context__.SourceCodeLine = 5348;
            DEST . ISTARTMIN = (ushort) ( ISTARTMIN ) ; 
            __context__.SourceCodeLine = 5349;
            DEST . ISTARTSEC = (ushort) ( ISTARTSEC ) ; 
            __context__.SourceCodeLine = 5351;
            DEST . IENDYEAR = (ushort) ( IENDYEAR ) ; 
            __context__.SourceCodeLine = 5352;
            DEST . IENDMONTH = (ushort) ( IENDMONTH ) ; 
            __context__.SourceCodeLine = 5353;
            DEST . IENDDAY = (ushort) ( IENDDAY ) ; 
            __context__.SourceCodeLine = 5354;
            DEST . IENDHOUR = (ushort) ( IENDHOUR ) ; 
            __context__.SourceCodeLine = 5355;
            DEST . IENDMIN = (ushort) ( IENDMIN ) ; 
            __context__.SourceCodeLine = 5356;
            DEST . IENDSEC = (ushort) ( IENDSEC ) ; 
            
            
            }
            
        /// <summary>
        /// Stores TEMP's date-time values in the SELECT30MIN, SELECT60MIN or SELECT90MIN slot
        /// chosen by MAX_TIME, using COPYRESERVENOWDATA. Any other MAX_TIME leaves all three slots
        /// unchanged. Because the fields are copied, TEMP can be reused afterwards without altering
        /// the stored slot.
        /// </summary>
        private void RESERVENOWSETDATA( SplusExecutionContext __context__, ushort MAX_TIME , RESERVENOWDATA TEMP ) 
            { 
            __context__.SourceCodeLine = 5361;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MAX_TIME == 30 ))  ) ) 
                { 
                __context__.SourceCodeLine = 5363;
                COPYRESERVENOWDATA (  __context__ , SELECT30MIN, TEMP) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 5365;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MAX_TIME == 60 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 5367;
                    COPYRESERVENOWDATA (  __context__ , SELECT60MIN, TEMP) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 5369;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MAX_TIME == 90 ))  ) ) 
                        {
                        __context__.SourceCodeLine = 5371;
                        COPYRESERVENOWDATA (  __context__ , SELECT90MIN, TEMP) ; 
                        }
                    
                    }
                
                }
            
            
            }
            
        }
    }
