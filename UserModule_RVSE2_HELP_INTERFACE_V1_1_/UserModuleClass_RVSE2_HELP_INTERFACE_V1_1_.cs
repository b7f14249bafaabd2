/*
 * Connects a control program's panel signals to a help desk link that exchanges small tag-based
 * HelpRequest messages as serial strings. Button pushes start, reply to, cancel or end one help
 * session, or ask for the list of open items, and SENDDATA builds each outgoing message and writes
 * it to TO_RV_HELP__DOLLAR__ in chunks of at most 240 characters. Replies collect in a buffer; one
 * long-running handler cuts them at each closing HelpRequest tag and passes each one to
 * PROCESSDATA, which walks the tags and updates the message, user name and mode feedback.
 * SESSION_MODE_FB is the shared session state that every push handler checks before acting. The
 * session ID and a set flag live in nonvolatile memory, so FunctionMain can restore the mode after
 * a restart.
 */
using System;
using System.Collections.Generic;
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;
using Crestron.SimplSharp;

namespace UserModule_RVSE2_HELP_INTERFACE_V1_1_
{
    /// <summary>
    /// Holds the signal objects, the session state and the handlers that connect them.
    /// LogosSplusInitialize builds the signals and hooks the handlers, and FunctionMain restores
    /// state once WaitForInitializationComplete returns.
    /// </summary>
    public class UserModuleClass_RVSE2_HELP_INTERFACE_V1_1_ : SplusObject
    {
        /// <summary>
        /// Values kept in nonvolatile memory. The block is assigned to NVRAM at the end of
        /// LogosSplusInitialize, so the session ID and its set flag outlast a restart and
        /// FunctionMain can read them back.
        /// </summary>
        [SplusStruct(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {

            /// <summary>
            /// Holds YES once SENDDATA type 1 has started a user session, and its three-character
            /// capacity fits exactly that value. Nothing in this class clears it, so after the
            /// first start the restore in FunctionMain depends only on whether G_SUSERSESSIONID is
            /// empty.
            /// </summary>
            [SplusStruct(0, false, true)]
            public CrestronString G_SSETUSERSESSIONID;

            /// <summary>
            /// Current user session ID, up to 32 characters, produced by UNIQUEKEY. It goes into
            /// every outgoing HelpRequest, and PROCESSDATA compares incoming IDs against it.
            /// PROCESSDATA empties it when the session closes or drops out of the open-items list.
            /// </summary>
            [SplusStruct(1, false, true)]
            public CrestronString G_SUSERSESSIONID;

            public SplusNVRAM(SplusObject __caller__) : base(__caller__){}
            
        }
        static CCriticalSection g_criticalSection = new CCriticalSection();
        /// <summary>
        /// Wraps CEvent so its boolean results come back as 1 or 0.
        /// </summary>
        public class __CEvent__ : CEvent
        {
            public __CEvent__() : base() {}
            public void Close() { base.Close(); }
            public int Reset() { return base.Reset() ? 1 : 0; }
            public int Set() { return base.Set() ? 1 : 0; }
            public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
        }
            
        /// <summary>
        /// Wraps CMutex so the wait result comes back as 1 or 0.
        /// </summary>
        public class __CMutex__ : CMutex
        {
            public __CMutex__() : base() {}
            public void Close() { base.Close(); }
            public void ReleaseMutex() {            base.ReleaseMutex();            }
            public int WaitForMutex()
            { 
                return base.WaitForMutex() ? 1 : 0;
            }
        }

        /// <summary>
        /// Each index is the signal's position among its own kind: digital inputs, analog and
        /// serial inputs, digital outputs, and analog and serial outputs each count separately.
        /// LogosSplusInitialize uses the index both to build the signal and as its key in the
        /// signal list.
        /// </summary>
        private const uint DEBUG__DigitalInput__ = 0;
        private const uint START_SESSION__DigitalInput__ = 1;
        private const uint CANCEL_SESSION__DigitalInput__ = 2;
        private const uint END_SESSION__DigitalInput__ = 3;
        private const uint REPLY__DigitalInput__ = 4;
        private const uint REQUEST_OPEN_ITEMS__DigitalInput__ = 5;
        private const uint REQUEST_OPEN_ITEMS_TIMEOUT__DigitalInput__ = 6;
        private const uint SEVERITY__AnalogSerialInput__ = 0;
        private const uint MESSAGE__DOLLAR____AnalogSerialInput__ = 1;
        private const uint FROM_RV_HELP__DOLLAR____AnalogSerialInput__ = 2;
        private const uint MESSAGE_FROM_RV__DigitalOutput__ = 0;
        private const uint SESSION_MODE_FB__AnalogSerialOutput__ = 0;
        private const uint REQUEST_OPEN_ITEMS_MODE_FB__AnalogSerialOutput__ = 1;
        private const uint TO_RV_HELP__DOLLAR____AnalogSerialOutput__ = 2;
        private const uint MESSAGE_FROM_RV__DOLLAR____AnalogSerialOutput__ = 3;
        private const uint USERNAME_FROM_RV__DOLLAR____AnalogSerialOutput__ = 4;
        private DigitalInput DEBUG;
        private DigitalInput START_SESSION;
        private DigitalInput CANCEL_SESSION;
        private DigitalInput END_SESSION;
        private DigitalInput REPLY;
        private DigitalInput REQUEST_OPEN_ITEMS;
        private DigitalInput REQUEST_OPEN_ITEMS_TIMEOUT;
        /// <summary>
        /// Numeric severity, sent as a decimal string inside the Severity tag of a new request.
        /// </summary>
        private AnalogInput SEVERITY;
        private StringInput MESSAGE__DOLLAR__;
        /// <summary>
        /// Incoming reply text gathers here, up to 500 characters, until a complete message ending
        /// in the closing HelpRequest tag can be taken out.
        /// </summary>
        private BufferInput FROM_RV_HELP__DOLLAR__;
        private DigitalOutput MESSAGE_FROM_RV;
        /// <summary>
        /// Session state shared by every push handler. It is 0 with no session, 1 after a new user
        /// request is sent, 2 once a message for this ID arrives or a stored session is restored,
        /// and 3 after a cancel or end is sent. PROCESSDATA moves it back to 0 on a close.
        /// </summary>
        private AnalogOutput SESSION_MODE_FB;
        /// <summary>
        /// Open-items state: 0 idle, 1 while a request waits for its answer, and 2 once the
        /// answer's open_items Type tag is seen inside PROCESSDATA. PROCESSDATA turns 2 back into 0
        /// at its end, and the timeout push clears any value.
        /// </summary>
        private AnalogOutput REQUEST_OPEN_ITEMS_MODE_FB;
        /// <summary>
        /// Outgoing messages go here, and messages longer than 240 characters are written as
        /// several successive chunks.
        /// </summary>
        private StringOutput TO_RV_HELP__DOLLAR__;
        private StringOutput MESSAGE_FROM_RV__DOLLAR__;
        private StringOutput USERNAME_FROM_RV__DOLLAR__;
        /// <summary>
        /// Gate for the receive loop. It stays 0 until FunctionMain sets it to 1, and the first
        /// change event after that clears it, so only one handler ever runs the gather loop.
        /// </summary>
        private ushort G_BRXOK = 0;
        /// <summary>
        /// Gets a fresh UNIQUEKEY when SENDDATA runs with type 2.
        /// </summary>
        private CrestronString G_SAUTOSESSIONID;

        SplusNVRAM _SplusNVRAM = null;

        /// <summary>
        /// Builds a session key from the current date squeezed to eight characters, followed by
        /// GetHSeconds written in decimal. For a ten-character date shaped ABCD-EF-GH, keeping
        /// characters 1 to 4, 6 to 7 and 9 to 10 drops positions 5 and 8 and gives ABCDEFGH. With a
        /// time count of 123456 the key is ABCDEFGH123456, well inside the 32-character SKEYVALUE.
        /// Two keys made within the same tick of the count come out equal.
        /// </summary>
        private CrestronString UNIQUEKEY (  SplusExecutionContext __context__ ) 
            { 
            CrestronString SFORMATTED = new CrestronString( CrestronStringEncoding.eEncodingASCII, 10, this );
            CrestronString SKEYVALUE = new CrestronString( CrestronStringEncoding.eEncodingASCII, 32, this );
            
            uint ILTIMECOUNT = 0;
            
            
            __context__.SourceCodeLine = 133;
            // Debug text is printed only while the DEBUG input is high; the same check guards
            // every Print in this class.
            if (Functions.TestForTrue  ( ( DEBUG .Value)  ))  {
                __context__.SourceCodeLine = 134;
                Print( "\r\n** UniqueKey **\r\n" ) ; 
                }
            
            __context__.SourceCodeLine = 136;
            SFORMATTED  .UpdateValue ( Functions.Date (  (int) ( 3 ) )  ) ; 
            __context__.SourceCodeLine = 137;
            // Concatenates the first four characters, the two starting at position 6 and the last
            // two, leaving out positions 5 and 8 of the date string.
            SFORMATTED  .UpdateValue ( Functions.Left( SFORMATTED, (int)( 4 ) ) + Functions.Mid( SFORMATTED, (int)( 6 ), (int)( 2 ) ) + Functions.Right( SFORMATTED, (int)( 2 ) )  ) ; 
            
            __context__.SourceCodeLine = 139;
            ILTIMECOUNT = (uint)( Functions.GetHSeconds( ) ) ; 
            
            __context__.SourceCodeLine = 141;
            // LtoA writes the count in decimal, and it is appended directly after the eight date
            // characters with no separator.
            SKEYVALUE  .UpdateValue ( SFORMATTED + Functions.LtoA( (int)( ILTIMECOUNT ) )  ) ; 
            
            __context__.SourceCodeLine = 143;
            if (Functions.TestForTrue  ( ( DEBUG .Value)  ))  {
                __context__.SourceCodeLine = 144;
                Print( "  Key:{0}\r\n", SKEYVALUE ) ; 
                }
            
            __context__.SourceCodeLine = 146;
            return SKEYVALUE ; 
            
            
            }
            
        /// <summary>
        /// Builds one HelpRequest message for ITYPE and writes it to TO_RV_HELP__DOLLAR__. Type 1
        /// is a new user session (new ID, mode 1), 2 a new automatic request, 3 a user cancel (mode
        /// 3), 4 reply text, and 5 a user end (mode 3). Each body starts with the stored user
        /// session ID. The closing tag is added after the switch, so an ITYPE outside 1 to 5 sends
        /// only the closing tag.
        /// </summary>
        private void SENDDATA (  SplusExecutionContext __context__, ushort ITYPE ) 
            { 
            CrestronString SDATAOUT = new CrestronString( CrestronStringEncoding.eEncodingASCII, 500, this );
            CrestronString STREQTYPE = new CrestronString( CrestronStringEncoding.eEncodingASCII, 8, this );
            
            
            __context__.SourceCodeLine = 154;
            if (Functions.TestForTrue  ( ( DEBUG .Value)  ))  {
                __context__.SourceCodeLine = 156;
                Print( "\r\n** SendData **\r\n" ) ; 
                __context__.SourceCodeLine = 157;
                Print( "  Type:{0:d}\r\n", (object)(ITYPE)) ; 
                }
            
            __context__.SourceCodeLine = 160;
            switch (ITYPE)
            
                {
                    case 1:
                    {
                    __context__.SourceCodeLine = 164;
                    // Mode 1 is set before the key is made, so START pushes are refused from here
                    // on until PROCESSDATA or a restart changes the mode.
                    SESSION_MODE_FB.Value = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 166;
                    // A fresh key replaces any earlier ID, and the flag records that an ID was
                    // set. Both are nonvolatile, so FunctionMain can restore mode 2 after a
                    // restart.
                    _SplusNVRAM.G_SUSERSESSIONID .UpdateValue ( UNIQUEKEY (  __context__  )  ) ; 
                    __context__.SourceCodeLine = 167;
                    _SplusNVRAM.G_SSETUSERSESSIONID  .UpdateValue ( "YES"  ) ; 
                    
                    __context__.SourceCodeLine = 169;
                    STREQTYPE  .UpdateValue ( "new_user"  ) ; 
                    
                    __context__.SourceCodeLine = 171;
                    // With ID K1, message Help and severity 2 this gives
                    // <HelpRequest><ID>K1</ID><Message>Help</Message><Severity>2</Severity><Type>new_user</Type>,
                    // and the closing tag is added after the switch.
                    SDATAOUT  .UpdateValue ( "<HelpRequest><ID>" + _SplusNVRAM.G_SUSERSESSIONID + "</ID>" + "<Message>" + MESSAGE__DOLLAR__ + "</Message>" + "<Severity>" + Functions.ItoA (  (int) ( SEVERITY .UshortValue ) ) + "</Severity>" + "<Type>" + STREQTYPE + "</Type>"  ) ; 
                    
                    
                    
                    __context__.SourceCodeLine = 178;
                    break ; 
                    }
                    case 2:
                    {
                    __context__.SourceCodeLine = 183;
                    // Only the separate automatic key changes here; the session mode and the user
                    // session ID stay as they are.
                    G_SAUTOSESSIONID  .UpdateValue ( UNIQUEKEY (  __context__  )  ) ; 
                    
                    __context__.SourceCodeLine = 185;
                    STREQTYPE  .UpdateValue ( "new_auto"  ) ; 
                    
                    __context__.SourceCodeLine = 187;
                    SDATAOUT  .UpdateValue ( "<HelpRequest><ID>" + _SplusNVRAM.G_SUSERSESSIONID + "</ID>" + "<Message>" + MESSAGE__DOLLAR__ + "</Message>" + "<Severity>" + Functions.ItoA (  (int) ( SEVERITY .UshortValue ) ) + "</Severity>" + "<Type>" + STREQTYPE + "</Type>"  ) ; 
                    
                    
                    
                    __context__.SourceCodeLine = 194;
                    break ; 
                    }
                    case 3:
                    {
                    __context__.SourceCodeLine = 199;
                    // Mode 3 still allows CANCEL, which accepts any non-zero mode, but blocks END
                    // and REPLY, which need mode 2. Within this run it returns to 0 only through
                    // PROCESSDATA, on a close for this ID or on an open-items answer that does not
                    // list it.
                    SESSION_MODE_FB.Value = (ushort) ( 3 ) ; 
                    
                    __context__.SourceCodeLine = 201;
                    STREQTYPE  .UpdateValue ( "cancel"  ) ; 
                    
                    __context__.SourceCodeLine = 203;
                    // The stored ID is kept after a cancel, so the peer's close reply can still be
                    // matched; PROCESSDATA clears it later.
                    SDATAOUT  .UpdateValue ( "<HelpRequest><ID>" + _SplusNVRAM.G_SUSERSESSIONID + "</ID>" + "<Type>" + STREQTYPE + "</Type>" + "<Message>Session cancelled by user</Message>"  ) ; 
                    
                    
                    
                    __context__.SourceCodeLine = 209;
                    break ; 
                    }
                    case 4:
                    {
                    __context__.SourceCodeLine = 214;
                    STREQTYPE  .UpdateValue ( "reply"  ) ; 
                    
                    __context__.SourceCodeLine = 216;
                    // A reply carries only the ID, the message and the type, with no severity.
                    SDATAOUT  .UpdateValue ( "<HelpRequest><ID>" + _SplusNVRAM.G_SUSERSESSIONID + "</ID>" + "<Message>" + MESSAGE__DOLLAR__ + "</Message>" + "<Type>" + STREQTYPE + "</Type>"  ) ; 
                    
                    
                    
                    __context__.SourceCodeLine = 222;
                    break ; 
                    }
                    case 5:
                    {
                    __context__.SourceCodeLine = 227;
                    SESSION_MODE_FB.Value = (ushort) ( 3 ) ; 
                    
                    __context__.SourceCodeLine = 229;
                    STREQTYPE  .UpdateValue ( "cancel"  ) ; 
                    
                    __context__.SourceCodeLine = 231;
                    // Same shape and mode change as the cancel case; only the fixed message text
                    // differs.
                    SDATAOUT  .UpdateValue ( "<HelpRequest><ID>" + _SplusNVRAM.G_SUSERSESSIONID + "</ID>" + "<Type>" + STREQTYPE + "</Type>" + "<Message>Session ended by user</Message>"  ) ; 
                    
                    
                    
                    __context__.SourceCodeLine = 237;
                    break ; 
                    }
                    
                
                
                }
                
            
            __context__.SourceCodeLine = 241;
            SDATAOUT  .UpdateValue ( SDATAOUT + "</HelpRequest>"  ) ; 
            
            
            __context__.SourceCodeLine = 244;
            // Messages over 240 characters are sent in pieces. Each pass cuts the first 240
            // characters from SDATAOUT with Remove and writes them, the last pass writes whatever
            // is left, and the loop stops once SDATAOUT is empty. A 500-character message goes out
            // as 240, 240 and 20 characters, while one of exactly 240 goes out whole through the
            // else branch.
            if (Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Length( SDATAOUT ) > 240 ))  ))  {
                __context__.SourceCodeLine = 246;
                do 
                    {
                    __context__.SourceCodeLine = 249;
                    if (Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Length( SDATAOUT ) > 240 ))  ))  {
                        __context__.SourceCodeLine = 251;
                        TO_RV_HELP__DOLLAR__  .UpdateValue ( Functions.Remove( 240, SDATAOUT )  ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 255;
                        // Removing the full remaining length empties SDATAOUT, which ends the
                        // loop.
                        TO_RV_HELP__DOLLAR__  .UpdateValue ( Functions.Remove( Functions.Length( SDATAOUT ), SDATAOUT )  ) ; 
                        }
                    
                    }
                while (!Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Length( SDATAOUT ) == 0 ))  ) ) ; 
                
                }
            
            else 
                {
                __context__.SourceCodeLine = 262;
                TO_RV_HELP__DOLLAR__  .UpdateValue ( SDATAOUT  ) ; 
                }
            
            
            }
            
        /// <summary>
        /// Parses one gathered reply by cutting SDATA at each '&gt;', so every piece is some text
        /// followed by one tag. For example, &lt;HelpRequest&gt;&lt;ID&gt;K1&lt;/ID&gt; yields
        /// &lt;HelpRequest&gt;, then &lt;ID&gt;, then K1&lt;/ID&gt;. A piece ending in a closing
        /// tag gives its value by dropping that tag's length from the end. State 0 handles ID,
        /// Type, Message and UserName tags, while state 1 covers the span between &lt;OpenItems&gt;
        /// and &lt;/OpenItems&gt; and looks only for IDs. The flags collected in the loop are acted
        /// on after it.
        /// </summary>
        private void PROCESSDATA (  SplusExecutionContext __context__, CrestronString SDATA ) 
            { 
            CrestronString SWORK = new CrestronString( CrestronStringEncoding.eEncodingASCII, 255, this );
            
            ushort ISTATE = 0;
            ushort IREQTYPE = 0;
            ushort IGOTUSERID = 0;
            ushort ICLOSESESSION = 0;
            ushort IGOTMESSAGE = 0;
            
            
            __context__.SourceCodeLine = 278;
            if (Functions.TestForTrue  ( ( DEBUG .Value)  ))  {
                __context__.SourceCodeLine = 280;
                Print( "\r\n** ProcessData **\r\n" ) ; 
                }
            
            
            __context__.SourceCodeLine = 283;
            // All flags start clear on each call, so nothing carries over from one reply to the
            // next.
            ISTATE = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 284;
            IGOTUSERID = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 285;
            ICLOSESESSION = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 286;
            IGOTMESSAGE = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 287;
            IREQTYPE = (ushort) ( 0 ) ; 
            
            __context__.SourceCodeLine = 289;
            do 
                {
                __context__.SourceCodeLine = 291;
                // Remove takes the text up to and including the first '>' off SDATA and returns
                // it, so SDATA shrinks on every pass until it has no '>' left.
                SWORK  .UpdateValue ( Functions.Remove( ">" , SDATA )  ) ; 
                
                __context__.SourceCodeLine = 293;
                if (Functions.TestForTrue  ( ( DEBUG .Value)  ))  {
                    __context__.SourceCodeLine = 295;
                    Print( "  Data:{0}\r\n", (object)(SWORK)) ; 
                    }
                
                __context__.SourceCodeLine = 298;
                if (Functions.TestForTrue  ( ( Functions.BoolToInt (ISTATE == 0))  ))  {
                    __context__.SourceCodeLine = 300;
                    // Marks the start of the open-items list; this tag piece carries no value of
                    // its own.
                    if (Functions.TestForTrue  ( ( Functions.Find( "<OpenItems>" , SWORK ))  ))  {
                        __context__.SourceCodeLine = 302;
                        if (Functions.TestForTrue  ( ( DEBUG .Value)  ))  {
                            __context__.SourceCodeLine = 304;
                            Print( "  Found OpenItems tag.\r\n" ) ; 
                            }
                        
                        __context__.SourceCodeLine = 307;
                        ISTATE = (ushort) ( 1 ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 309;
                        if (Functions.TestForTrue  ( ( Functions.Find( "</ID>" , SWORK ))  ))  {
                            __context__.SourceCodeLine = 311;
                            if (Functions.TestForTrue  ( ( DEBUG .Value)  ))  {
                                __context__.SourceCodeLine = 313;
                                Print( "  g_sUserSessionID:{0}\r\n", (object)(_SplusNVRAM.G_SUSERSESSIONID)) ; 
                                }
                            
                            __context__.SourceCodeLine = 317;
                            // Length minus 5 drops '</ID>', so K1</ID> gives K1. Only an exact
                            // match with the stored session ID sets IGOTUSERID, so replies for
                            // other sessions change no session state.
                            if (Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Left( SWORK, (int)( (Functions.Length( SWORK ) - 5) ) ) == _SplusNVRAM.G_SUSERSESSIONID))  ))  {
                                __context__.SourceCodeLine = 321;
                                if (Functions.TestForTrue  ( ( DEBUG .Value)  ))  {
                                    __context__.SourceCodeLine = 323;
                                    Print( "  This is our ID.\r\n" ) ; 
                                    }
                                
                                __context__.SourceCodeLine = 326;
                                IGOTUSERID = (ushort) ( 1 ) ; 
                                }
                            
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 329;
                            if (Functions.TestForTrue  ( ( Functions.Find( "</Type>" , SWORK ))  ))  {
                                __context__.SourceCodeLine = 331;
                                if (Functions.TestForTrue  ( ( DEBUG .Value)  ))  {
                                    __context__.SourceCodeLine = 333;
                                    Print( "  Have type:{0}\r\n", (object)(Functions.Left( SWORK, (int)( (Functions.Length( SWORK ) - 7) ) ))) ; 
                                    }
                                
                                __context__.SourceCodeLine = 337;
                                // This is a substring test, so any Type value containing close
                                // marks the reply as a close. The value 6 matters only in the
                                // comparison after the loop.
                                if (Functions.TestForTrue  ( ( Functions.Find( "close" , SWORK ))  ))  {
                                    __context__.SourceCodeLine = 339;
                                    IREQTYPE = (ushort) ( 6 ) ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 341;
                                    if (Functions.TestForTrue  ( ( Functions.Find( "open_items" , SWORK ))  ))  {
                                        __context__.SourceCodeLine = 343;
                                        // Marks that the open-items answer has arrived, whether or
                                        // not a request was pending. The end of this method acts
                                        // on the mark and resets it to 0.
                                        REQUEST_OPEN_ITEMS_MODE_FB.Value = (ushort) ( 2 ) ; 
                                        }
                                    
                                    }
                                
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 346;
                                if (Functions.TestForTrue  ( ( Functions.Find( "</Message>" , SWORK ))  ))  {
                                    __context__.SourceCodeLine = 348;
                                    if (Functions.TestForTrue  ( ( DEBUG .Value)  ))  {
                                        __context__.SourceCodeLine = 350;
                                        Print( "  Have message:{0}.\r\n", (object)(Functions.Left( SWORK, (int)( (Functions.Length( SWORK ) - 10) ) ))) ; 
                                        }
                                    
                                    __context__.SourceCodeLine = 353;
                                    // Length minus 10 drops '</Message>'. The text output is
                                    // written for every Message tag, whatever its ID, while the
                                    // pulse and mode change after the loop also need IGOTUSERID.
                                    IGOTMESSAGE = (ushort) ( 1 ) ; 
                                    __context__.SourceCodeLine = 355;
                                    MESSAGE_FROM_RV__DOLLAR__  .UpdateValue ( Functions.Left( SWORK, (int)( (Functions.Length( SWORK ) - 10) ) )  ) ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 357;
                                    if (Functions.TestForTrue  ( ( Functions.Find( "</UserName>" , SWORK ))  ))  {
                                        __context__.SourceCodeLine = 359;
                                        // Length minus 11 drops '</UserName>'; the output is
                                        // written whatever the ID.
                                        USERNAME_FROM_RV__DOLLAR__  .UpdateValue ( Functions.Left( SWORK, (int)( (Functions.Length( SWORK ) - 11) ) )  ) ; 
                                        }
                                    
                                    }
                                
                                }
                            
                            }
                        
                        }
                    
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 363;
                    if (Functions.TestForTrue  ( ( Functions.BoolToInt (ISTATE == 1))  ))  {
                        __context__.SourceCodeLine = 365;
                        // Checked before the ID test, so the closing list tag returns parsing to
                        // state 0 and later tags are handled normally.
                        if (Functions.TestForTrue  ( ( Functions.Find( "</OpenItems>" , SWORK ))  ))  {
                            __context__.SourceCodeLine = 367;
                            ISTATE = (ushort) ( 0 ) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 369;
                            if (Functions.TestForTrue  ( ( Functions.Find( "</ID>" , SWORK ))  ))  {
                                __context__.SourceCodeLine = 371;
                                if (Functions.TestForTrue  ( ( DEBUG .Value)  ))  {
                                    __context__.SourceCodeLine = 373;
                                    Print( "  Found OpenItem ID:{0}\r\n", (object)(Functions.Left( SWORK, (int)( (Functions.Length( SWORK ) - 5) ) ))) ; 
                                    }
                                
                                __context__.SourceCodeLine = 377;
                                // When the stored ID appears in the list, ICLOSESESSION becomes 1,
                                // and that stops the session clear after the loop.
                                if (Functions.TestForTrue  ( ( Functions.BoolToInt (_SplusNVRAM.G_SUSERSESSIONID == Functions.Left( SWORK, (int)( (Functions.Length( SWORK ) - 5) ) ))  ))  ) 
                                    { 
                                    __context__.SourceCodeLine = 379;
                                    if (Functions.TestForTrue  ( ( DEBUG .Value)  ))  {
                                        __context__.SourceCodeLine = 381;
                                        Print( "  OpenItem ID matched user sesion id.\r\n" ) ; 
                                        }
                                    
                                    __context__.SourceCodeLine = 384;
                                    ICLOSESESSION = (ushort) ( 1 ) ; 
                                    }
                                
                                }
                            
                            }
                        
                        }
                    
                    }
                
                }
            while (!Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Find( ">" , SDATA ) == 0 ))  ) ) ; 
            
            
            __context__.SourceCodeLine = 394;
            // Session changes need the stored ID to appear in a state-0 ID tag of this reply. A
            // close empties the stored ID and returns the mode to 0. Otherwise a message sets mode
            // 2, which enables REPLY and END.
            if (Functions.TestForTrue  ( ( IGOTUSERID )  ))  {
                __context__.SourceCodeLine = 397;
                if (Functions.TestForTrue  ( ( Functions.BoolToInt (IREQTYPE == 6))  ))  {
                    __context__.SourceCodeLine = 401;
                    _SplusNVRAM.G_SUSERSESSIONID  .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 403;
                    SESSION_MODE_FB.Value = (ushort) ( 0 ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 410;
                    if (Functions.TestForTrue  ( ( IGOTMESSAGE )  ))  {
                        __context__.SourceCodeLine = 414;
                        // Setting the output and clearing it at once gives a single pulse on
                        // MESSAGE_FROM_RV for each message for this session.
                        MESSAGE_FROM_RV.Value = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 415;
                        MESSAGE_FROM_RV.Value = (ushort) ( 0 ) ; 
                        
                        __context__.SourceCodeLine = 417;
                        SESSION_MODE_FB.Value = (ushort) ( 2 ) ; 
                        }
                    
                    }
                
                }
            
            
            __context__.SourceCodeLine = 423;
            // Once an open-items answer is handled, the mode resets so another request can be
            // sent. If a session ID is stored but was not in the list, leaving ICLOSESESSION at 0,
            // the session is dropped: the ID is emptied and the mode goes to 0. With K1 stored and
            // a list of K2 and K3, K1 is cleared, and an answer with no OpenItems list clears it
            // as well.
            if (Functions.TestForTrue  ( ( Functions.BoolToInt (REQUEST_OPEN_ITEMS_MODE_FB.Value == 2))  ))  {
                __context__.SourceCodeLine = 425;
                REQUEST_OPEN_ITEMS_MODE_FB.Value = (ushort) ( 0 ) ; 
                
                __context__.SourceCodeLine = 428;
                if (Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Length( _SplusNVRAM.G_SUSERSESSIONID ) > 0))  ))  {
                    __context__.SourceCodeLine = 433;
                    if (Functions.TestForTrue  ( ( Functions.Not( ICLOSESESSION ))  ))  {
                        __context__.SourceCodeLine = 439;
                        _SplusNVRAM.G_SUSERSESSIONID  .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 441;
                        SESSION_MODE_FB.Value = (ushort) ( 0 ) ; 
                        }
                    
                    }
                
                }
            
            
            }
            
        /// <summary>
        /// Starts a new user session only from mode 0; a push while the mode is 1, 2 or 3 does
        /// nothing.
        /// </summary>
        object START_SESSION_OnPush_0 ( Object __EventInfo__ )
        
            { 
            // Any exception goes to ObjectCatchHandler, and ObjectFinallyHandler runs with the
            // event info whatever happens; every handler here follows this pattern.
            try
            {
                SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 455;
                if (Functions.TestForTrue  ( ( Functions.BoolToInt (SESSION_MODE_FB.Value == 0))  ))  {
                    __context__.SourceCodeLine = 457;
                    SENDDATA (  __context__, (ushort)( 1 )) ; 
                    }
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__EventInfo__); }
            return this;
            
        }
        
    /// <summary>
    /// Cancel is allowed in any non-zero mode, including 3, so repeated pushes send the cancel
    /// again.
    /// </summary>
    object CANCEL_SESSION_OnPush_1 ( Object __EventInfo__ )
    
        { 
        try
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            __context__.SourceCodeLine = 463;
            if (Functions.TestForTrue  ( ( Functions.BoolToInt ( !( SESSION_MODE_FB.Value == 0 ) ))  ))  {
                __context__.SourceCodeLine = 465;
                SENDDATA (  __context__, (ushort)( 3 )) ; 
                }
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__EventInfo__); }
        return this;
        
    }
    
/// <summary>
/// End needs mode 2, meaning a message for this ID has arrived or the session was restored at
/// startup; SENDDATA then sets mode 3.
/// </summary>
object END_SESSION_OnPush_2 ( Object __EventInfo__ )

    { 
    try
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 471;
        if (Functions.TestForTrue  ( ( Functions.BoolToInt (SESSION_MODE_FB.Value == 2))  ))  {
            __context__.SourceCodeLine = 473;
            SENDDATA (  __context__, (ushort)( 5 )) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__EventInfo__); }
    return this;
    
}

/// <summary>
/// Sends the current MESSAGE__DOLLAR__ text as a reply only in mode 2, and leaves the mode
/// unchanged.
/// </summary>
object REPLY_OnPush_3 ( Object __EventInfo__ )

    { 
    try
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 479;
        if (Functions.TestForTrue  ( ( Functions.BoolToInt (SESSION_MODE_FB.Value == 2))  ))  {
            __context__.SourceCodeLine = 481;
            SENDDATA (  __context__, (ushort)( 4 )) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__EventInfo__); }
    return this;
    
}

/// <summary>
/// Allows one request at a time. A request starts only from mode 0 and sets mode 1 until the answer
/// is processed or the timeout input resets it. The fixed request is shorter than 240 characters,
/// so it is written directly without the chunking in SENDDATA.
/// </summary>
object REQUEST_OPEN_ITEMS_OnPush_4 ( Object __EventInfo__ )

    { 
    try
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 487;
        if (Functions.TestForTrue  ( ( Functions.BoolToInt (REQUEST_OPEN_ITEMS_MODE_FB.Value == 0))  ))  {
            __context__.SourceCodeLine = 489;
            REQUEST_OPEN_ITEMS_MODE_FB.Value = (ushort) ( 1 ) ; 
            
            __context__.SourceCodeLine = 491;
            TO_RV_HELP__DOLLAR__  .UpdateValue ( "<HelpRequest><Type>open_items</Type></HelpRequest>"  ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__EventInfo__); }
    return this;
    
}

/// <summary>
/// Clears the open-items mode from any value, so a new request can be made when no answer came. A
/// late answer still sets 2 while being parsed and is processed normally.
/// </summary>
object REQUEST_OPEN_ITEMS_TIMEOUT_OnPush_5 ( Object __EventInfo__ )

    { 
    try
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 500;
        REQUEST_OPEN_ITEMS_MODE_FB.Value = (ushort) ( 0 ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__EventInfo__); }
    return this;
    
}

/// <summary>
/// The receive loop runs once for the life of the module. The first change after FunctionMain
/// clears G_BRXOK and never leaves the while loop. Gather waits until the buffer holds the closing
/// HelpRequest tag, then takes out and returns the text through that tag, so each pass hands
/// exactly one complete message to PROCESSDATA. Later change events find G_BRXOK at 0 and return at
/// once, leaving their data to the running loop.
/// </summary>
object FROM_RV_HELP__DOLLAR___OnChange_6 ( Object __EventInfo__ )

    { 
    try
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        // Its 500-character size matches the capacity of the reply buffer.
        CrestronString SDATA = new CrestronString( CrestronStringEncoding.eEncodingASCII, 500, this );
        
        __context__.SourceCodeLine = 507;
        if (Functions.TestForTrue  ( ( G_BRXOK)  ))  {
            __context__.SourceCodeLine = 509;
            G_BRXOK = (ushort) ( 0 ) ; 
            
            __context__.SourceCodeLine = 511;
            while (Functions.TestForTrue  ( ( 1)  ))  {
                __context__.SourceCodeLine = 513;
                SDATA  .UpdateValue ( Functions.Gather( "</HelpRequest>" , FROM_RV_HELP__DOLLAR__ )  ) ; 
                
                __context__.SourceCodeLine = 515;
                PROCESSDATA (  __context__, SDATA) ; 
                __context__.SourceCodeLine = 511;
                }
            
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__EventInfo__); }
    return this;
    
}

/// <summary>
/// Runs at startup once initialization completes. It opens the receive gate, resets the open-items
/// mode and restores SESSION_MODE_FB from nonvolatile memory. A stored flag of YES with a non-empty
/// ID gives mode 2, so REPLY and END work again, and any other combination gives mode 0. A session
/// that was in mode 1 or 3 before the restart also comes back as 2.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
    try
    {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        
        
        __context__.SourceCodeLine = 530;
        WaitForInitializationComplete ( ) ; 
        
        __context__.SourceCodeLine = 532;
        // Set only after initialization is complete, so buffer changes before this point are not
        // consumed by the receive loop; their text stays in the buffer for the first gather.
        G_BRXOK = (ushort) ( 1 ) ; 
        
        __context__.SourceCodeLine = 534;
        REQUEST_OPEN_ITEMS_MODE_FB.Value = (ushort) ( 0 ) ; 
        
        
        __context__.SourceCodeLine = 537;
        if (Functions.TestForTrue  ( ( Functions.BoolToInt (_SplusNVRAM.G_SSETUSERSESSIONID == "YES"))  ))  {
            __context__.SourceCodeLine = 545;
            if (Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Length( _SplusNVRAM.G_SUSERSESSIONID ) > 0))  ))  {
                __context__.SourceCodeLine = 548;
                SESSION_MODE_FB.Value = (ushort) ( 2 ) ; 
                }
            
            else {
                __context__.SourceCodeLine = 553;
                SESSION_MODE_FB.Value = (ushort) ( 0 ) ; 
                }
            
            }
        
        else {
            __context__.SourceCodeLine = 558;
            SESSION_MODE_FB.Value = (ushort) ( 0 ) ; 
            }
        
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(); }
    return __obj__;
    
}

  /// <summary>
  /// Creates each signal with its index, registers it in the matching list keyed by that index and
  /// gives every string its maximum length. It then hooks the push and change handlers and finally
  /// exposes the nonvolatile block through NVRAM. The nonvolatile strings are created right after
  /// _SplusNVRAM, before FunctionMain reads them.
  /// </summary>
  public override void LogosSplusInitialize()
  {
    _SplusNVRAM = new SplusNVRAM(this);
    
    G_SAUTOSESSIONID  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 32, this );
    _SplusNVRAM.G_SSETUSERSESSIONID  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 3, this );
    _SplusNVRAM.G_SUSERSESSIONID  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 32, this );
    
    DEBUG = new DigitalInput( DEBUG__DigitalInput__, this );
    m_DigitalInputList.Add( DEBUG__DigitalInput__, DEBUG );
    
    START_SESSION = new DigitalInput( START_SESSION__DigitalInput__, this );
    m_DigitalInputList.Add( START_SESSION__DigitalInput__, START_SESSION );
    
    CANCEL_SESSION = new DigitalInput( CANCEL_SESSION__DigitalInput__, this );
    m_DigitalInputList.Add( CANCEL_SESSION__DigitalInput__, CANCEL_SESSION );
    
    END_SESSION = new DigitalInput( END_SESSION__DigitalInput__, this );
    m_DigitalInputList.Add( END_SESSION__DigitalInput__, END_SESSION );
    
    REPLY = new DigitalInput( REPLY__DigitalInput__, this );
    m_DigitalInputList.Add( REPLY__DigitalInput__, REPLY );
    
    REQUEST_OPEN_ITEMS = new DigitalInput( REQUEST_OPEN_ITEMS__DigitalInput__, this );
    m_DigitalInputList.Add( REQUEST_OPEN_ITEMS__DigitalInput__, REQUEST_OPEN_ITEMS );
    
    REQUEST_OPEN_ITEMS_TIMEOUT = new DigitalInput( REQUEST_OPEN_ITEMS_TIMEOUT__DigitalInput__, this );
    m_DigitalInputList.Add( REQUEST_OPEN_ITEMS_TIMEOUT__DigitalInput__, REQUEST_OPEN_ITEMS_TIMEOUT );
    
    MESSAGE_FROM_RV = new DigitalOutput( MESSAGE_FROM_RV__DigitalOutput__, this );
    m_DigitalOutputList.Add( MESSAGE_FROM_RV__DigitalOutput__, MESSAGE_FROM_RV );
    
    SEVERITY = new AnalogInput( SEVERITY__AnalogSerialInput__, this );
    m_AnalogInputList.Add( SEVERITY__AnalogSerialInput__, SEVERITY );
    
    SESSION_MODE_FB = new AnalogOutput( SESSION_MODE_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( SESSION_MODE_FB__AnalogSerialOutput__, SESSION_MODE_FB );
    
    REQUEST_OPEN_ITEMS_MODE_FB = new AnalogOutput( REQUEST_OPEN_ITEMS_MODE_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( REQUEST_OPEN_ITEMS_MODE_FB__AnalogSerialOutput__, REQUEST_OPEN_ITEMS_MODE_FB );
    
    MESSAGE__DOLLAR__ = new StringInput( MESSAGE__DOLLAR____AnalogSerialInput__, 255, this );
    m_StringInputList.Add( MESSAGE__DOLLAR____AnalogSerialInput__, MESSAGE__DOLLAR__ );
    
    TO_RV_HELP__DOLLAR__ = new StringOutput( TO_RV_HELP__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( TO_RV_HELP__DOLLAR____AnalogSerialOutput__, TO_RV_HELP__DOLLAR__ );
    
    MESSAGE_FROM_RV__DOLLAR__ = new StringOutput( MESSAGE_FROM_RV__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( MESSAGE_FROM_RV__DOLLAR____AnalogSerialOutput__, MESSAGE_FROM_RV__DOLLAR__ );
    
    USERNAME_FROM_RV__DOLLAR__ = new StringOutput( USERNAME_FROM_RV__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( USERNAME_FROM_RV__DOLLAR____AnalogSerialOutput__, USERNAME_FROM_RV__DOLLAR__ );
    
    // The reply buffer is a BufferInput registered with the string inputs, and its 500-character
    // capacity bounds a single gathered message.
    FROM_RV_HELP__DOLLAR__ = new BufferInput( FROM_RV_HELP__DOLLAR____AnalogSerialInput__, 500, this );
    m_StringInputList.Add( FROM_RV_HELP__DOLLAR____AnalogSerialInput__, FROM_RV_HELP__DOLLAR__ );
    
    
    // Only pushes are handled, so releasing these inputs does nothing; DEBUG has no handler and is
    // read directly where needed.
    START_SESSION.OnDigitalPush.Add( new InputChangeHandlerWrapper( START_SESSION_OnPush_0, false ) );
    CANCEL_SESSION.OnDigitalPush.Add( new InputChangeHandlerWrapper( CANCEL_SESSION_OnPush_1, false ) );
    END_SESSION.OnDigitalPush.Add( new InputChangeHandlerWrapper( END_SESSION_OnPush_2, false ) );
    REPLY.OnDigitalPush.Add( new InputChangeHandlerWrapper( REPLY_OnPush_3, false ) );
    REQUEST_OPEN_ITEMS.OnDigitalPush.Add( new InputChangeHandlerWrapper( REQUEST_OPEN_ITEMS_OnPush_4, false ) );
    REQUEST_OPEN_ITEMS_TIMEOUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( REQUEST_OPEN_ITEMS_TIMEOUT_OnPush_5, false ) );
    FROM_RV_HELP__DOLLAR__.OnSerialChange.Add( new InputChangeHandlerWrapper( FROM_RV_HELP__DOLLAR___OnChange_6, false ) );
    
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    NVRAM = _SplusNVRAM;
    
  }
  
  public override void LogosSimplSharpInitialize()
  {
    
  }
  
  public UserModuleClass_RVSE2_HELP_INTERFACE_V1_1_ ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
   /// <summary>
   /// Returns 1 for null and 0 for anything else.
   /// </summary>
   public int IsNull(object obj){ return (obj == null) ? 1 : 0; }
  
}

}
