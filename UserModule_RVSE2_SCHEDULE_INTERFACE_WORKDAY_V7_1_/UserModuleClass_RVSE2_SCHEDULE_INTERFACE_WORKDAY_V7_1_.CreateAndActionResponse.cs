/*
 * Parses XML replies from a server and turns them into output signals, shared flags and follow-up
 * requests. Both methods cut the reply into chunks that end at each '>' and test each chunk for a
 * known tag or parameter. PROCESSCREATERESPONSE decides whether a create request was confirmed by
 * looking for a non-empty MeetingID element. For reserve-now requests it then updates the
 * RESERVE_NOW_* outputs. PROCESSACTIONRESPONSE runs a small state machine: an ActionID chunk
 * selects a handler, and that handler reads Parameter chunks until the closing ActionResponse tag.
 * G_BPUSHENABLED links the two methods: the action handler sets it, and the create handler reads
 * it to decide whether to request the schedule itself.
 */
using System;
using System.Collections.Generic;
using Crestron.SimplSharp;
using Crestron.SimplSharp.CrestronIO;
using Crestron.SimplSharp.Reflection;
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;

namespace UserModule_RVSE2_SCHEDULE_INTERFACE_WORKDAY_V7_1_
{
    public partial class UserModuleClass_RVSE2_SCHEDULE_INTERFACE_WORKDAY_V7_1_ : SplusObject
    {
        #region FUNCTION_DEFINITIONS

        /// <summary>
        /// Handles the reply to a create request. ITYPE 0 is the reserve-now case and is the only
        /// one that touches the RESERVE_NOW_* outputs and globals; any other ITYPE only checks for
        /// confirmation and may request the schedule. The request counts as confirmed when at least
        /// one chunk holds text in front of a closing MeetingID tag.
        /// </summary>
        void PROCESSCREATERESPONSE ( SplusExecutionContext __context__, ushort ITYPE , CrestronString SDATA ) 
            { 
            CrestronString SXMLDATA;
            CrestronString STEMP;
            // The second constructor argument is the maximum length, so a chunk holds up to 255
            // characters and the extracted meeting ID up to 125.
            SXMLDATA  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 255, this );
            STEMP  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 125, this );
            // Stays 0 unless a MeetingID element with text is found, which sends the code to the
            // rejection branch.
            ushort ICONFIRM = 0;
            
            
            __context__.SourceCodeLine = 8292;
            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC.Value)  ) ) 
                {
                __context__.SourceCodeLine = 8294;
                Trace( "\r\n** ProcessCreateResponse **\r\n") ; 
                __context__.SourceCodeLine = 8295;
                Trace( "  Type:{0:d}\r\n", (ushort)( ITYPE )) ; 
                } 
            
            __context__.SourceCodeLine = 8298;
            // Mode 2 is set before parsing starts and is always put back to 0 at the end of this
            // method, so 2, 3 and 4 exist only while this call runs.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (ITYPE == 0 ))  ) ) 
                {
                __context__.SourceCodeLine = 8300;
                RESERVE_NOW_REQUEST_MODE  .Value = (ushort) ( 2 ) ; 
                } 
            
            __context__.SourceCodeLine = 8306;
            ICONFIRM = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 8307;
            STEMP  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 8309;
            // Splits the reply at each '>' and handles one chunk per pass. Chunks are removed from
            // the front of SDATA, so the loop ends once no '>' is left in SDATA. Text after the
            // last '>' is never a chunk.
            do 
                { 
                __context__.SourceCodeLine = 8311;
                // Example: SDATA "<MeetingID>AB12</MeetingID>" yields the chunk "<MeetingID>" on
                // the first pass and "AB12</MeetingID>" on the second, after which SDATA is empty.
                SXMLDATA  .UpdateValue ( Functions.Remove ( ">", SDATA )  ) ; 
                __context__.SourceCodeLine = 8313;
                // Find matches the closing tag anywhere in the chunk. In the chunk split, the
                // tag's text always sits in front of it.
                if ( Functions.TestForTrue  ( ( Functions.Find( "</MeetingID>" , SXMLDATA ))  ) ) 
                    {
                    __context__.SourceCodeLine = 8317;
                    // 12 is the length of "</MeetingID>", so this keeps only the text before the
                    // tag. Example: "AB12</MeetingID>" is 16 characters, and Left of 4 gives
                    // "AB12".
                    STEMP  .UpdateValue ( Functions.Left ( SXMLDATA ,  (int) ( (Functions.Length( SXMLDATA ) - 12) ) )  ) ; 
                    __context__.SourceCodeLine = 8319;
                    // An empty element gives the chunk "</MeetingID>" alone, which leaves STEMP
                    // empty and does not confirm. A later match overwrites STEMP, but ICONFIRM
                    // stays 1 once set.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Length( STEMP ) >  0 ))  ) ) 
                        {
                        __context__.SourceCodeLine = 8321;
                        ICONFIRM = (ushort) ( 1 ) ; 
                        }
                    
                    } 
                
                } 
            while (false == ( Functions.TestForTrue( Functions.BoolToInt( Functions.Find( ">" , SDATA ) == 0 ) ) )); 
            __context__.SourceCodeLine = 8327;
            // Confirmed: reserve-now state is updated and a schedule refresh may follow.
            if ( Functions.TestForTrue  ( ( ICONFIRM )  ) ) 
                {
                __context__.SourceCodeLine = 8329;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (ITYPE == 0 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 8331;
                    RESERVE_NOW_MESSAGE__DOLLAR__ .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 8333;
                    // The meeting ID pulled from the reply is kept in a global so later code can
                    // refer to the reserved meeting.
                    G_SRESERVENOWMEETINGID  .UpdateValue ( STEMP  ) ; 
                    __context__.SourceCodeLine = 8335;
                    // Reserve-now is disabled and G_BRESERVENOWSUCCESSNEEDSCHED is raised before
                    // the mode moves to 3.
                    ENABLE_RESERVE_NOW  .Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 8336;
                    G_BRESERVENOWSUCCESSNEEDSCHED = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 8338;
                    RESERVE_NOW_REQUEST_MODE  .Value = (ushort) ( 3 ) ; 
                    } 
                
                __context__.SourceCodeLine = 8343;
                // G_BPUSHENABLED is set by the RegisterPushModel handling in
                // PROCESSACTIONRESPONSE. When push registration has not succeeded, the schedule
                // for G_SDATETODAY is requested directly. This runs for every ITYPE, not only for
                // reserve-now.
                if ( Functions.TestForTrue  ( ( Functions.Not( G_BPUSHENABLED ))  ) ) 
                    {
                    __context__.SourceCodeLine = 8345;
                    GETSCHEDULE (  __context__ , (ushort)( 1 ), G_SDATETODAY, "00:00:00", "24") ; 
                    } 
                
                } 
            
            else 
                {
                __context__.SourceCodeLine = 8350;
                // Without confirmation, only ITYPE 0 reacts. It reports the rejection text, clears
                // the stored meeting ID and the needs-schedule flag, and sets mode 4. Other types
                // do nothing on rejection.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (ITYPE == 0 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 8352;
                    RESERVE_NOW_MESSAGE__DOLLAR__ .UpdateValue ( "Request rejected by server."  ) ; 
                    __context__.SourceCodeLine = 8354;
                    G_SRESERVENOWMEETINGID  .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 8356;
                    G_BRESERVENOWSUCCESSNEEDSCHED = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 8358;
                    RESERVE_NOW_REQUEST_MODE  .Value = (ushort) ( 4 ) ; 
                    } 
                
                } 
            
            __context__.SourceCodeLine = 8362;
            // The mode always ends at 0 for ITYPE 0, whichever branch ran above.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (ITYPE == 0 ))  ) ) 
                {
                __context__.SourceCodeLine = 8364;
                RESERVE_NOW_REQUEST_MODE  .Value = (ushort) ( 0 ) ; 
                } 
            
            
            }
            
        /// <summary>
        /// Parses one or more ActionResponse blocks in a single reply. ISTATE is 0 while waiting
        /// for an ActionID. An ActionID chunk moves it to 1 to 5, and the closing ActionResponse
        /// tag returns it to 0, so several actions can follow each other in one SDATA. All state is
        /// local, so a block cut between two calls is not continued: the next call starts again in
        /// state 0.
        /// </summary>
        void PROCESSACTIONRESPONSE ( SplusExecutionContext __context__, CrestronString SDATA ) 
            { 
            // 0 is waiting for an ActionID; 1 is RequestRVID, 2 RegisterPushModel, 3
            // MeetingChange, 4 Subscription and 5 Backlog.
            ushort ISTATE = 0;
            // Holds the EVENTINDEX result from a MeetingID parameter. It is not reset when an
            // action closes, so it carries over to later blocks in the same call.
            ushort IRESULT = 0;
            ushort ISTATUS = 0;
            
            CrestronString SXMLDATA;
            CrestronString STEMP;
            CrestronString SREQUESTID;
            CrestronString SMEETINGID;
            CrestronString SRVMEETINGID;
            // Buffer sizes cap a chunk at 300 characters, a request ID at 45, a meeting ID at 125
            // and an RV meeting ID at 50.
            SXMLDATA  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 300, this );
            STEMP  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 50, this );
            SREQUESTID  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 45, this );
            SMEETINGID  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 125, this );
            SRVMEETINGID  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 50, this );
            
            
            __context__.SourceCodeLine = 8386;
            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC.Value)  ) ) 
                {
                __context__.SourceCodeLine = 8387;
                Trace( "\r\n** ProcessActionResponse **\r\n") ; 
                } 
            
            __context__.SourceCodeLine = 8390;
            ISTATE = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 8391;
            IRESULT = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 8392;
            SMEETINGID  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 8393;
            SRVMEETINGID  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 8394;
            ISTATUS = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 8397;
            do 
                { 
                __context__.SourceCodeLine = 8399;
                // Each pass takes the text up to and including the next '>' out of SDATA. The loop
                // condition at the end stops once SDATA holds no '>'.
                SXMLDATA  .UpdateValue ( Functions.Remove ( ">", SDATA )  ) ; 
                __context__.SourceCodeLine = 8401;
                // Only state 0 looks for RequestID and ActionID. While a handler is active, these
                // tags are ignored until its block closes.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (ISTATE == 0 ))  ) ) 
                    { // Waiting for the action ID
                    __context__.SourceCodeLine = 8405;
                    // The RequestID is checked before the ActionID names. It is read only in state
                    // 0, so it must come before the ActionID in the reply to be seen by the
                    // RegisterPushModel handler.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "</RequestID>" , SXMLDATA ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 8408;
                        // 12 is the length of "</RequestID>". Example:
                        // "ActionRegisterPush7</RequestID>" leaves "ActionRegisterPush7".
                        SREQUESTID  .UpdateValue ( Functions.Left ( SXMLDATA ,  (int) ( (Functions.Length( SXMLDATA ) - 12) ) )  ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 8410;
                        // An ActionID chunk looks like "RequestRVID</ActionID>". The chunk that
                        // changes the state is used up by that change and is not passed to the new
                        // handler.
                        if ( Functions.TestForTrue  ( ( Functions.Find( "RequestRVID</ActionID>" , SXMLDATA ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 8414;
                            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC.Value)  ) ) 
                                {
                                __context__.SourceCodeLine = 8415;
                                Trace( "    Found RequestRVID\r\n") ; 
                                }
                            
                            __context__.SourceCodeLine = 8417;
                            ISTATE = (ushort) ( 1 ) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 8419;
                            if ( Functions.TestForTrue  ( ( Functions.Find( "RegisterPushModel</ActionID>" , SXMLDATA ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 8421;
                                if ( Functions.TestForTrue  ( ( DEBUG_LOGIC.Value)  ) ) 
                                    {
                                    __context__.SourceCodeLine = 8422;
                                    Trace( "  Found RegisterPushModel\r\n") ; 
                                    }
                                
                                __context__.SourceCodeLine = 8424;
                                // The register-push mode goes to 2 as soon as its action starts.
                                // The handler later moves it to 3 or 4, and the closing tag moves
                                // it back to 0.
                                REGISTER_PUSH_REQUEST_MODE  .Value = (ushort) ( 2 ) ; 
                                __context__.SourceCodeLine = 8426;
                                ISTATE = (ushort) ( 2 ) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 8428;
                                if ( Functions.TestForTrue  ( ( Functions.Find( "MeetingChange</ActionID>" , SXMLDATA ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 8430;
                                    if ( Functions.TestForTrue  ( ( DEBUG_LOGIC.Value)  ) ) 
                                        {
                                        __context__.SourceCodeLine = 8431;
                                        Trace( "  Found MeetingChange\r\n") ; 
                                        }
                                    
                                    __context__.SourceCodeLine = 8433;
                                    ISTATE = (ushort) ( 3 ) ; 
                                    } 
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 8435;
                                    if ( Functions.TestForTrue  ( ( Functions.Find( "Subscription</ActionID>" , SXMLDATA ))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 8437;
                                        if ( Functions.TestForTrue  ( ( DEBUG_LOGIC.Value)  ) ) 
                                            {
                                            __context__.SourceCodeLine = 8438;
                                            Trace( "  Found Subscription\r\n") ; 
                                            }
                                        
                                        __context__.SourceCodeLine = 8440;
                                        ISTATE = (ushort) ( 4 ) ; 
                                        } 
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 8442;
                                        // An ActionID matching none of these names leaves ISTATE
                                        // at 0. Its parameters are then ignored until a known
                                        // ActionID arrives.
                                        if ( Functions.TestForTrue  ( ( Functions.Find( "Backlog</ActionID>" , SXMLDATA ))  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 8444;
                                            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC.Value)  ) ) 
                                                {
                                                __context__.SourceCodeLine = 8445;
                                                Trace( "  Found Backlog\r\n") ; 
                                                }
                                            
                                            __context__.SourceCodeLine = 8447;
                                            ISTATE = (ushort) ( 5 ) ; 
                                            } 
                                        
                                        }
                                    
                                    }
                                
                                }
                            
                            }
                        
                        }
                    
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 8454;
                    // ISTATE can only be 1 to 5 here, since those are the only other values ever
                    // assigned.
                    switch ( ISTATE ) 
                    
                        { 
                        case (1):
                            { // GetRVMeetingID for Reserve Now
                            __context__.SourceCodeLine = 8459;
                            // Reaching the closing tag ends this action, and the next ActionID can
                            // select another handler.
                            if ( Functions.TestForTrue  ( ( Functions.Find( "</ActionResponse>" , SXMLDATA ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 8462;
                                ISTATE = (ushort) ( 0 ) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 8469;
                                // A parameter chunk has the form '<Parameter ID="MeetingID"
                                // Value="AB12" />'.
                                if ( Functions.TestForTrue  ( ( Functions.Find( "<Parameter ID=\"MeetingID\"" , SXMLDATA ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 8474;
                                    // Remove takes everything through 'Value="' out of SXMLDATA,
                                    // leaving 'AB12" />'. The removed prefix goes to STEMP.
                                    STEMP  .UpdateValue ( Functions.Remove ( "Value=\"" , SXMLDATA )  ) ; 
                                    __context__.SourceCodeLine = 8477;
                                    // Dropping the last 4 characters removes the quote, space,
                                    // slash and '>'. Example: 'AB12" />' is 8 characters, and Left
                                    // of 4 gives "AB12". The value must end in exactly that form,
                                    // or the cut lands in the wrong place.
                                    SMEETINGID  .UpdateValue ( Functions.Left ( SXMLDATA ,  (int) ( (Functions.Length( SXMLDATA ) - 4) ) )  ) ; 
                                    __context__.SourceCodeLine = 8479;
                                    if ( Functions.TestForTrue  ( ( DEBUG_LOGIC.Value)  ) ) 
                                        {
                                        __context__.SourceCodeLine = 8480;
                                        Trace( "    MeetingID:{0}\r\n", SMEETINGID ) ; 
                                        }
                                    
                                    __context__.SourceCodeLine = 8483;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Length( SMEETINGID ) >  0 ))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 8485;
                                        // The returned value is used directly as an index into
                                        // MEETINGEVENT when the RVMeetingID parameter arrives.
                                        IRESULT = (ushort) ( EVENTINDEX( __context__ , (ushort)( 0 ), (ushort)( 1 ), SMEETINGID ) ) ; 
                                        } 
                                    
                                    } 
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 8488;
                                    // The RV meeting ID is stored only if a MeetingID parameter
                                    // earlier in the reply gave a non-zero IRESULT. The order
                                    // MeetingID then RVMeetingID matters.
                                    if ( Functions.TestForTrue  ( ( Functions.Find( "<Parameter ID=\"RVMeetingID\"" , SXMLDATA ))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 8493;
                                        STEMP  .UpdateValue ( Functions.Remove ( "Value=\"" , SXMLDATA )  ) ; 
                                        __context__.SourceCodeLine = 8496;
                                        SRVMEETINGID  .UpdateValue ( Functions.Left ( SXMLDATA ,  (int) ( (Functions.Length( SXMLDATA ) - 4) ) )  ) ; 
                                        __context__.SourceCodeLine = 8498;
                                        if ( Functions.TestForTrue  ( ( DEBUG_LOGIC.Value)  ) ) 
                                            {
                                            __context__.SourceCodeLine = 8499;
                                            Trace( "    RVMeetingID:{0}\r\n", SRVMEETINGID ) ; 
                                            }
                                        
                                        __context__.SourceCodeLine = 8502;
                                        // An IRESULT of 0 writes nothing, so an RVMeetingID with
                                        // no matching earlier MeetingID is only traced.
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( IRESULT >  0 ))  ) ) 
                                            {
                                            __context__.SourceCodeLine = 8503;
                                            MEETINGEVENT [ IRESULT] . RVMEETINGID  .UpdateValue ( SRVMEETINGID  ) ; 
                                            }
                                        
                                        } 
                                    
                                    }
                                
                                }
                            
                            break ; 
                            } 
                        case (2):
                            { // Register Push
                            __context__.SourceCodeLine = 8512;
                            // Closing the block puts the register-push mode back to 0, so 2, 3 and
                            // 4 are visible only until the block ends.
                            if ( Functions.TestForTrue  ( ( Functions.Find( "</ActionResponse>" , SXMLDATA ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 8515;
                                ISTATE = (ushort) ( 0 ) ; 
                                __context__.SourceCodeLine = 8517;
                                REGISTER_PUSH_REQUEST_MODE  .Value = (ushort) ( 0 ) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 8523;
                                // The request ID saved in state 0 must contain
                                // "ActionRegisterPush". If it does not, every parameter chunk in
                                // this block clears G_BPUSHENABLED.
                                if ( Functions.TestForTrue  ( ( Functions.Find( "ActionRegisterPush" , SREQUESTID ))  ) ) 
                                    {  
                                    __context__.SourceCodeLine = 8527;
                                    if ( Functions.TestForTrue  ( ( Functions.Find( "<Parameter ID=\"Registered\"" , SXMLDATA ))  ) ) 
                                        {
                                        __context__.SourceCodeLine = 8529;
                                        // The test passes if the character 1 appears anywhere in
                                        // the chunk, not only in the value.
                                        if ( Functions.TestForTrue  ( ( Functions.Find( "1" , SXMLDATA ))  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 8531;
                                            // G_BPUSHENABLED set to 1 stops PROCESSCREATERESPONSE
                                            // from requesting the schedule itself after a
                                            // confirmed create.
                                            G_BPUSHENABLED = (ushort) ( 1 ) ; 
                                            __context__.SourceCodeLine = 8533;
                                            REGISTER_PUSH_REQUEST_MODE  .Value = (ushort) ( 3 ) ; 
                                            } 
                                        
                                        else 
                                            { 
                                            __context__.SourceCodeLine = 8537;
                                            G_BPUSHENABLED = (ushort) ( 0 ) ; 
                                            // Let's just get the schedule the old fashioned way.
                                            __context__.SourceCodeLine = 8539;
                                            // Mode 4 marks a refused registration. G_BPUSHENABLED
                                            // was cleared just above.
                                            REGISTER_PUSH_REQUEST_MODE  .Value = (ushort) ( 4 ) ; 
                                            } 
                                        
                                        } 
                                    
                                    } 
                                
                                else 
                                    { 
                                    __context__.SourceCodeLine = 8547;
                                    // A block whose request ID is not a register-push request
                                    // turns push off for every non-closing chunk.
                                    G_BPUSHENABLED = (ushort) ( 0 ) ; 
                                    } 
                                
                                }
                            
                            break ; 
                            } 
                        case (3):
                            { // Meeting Change.
                            __context__.SourceCodeLine = 8556;
                            if ( Functions.TestForTrue  ( ( Functions.Find( "</ActionResponse>" , SXMLDATA ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 8559;
                                ISTATE = (ushort) ( 0 ) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 8563;
                                // A non-empty GroupwareID value is handed to GETISPRIVATE as soon
                                // as it is read.
                                if ( Functions.TestForTrue  ( ( Functions.Find( "<Parameter ID=\"GroupwareID\"" , SXMLDATA ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 8565;
                                    STEMP  .UpdateValue ( Functions.Remove ( "Value=\"" , SXMLDATA )  ) ; 
                                    __context__.SourceCodeLine = 8566;
                                    SMEETINGID  .UpdateValue ( Functions.Left ( SXMLDATA ,  (int) ( (Functions.Length( SXMLDATA ) - 4) ) )  ) ; 
                                    __context__.SourceCodeLine = 8569;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Length( SMEETINGID ) >  0 ))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 8571;
                                        GETISPRIVATE (  __context__ , SMEETINGID) ; 
                                        } 
                                    
                                    } 
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 8580;
                                    // The MeetingID value in a MeetingChange block is only kept in
                                    // SMEETINGID and traced. The GroupwareID branch and this
                                    // branch both write SMEETINGID, so the later one wins.
                                    if ( Functions.TestForTrue  ( ( Functions.Find( "<Parameter ID=\"MeetingID\"" , SXMLDATA ))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 8582;
                                        STEMP  .UpdateValue ( Functions.Remove ( "Value=\"" , SXMLDATA )  ) ; 
                                        __context__.SourceCodeLine = 8583;
                                        SMEETINGID  .UpdateValue ( Functions.Left ( SXMLDATA ,  (int) ( (Functions.Length( SXMLDATA ) - 4) ) )  ) ; 
                                        __context__.SourceCodeLine = 8584;
                                        if ( Functions.TestForTrue  ( ( DEBUG_LOGIC.Value)  ) ) 
                                            {
                                            __context__.SourceCodeLine = 8586;
                                            Trace( "\rsMeetingID: {0}", SMEETINGID ) ; 
                                            }
                                        
                                        } 
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 8589;
                                        if ( Functions.TestForTrue  ( ( Functions.Find( "<Parameter ID=\"Status\"" , SXMLDATA ))  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 8591;
                                            STEMP  .UpdateValue ( Functions.Remove ( "Value=\"" , SXMLDATA )  ) ; 
                                            __context__.SourceCodeLine = 8592;
                                            // Strips the 4 trailing characters and converts the
                                            // rest. Example: '1" />' gives "1" and status 1. The
                                            // ternary caps the length at 65535 so it fits the
                                            // unsigned 16-bit range.
                                            ISTATUS = (ushort) ( Functions.Atoi( Functions.Left( SXMLDATA, (int)( ((Functions.Length( SXMLDATA ) - 4) <= 65535) ? (Functions.Length( SXMLDATA ) - 4) : 65535 ) ) ) ) ; 
                                            __context__.SourceCodeLine = 8593;
                                            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC.Value)  ) ) 
                                                {
                                                __context__.SourceCodeLine = 8595;
                                                Trace( "\riMeetingStatus: {0:d}", (short)ISTATUS) ; 
                                                }
                                            
                                            __context__.SourceCodeLine = 8598;
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (ISTATUS == 1 ))  ) ) 
                                                { // Only able to handle Cancelled (1) events at this point.
                                                __context__.SourceCodeLine = 8600;
                                                // Status 1 gives end-meeting mode 3. Any other
                                                // parsed status gives mode 4.
                                                END_MEETING_REQUEST_MODE  .Value = (ushort) ( 3 ) ; 
                                                } 
                                            
                                            else 
                                                {
                                                __context__.SourceCodeLine = 8604;
                                                END_MEETING_REQUEST_MODE  .Value = (ushort) ( 4 ) ; 
                                                } 
                                            
                                            } 
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 8608;
                                            // A Message parameter is only traced; its value is not
                                            // read.
                                            if ( Functions.TestForTrue  ( ( Functions.Find( "<Parameter ID=\"Message\"" , SXMLDATA ))  ) ) 
                                                { 
                                                __context__.SourceCodeLine = 8610;
                                                if ( Functions.TestForTrue  ( ( DEBUG_LOGIC.Value)  ) ) 
                                                    {
                                                    __context__.SourceCodeLine = 8612;
                                                    Trace( "\r ** Message Received **\r") ; 
                                                    }
                                                
                                                } 
                                            
                                            }
                                        
                                        }
                                    
                                    }
                                
                                }
                            
                            break ; 
                            } 
                        case (4):
                            { // Subscription
                            __context__.SourceCodeLine = 8623;
                            if ( Functions.TestForTrue  ( ( Functions.Find( "</ActionResponse>" , SXMLDATA ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 8626;
                                ISTATE = (ushort) ( 0 ) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 8631;
                                // As with Registered, the test passes if the character 1 appears
                                // anywhere in the chunk.
                                if ( Functions.TestForTrue  ( ( Functions.Find( "<Parameter ID=\"Active\"" , SXMLDATA ))  ) ) 
                                    {
                                    __context__.SourceCodeLine = 8633;
                                    if ( Functions.TestForTrue  ( ( Functions.Find( "1" , SXMLDATA ))  ) ) 
                                        { // 1 = SUBSCRIPTION ERROR
                                        __context__.SourceCodeLine = 8635;
                                        EWS_SUBSCRIPTION_OFFLINE_FB  .Value = (ushort) ( 1 ) ; 
                                        __context__.SourceCodeLine = 8637;
                                        // The named wait GETSCHEDULEDELAYWAIT is cancelled in both
                                        // branches, so no pending schedule delay survives a change
                                        // in subscription state.
                                        CancelWait ( "GETSCHEDULEDELAYWAIT") ; 
                                        __context__.SourceCodeLine = 8639;
                                        // The same XML shape with Type and Status elements is sent
                                        // to the UI for both subscription and backlog changes.
                                        TO_UI_MOD_DATAIN__DOLLAR__ .UpdateValue ( "<Data><Type>Subscription</Type><Status>Offline</Status></Data>"  ) ; 
                                        } 
                                    
                                    else 
                                        { 
                                        __context__.SourceCodeLine = 8647;
                                        EWS_SUBSCRIPTION_OFFLINE_FB  .Value = (ushort) ( 0 ) ; 
                                        __context__.SourceCodeLine = 8649;
                                        CancelWait ( "GETSCHEDULEDELAYWAIT") ; 
                                        __context__.SourceCodeLine = 8651;
                                        // Called only when the subscription is back online, after
                                        // the pending wait has been cancelled.
                                        GETSCHEDULEDELAY (  __context__  ) ; 
                                        __context__.SourceCodeLine = 8653;
                                        TO_UI_MOD_DATAIN__DOLLAR__ .UpdateValue ( "<Data><Type>Subscription</Type><Status>Online</Status></Data>"  ) ; 
                                        } 
                                    
                                    } 
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 8660;
                                    if ( Functions.TestForTrue  ( ( Functions.Find( "<Parameter ID=\"Text\"" , SXMLDATA ))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 8662;
                                        STEMP  .UpdateValue ( Functions.Remove ( "Value=\"" , SXMLDATA )  ) ; 
                                        __context__.SourceCodeLine = 8664;
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Length( SXMLDATA ) > 254 ))  ) ) 
                                            { // Need to be less than the fixed length string limit of 255
                                            __context__.SourceCodeLine = 8665;
                                            // Remove with a count takes the first 250 characters,
                                            // so a long text is cut to 250 and its trailing quote
                                            // and tag are never reached. Example: 300 remaining
                                            // characters give 250. With 100 remaining, the branch
                                            // below keeps 96.
                                            EWS_SUBSCRIPTION_OFFLINE_MSG__DOLLAR__ .UpdateValue ( Functions.Remove ( (int)( 250 ) , SXMLDATA )  ) ; 
                                            } 
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 8667;
                                            EWS_SUBSCRIPTION_OFFLINE_MSG__DOLLAR__ .UpdateValue ( Functions.Left ( SXMLDATA ,  (int) ( (Functions.Length( SXMLDATA ) - 4) ) )  ) ; 
                                            }
                                        
                                        } 
                                    
                                    }
                                
                                }
                            
                            break ; 
                            } 
                        case (5):
                            { // Backlog
                            __context__.SourceCodeLine = 8677;
                            if ( Functions.TestForTrue  ( ( Functions.Find( "</ActionResponse>" , SXMLDATA ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 8680;
                                ISTATE = (ushort) ( 0 ) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 8685;
                                // Same layout as the Subscription handler, but it drives the
                                // backlog feedback and UI message and does not touch any wait.
                                if ( Functions.TestForTrue  ( ( Functions.Find( "<Parameter ID=\"Active\"" , SXMLDATA ))  ) ) 
                                    {
                                    __context__.SourceCodeLine = 8687;
                                    // A 1 anywhere in the chunk sets the backlog feedback to
                                    // active; otherwise it is set to inactive.
                                    if ( Functions.TestForTrue  ( ( Functions.Find( "1" , SXMLDATA ))  ) ) 
                                        { // 1 = BACKLOG ACTIVE
                                        __context__.SourceCodeLine = 8689;
                                        ROOMSERVICE_BACKLOG_ACTIVE_FB  .Value = (ushort) ( 1 ) ; 
                                        __context__.SourceCodeLine = 8691;
                                        TO_UI_MOD_DATAIN__DOLLAR__ .UpdateValue ( "<Data><Type>Backlog</Type><Status>Active</Status></Data>"  ) ; 
                                        } 
                                    
                                    else 
                                        { 
                                        __context__.SourceCodeLine = 8699;
                                        ROOMSERVICE_BACKLOG_ACTIVE_FB  .Value = (ushort) ( 0 ) ; 
                                        __context__.SourceCodeLine = 8701;
                                        TO_UI_MOD_DATAIN__DOLLAR__ .UpdateValue ( "<Data><Type>Backlog</Type><Status>Inactive</Status></Data>"  ) ; 
                                        } 
                                    
                                    } 
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 8708;
                                    if ( Functions.TestForTrue  ( ( Functions.Find( "<Parameter ID=\"Text\"" , SXMLDATA ))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 8710;
                                        STEMP  .UpdateValue ( Functions.Remove ( "Value=\"" , SXMLDATA )  ) ; 
                                        __context__.SourceCodeLine = 8712;
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Length( SXMLDATA ) > 254 ))  ) ) 
                                            { // Need to be less than the fixed length string limit of 255
                                            __context__.SourceCodeLine = 8713;
                                            // Long backlog texts are cut to their first 250
                                            // characters, the same way as the subscription text.
                                            ROOMSERVICE_BACKLOG_ACTIVE_MSG__DOLLAR__ .UpdateValue ( Functions.Remove ( (int)( 250 ) , SXMLDATA )  ) ; 
                                            } 
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 8715;
                                            ROOMSERVICE_BACKLOG_ACTIVE_MSG__DOLLAR__ .UpdateValue ( Functions.Left ( SXMLDATA ,  (int) ( (Functions.Length( SXMLDATA ) - 4) ) )  ) ; 
                                            }
                                        
                                        } 
                                    
                                    }
                                
                                }
                            
                            break ; 
                            } 
                        
                        } 
                    
                    }
                
                } 
            while (false == Functions.TestForTrue (Functions.BoolToInt( Functions.Find( ">" , SDATA ) == 0 ))); 
            
            }
            
        #endregion
        
        
    }
}
