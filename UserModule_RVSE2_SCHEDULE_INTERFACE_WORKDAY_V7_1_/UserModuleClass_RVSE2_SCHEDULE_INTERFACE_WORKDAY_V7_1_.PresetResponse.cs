/*
 * Copies meeting data between the module's event lists and handles replies to preset data
 * requests. TRANSFERDATA copies the auto-update event list and its count into MEETINGEVENT and
 * G_ISTOREDEVENTCOUNT. PROCESSMEETINGPRESETDATARESPONSE checks a reply for an "<Errors>" tag.
 * Without one, it either forwards the reply in chunks to the preset module output, wrapped with
 * fields of the MEETINGEVENT entry at G_ILASTSENTGETPRESETDATAINDEX, or, when no preset module is
 * present, pulls the welcome message out of the reply. Both non-error paths then publish
 * G_SCURRENTWELCOMEMSG and set the request mode output back to 0.
 */
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_RVSE2_SCHEDULE_INTERFACE_WORKDAY_V7_1_
{
    public partial class UserModuleClass_RVSE2_SCHEDULE_INTERFACE_WORKDAY_V7_1_ : Crestron.Logos.SplusObjects.SplusObject
    {
        
    /// <summary>
    /// Overwrites the main event list with the auto-update list, entry by entry, and makes the
    /// stored count match the auto-update count.
    /// </summary>
    private void TRANSFERDATA ( SplusExecutionContext __context__ ) 
        { 
        
        __context__.SourceCodeLine = 8732;
        if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
            {
            __context__.SourceCodeLine = 8734;
            Trace( "\r\n** TransferData **\r\n") ; 
            }
        
        __context__.SourceCodeLine = 8737;
        // The count is set before the copy, even when it is 0. With 0 nothing is copied, and the
        // old MEETINGEVENT entries remain but fall outside the new count.
        G_ISTOREDEVENTCOUNT = (ushort) ( G_IAUTOUPDATESTOREDEVENTCOUNT ) ; 
        __context__.SourceCodeLine = 8739;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( G_IAUTOUPDATESTOREDEVENTCOUNT > 0 ))  ) ) 
            { 
            __context__.SourceCodeLine = 8741;
            ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
            ushort __FN_FOREND_VAL__1 = (ushort)( G_IAUTOUPDATESTOREDEVENTCOUNT ); 
            int __FN_FORSTEP_VAL__1 = (int)( 1 ) ; 
            // The loop runs from 1 up to and including the count, so the lists are used from index
            // 1. With a count of 3, entries 1, 2 and 3 are copied. Entries above the count in
            // MEETINGEVENT keep whatever they held before.
            for ( int __LocalLoopVar1__ = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (__LocalLoopVar1__ >= __FN_FORSTART_VAL__1) && (__LocalLoopVar1__ <= __FN_FOREND_VAL__1) ) : ( (__LocalLoopVar1__ <= __FN_FORSTART_VAL__1) && (__LocalLoopVar1__ >= __FN_FOREND_VAL__1) ) ; __LocalLoopVar1__  += (ushort)  ( __FN_FORSTEP_VAL__1 )) 
                { 
                __context__.SourceCodeLine = 8743;
                MEETINGEVENT [ __LocalLoopVar1__ ] . MEETINGID  .UpdateValue ( AUTOUPDATEMEETINGEVENT [ __LocalLoopVar1__ ] . MEETINGID  ) ; 
                
                __context__.SourceCodeLine = 8744;
                MEETINGEVENT [ __LocalLoopVar1__ ] . RVMEETINGID  .UpdateValue ( AUTOUPDATEMEETINGEVENT [ __LocalLoopVar1__ ] . RVMEETINGID  ) ; 
                
                __context__.SourceCodeLine = 8745;
                MEETINGEVENT [ __LocalLoopVar1__ ] . INSTANCEID  .UpdateValue ( AUTOUPDATEMEETINGEVENT [ __LocalLoopVar1__ ] . INSTANCEID  ) ; 
                
                __context__.SourceCodeLine = 8747;
                // Block, privacy and recurrence fields are assigned directly, while the string
                // fields are taken over with UpdateValue.
                MEETINGEVENT [ __LocalLoopVar1__ ] . STARTBLOCK = AUTOUPDATEMEETINGEVENT [ __LocalLoopVar1__ ] . STARTBLOCK ; 
                
                __context__.SourceCodeLine = 8748;
                MEETINGEVENT [ __LocalLoopVar1__ ] . ENDBLOCK = AUTOUPDATEMEETINGEVENT [ __LocalLoopVar1__ ] . ENDBLOCK ; 
                
                __context__.SourceCodeLine = 8750;
                MEETINGEVENT [ __LocalLoopVar1__ ] . STARTDATE  .UpdateValue ( AUTOUPDATEMEETINGEVENT [ __LocalLoopVar1__ ] . STARTDATE  ) ; 
                
                __context__.SourceCodeLine = 8751;
                MEETINGEVENT [ __LocalLoopVar1__ ] . ENDDATE  .UpdateValue ( AUTOUPDATEMEETINGEVENT [ __LocalLoopVar1__ ] . ENDDATE  ) ; 
                
                __context__.SourceCodeLine = 8753;
                MEETINGEVENT [ __LocalLoopVar1__ ] . STARTTIME  .UpdateValue ( AUTOUPDATEMEETINGEVENT [ __LocalLoopVar1__ ] . STARTTIME  ) ; 
                
                __context__.SourceCodeLine = 8754;
                MEETINGEVENT [ __LocalLoopVar1__ ] . ENDTIME  .UpdateValue ( AUTOUPDATEMEETINGEVENT [ __LocalLoopVar1__ ] . ENDTIME  ) ; 
                
                __context__.SourceCodeLine = 8756;
                MEETINGEVENT [ __LocalLoopVar1__ ] . SUBJECT  .UpdateValue ( AUTOUPDATEMEETINGEVENT [ __LocalLoopVar1__ ] . SUBJECT  ) ; 
                
                __context__.SourceCodeLine = 8758;
                MEETINGEVENT [ __LocalLoopVar1__ ] . ISPRIVATE = AUTOUPDATEMEETINGEVENT [ __LocalLoopVar1__ ] . ISPRIVATE ; 
                
                __context__.SourceCodeLine = 8759;
                MEETINGEVENT [ __LocalLoopVar1__ ] . ISEXCHANGEPRIVATE = AUTOUPDATEMEETINGEVENT [ __LocalLoopVar1__ ] . ISEXCHANGEPRIVATE ; 
                
                __context__.SourceCodeLine = 8761;
                MEETINGEVENT [ __LocalLoopVar1__ ] . ORGANIZER  .UpdateValue ( AUTOUPDATEMEETINGEVENT [ __LocalLoopVar1__ ] . ORGANIZER  ) ; 
                
                __context__.SourceCodeLine = 8763;
                MEETINGEVENT [ __LocalLoopVar1__ ] . RECURRING = AUTOUPDATEMEETINGEVENT [ __LocalLoopVar1__ ] . RECURRING ; 
                
                __context__.SourceCodeLine = 8741;
                } 
            
            } 
        
        
        }
        
    /// <summary>
    /// SDATA is the reply text. The preset path and the welcome-message path both consume it from
    /// the front with Remove until their loop condition is met.
    /// </summary>
    private void PROCESSMEETINGPRESETDATARESPONSE ( SplusExecutionContext __context__, CrestronString SDATA ) 
        { 
        CrestronString STEMPSDATA;
        STEMPSDATA  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 300, this );
        
        
        __context__.SourceCodeLine = 8773;
        if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
            {
            __context__.SourceCodeLine = 8775;
            Trace( "\r\n** ProcessMeetingPresetDataResponse **\r\n") ; 
            }
        
        __context__.SourceCodeLine = 8779;
        // Find gives the position of the tag, or 0 when it is absent, so this branch runs only for
        // replies without "<Errors>".
        if ( Functions.TestForTrue  ( ( Functions.Not( Functions.Find( "<Errors>" , SDATA ) ))  ) ) 
            {
            __context__.SourceCodeLine = 8781;
            // The message is cleared first so an older message cannot carry over. On the preset
            // module path it stays empty, so the welcome output is then set to an empty string.
            G_SCURRENTWELCOMEMSG  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 8784;
            if ( Functions.TestForTrue  ( ( G_BHAVEMEETINGPRESETMODULE)  ) ) 
                {
                __context__.SourceCodeLine = 8788;
                if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                    {
                    __context__.SourceCodeLine = 8790;
                    Trace( "  Preset module connected. Sending data out.\r\n") ; 
                    }
                
                __context__.SourceCodeLine = 8793;
                // Each UpdateValue sends a separate string. The preset module receives the header,
                // the event index, start date and start time, the reply chunks and the closing
                // tag, in that order.
                TO_MEETINGPRESET_MOD_DATAIN__DOLLAR__  .UpdateValue ( "<ScheduleInterfaceData><Type=\"PresetData\" />"  ) ; 
                __context__.SourceCodeLine = 8797;
                TO_MEETINGPRESET_MOD_DATAIN__DOLLAR__  .UpdateValue ( "<EventIndex>"  + Functions.ItoA (  (int) ( G_ILASTSENTGETPRESETDATAINDEX ) ) + "</EventIndex>"  ) ; 
                __context__.SourceCodeLine = 8801;
                // The start date and time come from the MEETINGEVENT entry at
                // G_ILASTSENTGETPRESETDATAINDEX, the same index that was just sent as EventIndex.
                TO_MEETINGPRESET_MOD_DATAIN__DOLLAR__  .UpdateValue ( "<StartDate>"  + MEETINGEVENT [ G_ILASTSENTGETPRESETDATAINDEX ] . STARTDATE + "</StartDate>"  ) ; 
                __context__.SourceCodeLine = 8805;
                TO_MEETINGPRESET_MOD_DATAIN__DOLLAR__  .UpdateValue ( "<StartTime>"  + MEETINGEVENT [ G_ILASTSENTGETPRESETDATAINDEX ] . STARTTIME + "</StartTime>"  ) ; 
                __context__.SourceCodeLine = 8808;
                do 
                    { 
                    __context__.SourceCodeLine = 8810;
                    // The reply is sent in pieces of at most 240 characters. A 500-character reply
                    // goes out as 240, 240 and 20 characters, and the loop stops once SDATA is
                    // empty.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( SDATA ) > 240 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 8812;
                        TO_MEETINGPRESET_MOD_DATAIN__DOLLAR__  .UpdateValue ( Functions.Remove ( (int)( 240 ), SDATA )  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 8816;
                        TO_MEETINGPRESET_MOD_DATAIN__DOLLAR__  .UpdateValue ( Functions.Remove ( (int)( Functions.Length( SDATA ) ), SDATA )  ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 8818;
                    } 
                while ( !( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Length( SDATA ) == 0 ) )) ) )
                    ; 
                __context__.SourceCodeLine = 8822;
                TO_MEETINGPRESET_MOD_DATAIN__DOLLAR__  .UpdateValue ( "</ScheduleInterfaceData>"  ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 8829;
                if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                    {
                    __context__.SourceCodeLine = 8831;
                    Trace( "  Preset module not connected. Extracting welcome message.\r\n") ; 
                    }
                
                __context__.SourceCodeLine = 8834;
                do 
                    { 
                    __context__.SourceCodeLine = 8836;
                    // If no ">" is left, Remove finds nothing and SDATA is not shortened, so the
                    // loop ends once no ">" is left.
                    STEMPSDATA  .UpdateValue ( Functions.Remove ( ">" , SDATA )  ) ; 
                    __context__.SourceCodeLine = 8838;
                    // Each pass takes the text up to and including the next ">". A piece that
                    // contains "</WelcomeMessage>" therefore ends with that tag.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "</WelcomeMessage>" , STEMPSDATA ))  ) ) 
                        {
                        __context__.SourceCodeLine = 8840;
                        // Dropping the last 17 characters removes the 17-character closing tag, so
                        // "Hi</WelcomeMessage>" yields "Hi". A later match in the same reply would
                        // overwrite an earlier one.
                        G_SCURRENTWELCOMEMSG  .UpdateValue ( Functions.Left ( STEMPSDATA ,  (int) ( (Functions.Length( STEMPSDATA ) - 17) ) )  ) ; 
                        }
                    
                    __context__.SourceCodeLine = 8844;
                    // Long messages are cut to 250 characters plus " ...", 254 in all. The check
                    // runs on every pass, but cutting an already cut message gives the same text
                    // again.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( G_SCURRENTWELCOMEMSG ) > 250 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 8847;
                        G_SCURRENTWELCOMEMSG  .UpdateValue ( Functions.Left ( G_SCURRENTWELCOMEMSG ,  (int) ( 250 ) ) + " ..."  ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 8849;
                    } 
                while ( !( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( ">" , SDATA ) == 0 ) )) ) )
                    ; 
                } 
            
            __context__.SourceCodeLine = 8854;
            // The welcome output is set on both non-error paths, either to the extracted message
            // or to the empty string set above.
            CURRENT_MEETING_WELCOME_MSG__DOLLAR__  .UpdateValue ( G_SCURRENTWELCOMEMSG  ) ; 
            __context__.SourceCodeLine = 8856;
            CURRENT_MEETING_PRESET_DATA_REQUEST_MODE  .Value = (ushort) ( 0 ) ; 
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 8862;
            // When the reply holds "<Errors>", the request mode is set to 4 and then straight back
            // to 0. The welcome message and the preset module output are left untouched.
            CURRENT_MEETING_PRESET_DATA_REQUEST_MODE  .Value = (ushort) ( 4 ) ; 
            __context__.SourceCodeLine = 8863;
            CURRENT_MEETING_PRESET_DATA_REQUEST_MODE  .Value = (ushort) ( 0 ) ; 
            } 
        
        
        }
        
    }
    
}
