/*
 * Builds a RegisterPushModel XML request that either turns push on for the current day (a 24-hour
 * span from midnight) or turns it off, and writes it to TO_RV_ACTIONQUERY$. REGISTERPUSH puts the
 * text in the shared G_SXML. A request of 240 characters or fewer goes out in one write. A longer
 * one is split into 240-character pieces, each sent by one of two wait callbacks after
 * SERIAL_PACING_TIME. The shared flag G_BWAITINGTOSENDRVDATA lets the send loop start a new wait
 * only after the last callback has run, and the loop ends only when the callbacks have emptied
 * G_SXML.
 */
namespace UserModule_RVSE2_SCHEDULE_INTERFACE_WORKDAY_V7_1_ {
    using System;
    using Crestron.Logos.SplusObjects;
    using Crestron.Logos.SplusLibrary;
    
    public partial class UserModuleClass_RVSE2_SCHEDULE_INTERFACE_WORKDAY_V7_1_ : SplusObject {
        /// <summary>
        /// A nonzero BREGISTER builds the register request and zero builds the unregister request.
        /// Both requests use the same start value and the same sending path.
        /// </summary>
        private void REGISTERPUSH(SplusExecutionContext __context__, ushort BREGISTER) 
            { 
            CrestronString SDATE;
            SDATE  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 10, this );
            
            CrestronString STIME;
            STIME  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 8, this );
            
            CrestronString SSTART;
            SSTART  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 19, this );
            
            
            __context__.SourceCodeLine = 2730;
            if ( Functions.TestForTrue  ( ( DEBUG_LOGIC  .Value)  ) ) 
                { 
                __context__.SourceCodeLine = 2732;
                Trace( "\r\n** RegisterPush **\r\n") ; 
                __context__.SourceCodeLine = 2733;
                Trace( "  bRegister:{0:d}\r\n", (object)(BREGISTER)) ; 
                } 
            
            __context__.SourceCodeLine = 2736;
            REGISTER_PUSH_REQUEST_MODE  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 2738;
            SDATE  .UpdateValue ( Functions.Date (  (int) ( 3 ) )  ) ; 
            __context__.SourceCodeLine = 2739;
            // Rearranges the Date(3) text into a dash-separated form from characters 1–4,
            // characters 6–7 and the last two characters. For example, a 10-character value
            // "AAAA?BB?CC" becomes "AAAA-BB-CC".
            SDATE  .UpdateValue ( Functions.Left ( SDATE ,  (int) ( 4 ) ) + "-" + Functions.Mid ( SDATE ,  (int) ( 6 ) ,  (int) ( 2 ) ) + "-" + Functions.Right ( SDATE ,  (int) ( 2 ) ) ) ; 
            __context__.SourceCodeLine = 2740;
            STIME  .UpdateValue ( Functions.Time ( )  ) ; 
            __context__.SourceCodeLine = 2742;
            // The start is always midnight of the current day: 10 + 1 + 8 = 19 characters, which
            // exactly fills the capacity of SSTART.
            SSTART  .UpdateValue ( SDATE + "T" + "00:00:00" ) ; 
            __context__.SourceCodeLine = 2747;
            if ( Functions.TestForTrue  ( ( BREGISTER)  ) ) 
                { 
                __context__.SourceCodeLine = 2749;
                // Both IDs take their suffix from the current GetHSeconds value. Two calls in the
                // same hundredth of a second therefore get the same suffix, and within one call
                // the two IDs differ only by prefix.
                G_SACTIONPUSHREQUESTID  .UpdateValue ( "ActionRegisterPush" + Functions.ItoA (  (int) ( Functions.GetHSeconds( ) ) )  ) ; 
                __context__.SourceCodeLine = 2750;
                G_SPUSHREQUESTID  .UpdateValue ( "Push" + Functions.ItoA (  (int) ( Functions.GetHSeconds( ) ) )  ) ; 
                __context__.SourceCodeLine = 2752;
                // Requests a 24-hour window from SSTART and lists the meeting fields to push.
                // G_SPUSHREQUESTID is the push's own RequestID, separate from the action's
                // RequestID.
                G_SXML  .UpdateValue ( "<RequestAction><RequestID>" + G_SACTIONPUSHREQUESTID + "</RequestID>" + "<ActionID>RegisterPushModel</ActionID>" + "<Parameters>" + "<Parameter ID=\"Enabled\" Value=\"1\" />" + "<Parameter ID=\"RequestID\" Value=\"" + G_SPUSHREQUESTID + "\" />" + "<Parameter ID=\"Start\" Value=\"" + SSTART + "\" />" + "<Parameter ID=\"HourSpan\" Value=\"24\" />" + "<Parameter ID=\"Field\" Value=\"MeetingID\" />" + "<Parameter ID=\"Field\" Value=\"RVMeetingID\" />" + "<Parameter ID=\"Field\" Value=\"InstanceID\" />" + "<Parameter ID=\"Field\" Value=\"Recurring\" />" + "<Parameter ID=\"Field\" Value=\"dtStart\" />" + "<Parameter ID=\"Field\" Value=\"dtEnd\" />" + "<Parameter ID=\"Field\" Value=\"Subject\" />" + "<Parameter ID=\"Field\" Value=\"Organizer\" />" + "<Parameter ID=\"Field\" Value=\"IsPrivate\" />" + "<Parameter ID=\"Field\" Value=\"IsExchangePrivate\" />" + "</Parameters>" + "</RequestAction>" ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 2776;
                G_SACTIONPUSHREQUESTID  .UpdateValue ( "ActionUnRegisterPush" + Functions.ItoA (  (int) ( Functions.GetHSeconds( ) ) )  ) ; 
                __context__.SourceCodeLine = 2777;
                // Unregistering clears the stored push ID, and the request sends Enabled 0, a
                // fixed DUMMY RequestID and HourSpan 0 instead.
                G_SPUSHREQUESTID  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 2779;
                G_SXML  .UpdateValue ( "<RequestAction><RequestID>" + G_SACTIONPUSHREQUESTID + "</RequestID>" + "<ActionID>RegisterPushModel</ActionID>" + "<Parameters>" + "<Parameter ID=\"Enabled\" Value=\"0\" />" + "<Parameter ID=\"RequestID\" Value=\"DUMMY\" />" + "<Parameter ID=\"Start\" Value=\"" + SSTART + "\" />" + "<Parameter ID=\"HourSpan\" Value=\"0\" />" + "</Parameters>" + "</RequestAction>" ) ; 
                }
            
            __context__.SourceCodeLine = 2794;
            // 240 matches the piece size the callbacks remove. For example, a 500-character
            // request goes out as 240, 240 and then 20 characters, each piece after one pacing
            // wait.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Length( G_SXML ) > 240))  ) ) 
                {
                __context__.SourceCodeLine = 2796;
                // Keeps looping until G_SXML is empty, which depends on the wait callbacks
                // removing text while the loop runs. A new wait is created only when the flag
                // shows that no wait is pending.
                do 
                    { 
                    __context__.SourceCodeLine = 2799;
                    if ( Functions.TestForTrue  ( ( Functions.Not( G_BWAITINGTOSENDRVDATA ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 2801;
                        G_BWAITINGTOSENDRVDATA = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 2803;
                        // Re-checks the length on each new wait so the final piece of 240
                        // characters or fewer goes to the callback that sends everything that is
                        // left.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Length( G_SXML ) > 240))  ) ) 
                            {
                            __context__.SourceCodeLine = 2805;
                            CreateWait ( "__SPLS_TMPVAR__WAITLABEL_0__" , SERIAL_PACING_TIME  .UshortValue , __SPLS_TMPVAR__WAITLABEL_0___Callback ) ;
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 2813;
                            CreateWait ( "__SPLS_TMPVAR__WAITLABEL_1__" , SERIAL_PACING_TIME  .UshortValue , __SPLS_TMPVAR__WAITLABEL_1___Callback ) ;
                            }
                        
                        } 
                    
                    } 
                while (false == Functions.TestForTrue ( Functions.BoolToInt( Functions.Length( G_SXML ) == 0))); 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 2833;
                // Sends a short request in one write with no pacing, and in this branch G_SXML
                // keeps its text.
                TO_RV_ACTIONQUERY__DOLLAR__  .UpdateValue ( G_SXML  ) ; 
                }
            
            
        }
        
        /// <summary>
        /// Callback for a full piece, run when the wait started by the send loop expires.
        /// </summary>
        public void __SPLS_TMPVAR__WAITLABEL_0___CallbackFn( object stateInfo )
        
            {
            try
            {
                Wait __LocalWait__ = (Wait)stateInfo;
                SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
                // Takes this finished wait off the module's wait list before sending.
                __LocalWait__.RemoveFromList();
                
                
                __context__.SourceCodeLine = 2807;
                // Remove(240, G_SXML) returns the first 240 characters and deletes them from
                // G_SXML. This is what shortens the string the loop is watching.
                TO_RV_ACTIONQUERY__DOLLAR__  .UpdateValue ( Functions.Remove ( 240 , G_SXML )  ) ; 
                __context__.SourceCodeLine = 2808;
                // Clearing the flag lets the loop schedule the next piece.
                G_BWAITINGTOSENDRVDATA = (ushort) ( 0 ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(); }
            }
            
        /// <summary>
        /// Callback for the last piece, which holds 240 characters or fewer.
        /// </summary>
        public void __SPLS_TMPVAR__WAITLABEL_1___CallbackFn( object stateInfo )
        
            {
            try
            {
                Wait __LocalWait__ = (Wait)stateInfo;
                SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
                __LocalWait__.RemoveFromList();
                
                
                __context__.SourceCodeLine = 2819;
                // If G_SXML is already empty, nothing is sent, but the flag below is still
                // cleared.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Length( G_SXML ) > 0))  ) ) 
                    { 
                    __context__.SourceCodeLine = 2821;
                    // Removing Length(G_SXML) characters takes the whole remainder, which leaves
                    // G_SXML empty so the send loop can end.
                    TO_RV_ACTIONQUERY__DOLLAR__  .UpdateValue ( Functions.Remove ( Functions.Length( G_SXML ) , G_SXML )  ) ; 
                    } 
                
                __context__.SourceCodeLine = 2824;
                // The flag is cleared whether or not anything was sent, so no wait stays marked as
                // pending.
                G_BWAITINGTOSENDRVDATA = (ushort) ( 0 ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(); }
            }
            
    }
}
