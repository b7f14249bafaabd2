/*
 * Formats outgoing data as XML-like text and pushes it out on string outputs, one UpdateValue per
 * piece. Create and schedule responses go to the UI output, and create responses also go to the
 * available-rooms output. Each is wrapped in an opening tag that names the type and a closing
 * "</Data>", with the payload sent in pieces of at most 240 characters between them. The event
 * list is built from the shared MEETINGEVENT array, with G_ISTOREDEVENTCOUNT as the number of
 * filled entries. WRAPBLOCKTEXT spreads one text across a range of TIME_BLOCK_TEXT outputs,
 * breaking at spaces within COLUMN_WIDTH characters. Each message therefore goes out as several
 * consecutive values on one output, in the order opening tag, body pieces, closing tag.
 */
using System;
using System.Collections.Generic;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;
using Crestron.SimplSharpPro;
using Crestron.SimplSharpPro.CrestronThread;
using Crestron.SimplSharpPro.Diagnostics;
using Crestron.SimplSharpPro.DeviceSupport;

namespace UserModule_RVSE2_SCHEDULE_INTERFACE_WORKDAY_V7_1_
{
    public partial class UserModuleClass_RVSE2_SCHEDULE_INTERFACE_WORKDAY_V7_1_ : SplusObject
    {
        /// <summary>
        /// Sends SDATA to the UI output as a CreateResponse message. It sends the opening tag, then
        /// the body in pieces of at most 240 characters, then the closing tag.
        /// </summary>
        private void SENDUICREATEDATA( SplusExecutionContext __context__, CrestronString SDATA ) 
            { 
            
            __context__.SourceCodeLine = 4706;
            if (Functions.TestForTrue  ( ( DEBUG_LOGIC.Value)  ))  {
                {
                __context__.SourceCodeLine = 4708;
                Trace( "\r\n** SendUICreateData **\r\n") ; 
                }
            }
            
            __context__.SourceCodeLine = 4711;
            TO_UI_MOD_DATAIN__DOLLAR__  .UpdateValue ( "<Data><Type>CreateResponse</Type>"  ) ; 
            __context__.SourceCodeLine = 4715;
            // A body of 240 characters or fewer goes out in one update and SDATA is left as it is.
            // A longer body is consumed from SDATA piece by piece, so the caller's string is empty
            // when the method returns.
            if (Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( SDATA ) > 240 ))  ))  {
                {
                __context__.SourceCodeLine = 4717;
                do 
                    { 
                    __context__.SourceCodeLine = 4720;
                    if (Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( SDATA ) > 240 ))  ))  {
                        {
                        __context__.SourceCodeLine = 4722;
                        // Remove takes the first 240 characters off SDATA and returns them, so
                        // SDATA shrinks on every pass. For example, a 500-character body goes out
                        // as 240, then 240, then a last piece of 20 sent by the else branch.
                        TO_UI_MOD_DATAIN__DOLLAR__  .UpdateValue ( Functions.Remove (  (int) ( 240 ), SDATA )  ) ; 
                        }
                    }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 4726;
                        // Drains whatever is left (240 characters or fewer), which brings the
                        // length to 0 and ends the do loop.
                        TO_UI_MOD_DATAIN__DOLLAR__  .UpdateValue ( Functions.Remove (  (int) ( Functions.Length( SDATA ) ), SDATA )  ) ; 
                        }
                    
                    } 
                while (!Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( SDATA ) == 0 ))  ));
                }
            }
            
            else 
                {
                __context__.SourceCodeLine = 4733;
                TO_UI_MOD_DATAIN__DOLLAR__  .UpdateValue ( SDATA  ) ; 
                }
            
            __context__.SourceCodeLine = 4736;
            // Must follow the body pieces, because the message is only closed by this separate
            // update.
            TO_UI_MOD_DATAIN__DOLLAR__  .UpdateValue ( "</Data>"  ) ; 
            
            }
            
        /// <summary>
        /// Does the same as SENDUICREATEDATA on the same UI output, but tags the message as a
        /// ScheduleResponse. It uses the same 240-character chunking and likewise empties SDATA
        /// when the body is longer than 240.
        /// </summary>
        private void SENDUISCHEDDATA( SplusExecutionContext __context__, CrestronString SDATA ) 
            { 
            
            __context__.SourceCodeLine = 4754;
            if (Functions.TestForTrue  ( ( DEBUG_LOGIC.Value)  ))  {
                {
                __context__.SourceCodeLine = 4756;
                Trace( "\r\n** SendUISchedData **\r\n") ; 
                }
            }
            
            __context__.SourceCodeLine = 4759;
            TO_UI_MOD_DATAIN__DOLLAR__  .UpdateValue ( "<Data><Type>ScheduleResponse</Type>"  ) ; 
            __context__.SourceCodeLine = 4763;
            if (Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( SDATA ) > 240 ))  ))  {
                {
                __context__.SourceCodeLine = 4765;
                do 
                    { 
                    __context__.SourceCodeLine = 4768;
                    if (Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( SDATA ) > 240 ))  ))  {
                        {
                        __context__.SourceCodeLine = 4770;
                        TO_UI_MOD_DATAIN__DOLLAR__  .UpdateValue ( Functions.Remove (  (int) ( 240 ), SDATA )  ) ; 
                        }
                    }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 4774;
                        TO_UI_MOD_DATAIN__DOLLAR__  .UpdateValue ( Functions.Remove (  (int) ( Functions.Length( SDATA ) ), SDATA )  ) ; 
                        }
                    
                    } 
                while (!Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( SDATA ) == 0 ))  ));
                }
            }
            
            else 
                {
                __context__.SourceCodeLine = 4781;
                TO_UI_MOD_DATAIN__DOLLAR__  .UpdateValue ( SDATA  ) ; 
                }
            
            __context__.SourceCodeLine = 4784;
            TO_UI_MOD_DATAIN__DOLLAR__  .UpdateValue ( "</Data>"  ) ; 
            
            }
            
        /// <summary>
        /// Sends every stored meeting to the UI output as one EventList message, with one Event
        /// element per entry of MEETINGEVENT from 1 to G_ISTOREDEVENTCOUNT.
        /// </summary>
        private void SENDUIEVENTLIST (  SplusExecutionContext __context__ ) 
            { 
            ushort IILOOP = 0;
            
            
            __context__.SourceCodeLine = 4804;
            if (Functions.TestForTrue  ( ( DEBUG_LOGIC.Value)  ))  {
                {
                __context__.SourceCodeLine = 4806;
                Trace( "\r\n** SendUIEventList **\r\n") ; 
                }
            }
            
            __context__.SourceCodeLine = 4809;
            // With no stored events, the else branch still sends a complete EventList message with
            // an empty body, so the UI always receives a reply.
            if (Functions.TestForTrue  ( ( Functions.BoolToInt ( G_ISTOREDEVENTCOUNT > 0 ))  ))  {
                {
                __context__.SourceCodeLine = 4811;
                TO_UI_MOD_DATAIN__DOLLAR__  .UpdateValue ( "<Data><Type>EventList</Type>"  ) ; 
                __context__.SourceCodeLine = 4815;
                ushort __FN_FOREND_VAL__5 = (ushort)G_ISTOREDEVENTCOUNT; 
                int __FN_FORSTEP_VAL__5 = (int)1; 
                // MEETINGEVENT is indexed from 1, and the step is fixed at 1, so this runs IILOOP
                // = 1, 2, … up to the count. For example, a count of 3 gives three Event elements.
                for ( IILOOP  = (ushort) (1) ; (__FN_FORSTEP_VAL__5 > 0)  ? ( (IILOOP  >= 1) && (IILOOP  <= __FN_FOREND_VAL__5) ) : ( (IILOOP  <= 1) && (IILOOP  >= __FN_FOREND_VAL__5) ) ; IILOOP  += (ushort)__FN_FORSTEP_VAL__5) 
                    { 
                    __context__.SourceCodeLine = 4817;
                    // Each event is split over six updates, which keeps every single value short.
                    // Only the first opens <Event> and only the last closes it.
                    TO_UI_MOD_DATAIN__DOLLAR__  .UpdateValue ( "<Event>" + "<MeetingID>" + MEETINGEVENT[ IILOOP ] . MEETINGID + "</MeetingID>"  ) ; 
                    __context__.SourceCodeLine = 4821;
                    TO_UI_MOD_DATAIN__DOLLAR__  .UpdateValue ( "<RVMeetingID>" + MEETINGEVENT[ IILOOP ] . RVMEETINGID + "</RVMeetingID>"  ) ; 
                    __context__.SourceCodeLine = 4824;
                    // STARTBLOCK is numeric and goes through ItoA as a decimal string. STARTDATE
                    // and STARTTIME are inserted as stored.
                    TO_UI_MOD_DATAIN__DOLLAR__  .UpdateValue ( "<StartDate>" + MEETINGEVENT[ IILOOP ] . STARTDATE + "</StartDate>" + "<StartTime>" + MEETINGEVENT[ IILOOP ] . STARTTIME + "</StartTime>" + "<StartBlock>" + Functions.ItoA (  (int) ( MEETINGEVENT[ IILOOP ] . STARTBLOCK ) ) + "</StartBlock>"  ) ; 
                    __context__.SourceCodeLine = 4829;
                    TO_UI_MOD_DATAIN__DOLLAR__  .UpdateValue ( "<EndDate>" + MEETINGEVENT[ IILOOP ] . ENDDATE + "</EndDate>" + "<EndTime>" + MEETINGEVENT[ IILOOP ] . ENDTIME + "</EndTime>" + "<EndBlock>" + Functions.ItoA (  (int) ( MEETINGEVENT[ IILOOP ] . ENDBLOCK ) ) + "</EndBlock>"  ) ; 
                    __context__.SourceCodeLine = 4834;
                    TO_UI_MOD_DATAIN__DOLLAR__  .UpdateValue ( "<Organizer>" + MEETINGEVENT[ IILOOP ] . ORGANIZER + "</Organizer>"  ) ; 
                    __context__.SourceCodeLine = 4837;
                    // The private flags are sent as decimal numbers, so 1 becomes "1". This update
                    // also closes the Event element.
                    TO_UI_MOD_DATAIN__DOLLAR__  .UpdateValue ( "<Subject>" + MEETINGEVENT[ IILOOP ] . SUBJECT + "</Subject>" + "<IsPrivate>" + Functions.ItoA (  (int) ( MEETINGEVENT[ IILOOP ] . ISPRIVATE ) ) + "</IsPrivate>" + "<IsExchangePrivate>" + Functions.ItoA (  (int) ( MEETINGEVENT[ IILOOP ] . ISEXCHANGEPRIVATE ) ) + "</IsExchangePrivate>" + "</Event>"  ) ; 
                    __context__.SourceCodeLine = 4815;
                    }
                
                __context__.SourceCodeLine = 4844;
                // Sent once after all events, closing the message opened before the loop.
                TO_UI_MOD_DATAIN__DOLLAR__  .UpdateValue ( "</Data>"  ) ; 
                }
            }
            
            else 
                {
                __context__.SourceCodeLine = 4849;
                TO_UI_MOD_DATAIN__DOLLAR__  .UpdateValue ( "<Data><Type>EventList</Type></Data>"  ) ; 
                }
            
            
            }
            
        /// <summary>
        /// Sends SDATA as a CreateResponse on the available-rooms output instead of the UI output.
        /// It chunks the body into pieces of at most 240 characters in the same way, emptying SDATA
        /// when the body is longer than 240.
        /// </summary>
        private void SENDAVAILROOMSCREATEDATA( SplusExecutionContext __context__, CrestronString SDATA ) 
            { 
            
            __context__.SourceCodeLine = 4870;
            if (Functions.TestForTrue  ( ( DEBUG_LOGIC.Value)  ))  {
                {
                __context__.SourceCodeLine = 4872;
                Trace( "\r\n** SendAvailRoomsCreateData **\r\n") ; 
                }
            }
            
            __context__.SourceCodeLine = 4875;
            TO_AVAIL_ROOMS_MOD_DATAIN__DOLLAR__  .UpdateValue ( "<Data><Type>CreateResponse</Type>"  ) ; 
            __context__.SourceCodeLine = 4879;
            if (Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( SDATA ) > 240 ))  ))  {
                {
                __context__.SourceCodeLine = 4881;
                do 
                    { 
                    __context__.SourceCodeLine = 4884;
                    if (Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( SDATA ) > 240 ))  ))  {
                        {
                        __context__.SourceCodeLine = 4886;
                        TO_AVAIL_ROOMS_MOD_DATAIN__DOLLAR__  .UpdateValue ( Functions.Remove (  (int) ( 240 ), SDATA )  ) ; 
                        }
                    }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 4890;
                        TO_AVAIL_ROOMS_MOD_DATAIN__DOLLAR__  .UpdateValue ( Functions.Remove (  (int) ( Functions.Length( SDATA ) ), SDATA )  ) ; 
                        }
                    
                    } 
                while (!Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( SDATA ) == 0 ))  ));
                }
            }
            
            else 
                {
                __context__.SourceCodeLine = 4897;
                TO_AVAIL_ROOMS_MOD_DATAIN__DOLLAR__  .UpdateValue ( SDATA  ) ; 
                }
            
            __context__.SourceCodeLine = 4900;
            TO_AVAIL_ROOMS_MOD_DATAIN__DOLLAR__  .UpdateValue ( "</Data>"  ) ; 
            
            }
            
        /// <summary>
        /// Splits STEXT into lines of at most COLUMN_WIDTH characters and writes one line to each
        /// TIME_BLOCK_TEXT output from ISTARTBLOCK through IENDBLOCK. Where possible it breaks
        /// after the last space that fits. STEXT is consumed in place as lines are taken.
        /// </summary>
        private void WRAPBLOCKTEXT( SplusExecutionContext __context__, CrestronString STEXT , ushort ISTARTBLOCK , ushort IENDBLOCK ) 
            { 
            ushort IILOOP = 0;
            ushort ICHARPOS = 0;
            ushort IFINISHED = 0;
            ushort ISPACEPOS = 0;
            ushort ICOLUMNWIDTH = 0;
            ushort IWRAPPOSITION = 0;
            
            CrestronString STEXTCHUNK;
            STEXTCHUNK = new CrestronString( CrestronStringEncoding.eEncodingUTF8, 255, this ); 
            
            
            __context__.SourceCodeLine = 4927;
            if (Functions.TestForTrue  ( ( DEBUG_LOGIC.Value)  ))  {
                {
                __context__.SourceCodeLine = 4929;
                Trace( "\r\n** WrapBlockText **\r\n") ; 
                __context__.SourceCodeLine = 4930;
                Trace( "  TextLen:{0:d}\r\n" , (ushort)( Functions.Length( STEXT ) )) ; 
                __context__.SourceCodeLine = 4931;
                Trace( "  StartBlock:{0:d}\r\n" , (ushort)( ISTARTBLOCK )) ; 
                __context__.SourceCodeLine = 4932;
                Trace( "  EndBlock:{0:d}\r\n" , (ushort)( IENDBLOCK )) ; 
                }
            }
            
            __context__.SourceCodeLine = 4935;
            // The width is read once per call, so every block in this call uses the same limit.
            ICOLUMNWIDTH = (ushort) ( COLUMN_WIDTH.UshortValue ) ; 
            __context__.SourceCodeLine = 4938;
            ushort __FN_FOREND_VAL__1 = (ushort)IENDBLOCK; 
            int __FN_FORSTEP_VAL__1 = (int)1; 
            // Runs once per block, inclusive, and not at all if IENDBLOCK is below ISTARTBLOCK.
            // Every block in the range gets written, and blocks after the text runs out receive an
            // empty string.
            for ( IILOOP  = (ushort) (ISTARTBLOCK) ; (__FN_FORSTEP_VAL__1 > 0)  ? ( (IILOOP  >= ISTARTBLOCK) && (IILOOP  <= __FN_FOREND_VAL__1) ) : ( (IILOOP  <= ISTARTBLOCK) && (IILOOP  >= __FN_FOREND_VAL__1) ) ; IILOOP  += (ushort)__FN_FORSTEP_VAL__1) 
                { 
                __context__.SourceCodeLine = 4942;
                // Only text longer than the column needs a break point. Otherwise the whole
                // remainder fits in this block.
                if (Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( STEXT ) > ICOLUMNWIDTH ))  ))  {
                    {
                    __context__.SourceCodeLine = 4947;
                    // Left leaves STEXT unchanged. Only a Remove below shortens it.
                    STEXTCHUNK  .UpdateValue ( Functions.Left ( STEXT,  (int) ( ICOLUMNWIDTH ) )  ) ; 
                    __context__.SourceCodeLine = 4950;
                    // Find returns the 1-based position of the first space, or 0 if there is none,
                    // so this tests whether the candidate line has any break point.
                    if (Functions.TestForTrue  ( ( Functions.Find( " ", STEXTCHUNK ))  ))  {
                        {
                        __context__.SourceCodeLine = 4952;
                        IFINISHED = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 4953;
                        IWRAPPOSITION = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 4956;
                        // Walks forward through the spaces in the candidate line, keeping the
                        // latest one in ICHARPOS. It continues while IFINISHED is 1. Example:
                        // width 10, text "Team sync meeting today". The chunk is "Team sync ",
                        // spaces are found at 5 and then 10, and ICHARPOS ends at 10.
                        do 
                            { 
                            __context__.SourceCodeLine = 4958;
                            ISPACEPOS = (ushort) ( Functions.Find( " ", STEXTCHUNK, (int)IWRAPPOSITION ) ) ; 
                            __context__.SourceCodeLine = 4960;
                            if (Functions.TestForTrue  ( ( DEBUG_LOGIC.Value)  ))  {
                                {
                                __context__.SourceCodeLine = 4962;
                                Trace( "  iSpacePos:{0:d}\r\n" , (ushort)( ISPACEPOS )) ; 
                                }
                            }
                            
                            __context__.SourceCodeLine = 4965;
                            if (Functions.TestForTrue  ( ( Functions.BoolToInt ( ISPACEPOS > 0 ))  ))  {
                                {
                                __context__.SourceCodeLine = 4969;
                                ICHARPOS = (ushort) ( ISPACEPOS ) ; 
                                __context__.SourceCodeLine = 4972;
                                if (Functions.TestForTrue  ( ( Functions.BoolToInt ( ISPACEPOS < ICOLUMNWIDTH ))  ))  {
                                    __context__.SourceCodeLine = 4975;
                                    // Resumes the search just past this space to look for a later
                                    // one that still fits.
                                    IWRAPPOSITION = (ushort) ( ISPACEPOS + 1 ) ; 
                                    }
                                
                                else 
                                    { 
                                    __context__.SourceCodeLine = 4980;
                                    // A space at the column width itself is the last possible
                                    // break point, so the search stops with ICHARPOS on it.
                                    IFINISHED = (ushort) ( 0 ) ; 
                                    } 
                                
                                }
                            }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 4987;
                                // No more spaces, so ICHARPOS keeps the last space found. For
                                // "meeting to" from the remainder "meeting today", that is
                                // position 8.
                                IFINISHED = (ushort) ( 0 ) ; 
                                }
                            
                            } 
                        while (!Functions.TestForTrue  ( ( Functions.Not( IFINISHED ))  ));
                        __context__.SourceCodeLine = 4993;
                        // Takes the text up to and including the chosen space off STEXT. The line
                        // therefore ends with that space, and the next block begins at the next
                        // word: "meeting " here, leaving "today".
                        STEXTCHUNK  .UpdateValue ( Functions.Remove (  (int) ( ICHARPOS ), STEXT )  ) ; 
                        }
                    }
                    else 
                        {
                        __context__.SourceCodeLine = 4999;
                        // With no space to break at, the chunk is the word cut at the column
                        // width, and that part is taken out of STEXT too.
                        Functions.Remove (  (int) ( ICOLUMNWIDTH ), STEXT ) ; 
                        }
                    
                    }
                }
                
                else 
                    {
                    __context__.SourceCodeLine = 5003;
                    if (Functions.TestForTrue  ( ( Functions.Length( STEXT ))  ))  {
                        {
                        __context__.SourceCodeLine = 5005;
                        // The rest fits in this block, so all of it is taken and STEXT becomes
                        // empty. Later blocks then take the empty branch below.
                        STEXTCHUNK  .UpdateValue ( Functions.Remove (  (int) ( Functions.Length( STEXT ) ), STEXT )  ) ; 
                        }
                    }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 5009;
                        // Clears the block so any earlier text on this output is overwritten.
                        STEXTCHUNK  .UpdateValue ( ""  ) ; 
                        }
                    
                    }
                
                __context__.SourceCodeLine = 5013;
                if (Functions.TestForTrue  ( ( DEBUG_LOGIC.Value)  ))  {
                    {
                    __context__.SourceCodeLine = 5015;
                    Trace( "  Block:{0:d}\r\n" , (ushort)( IILOOP )) ; 
                    __context__.SourceCodeLine = 5016;
                    Trace( "  TextChunk:{0}\r\n" , STEXTCHUNK ) ; 
                    }
                }
                
                __context__.SourceCodeLine = 5019;
                // Any text still in STEXT after IENDBLOCK is not written to any output.
                TIME_BLOCK_TEXT__DOLLAR__ [ IILOOP]  .UpdateValue ( STEXTCHUNK  ) ; 
                __context__.SourceCodeLine = 4938;
                }
            
            
            }
            
        
    }
}
