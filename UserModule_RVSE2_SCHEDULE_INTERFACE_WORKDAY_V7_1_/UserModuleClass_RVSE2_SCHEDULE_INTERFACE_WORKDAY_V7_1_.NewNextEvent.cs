/*
 * Decides whether a candidate event, given by its start date and start time strings, begins before
 * the event currently held in NEXTEVENT, and returns 1 if so or 0 otherwise. Dates are compared
 * first as integers from DATETOINTEGER; only when the dates match is the start time compared
 * through TIMETOINTEGER. Diagnostic traces are written only while DEBUG_LOGIC is set, so the
 * result is the same with or without them.
 */
namespace UserModule_RVSE2_SCHEDULE_INTERFACE_WORKDAY_V7_1_
{
    public partial class UserModuleClass_RVSE2_SCHEDULE_INTERFACE_WORKDAY_V7_1_ : Crestron.Logos.SplusObjects.SplusObject
    {
        private ushort NEWNEXTEVENT(Crestron.Logos.SplusObjects.SplusExecutionContext __context__, Crestron.Logos.SplusObjects.CrestronString SSTARTDATE, Crestron.Logos.SplusObjects.CrestronString SSTARTTIME)
        {
            // The flag stays 0 unless one of the strict "earlier" tests below sets it, so a
            // candidate that is later or exactly equal leaves NEXTEVENT in place.
            ushort bNEWNEXTEVENT = 0;

            __context__.SourceCodeLine = 6388;
            if (Crestron.Logos.SplusLibrary.Functions.TestForTrue(DEBUG_LOGIC.Value))
            {
                __context__.SourceCodeLine = 6390;
                Trace("\r\n** NewNextEvent **\r\n");
            }

            __context__.SourceCodeLine = 6393;
            bNEWNEXTEVENT = (ushort) (0);
            __context__.SourceCodeLine = 6396;
            // Both dates go through the same DATETOINTEGER conversion so they are ordered
            // numerically rather than by their text.
            if (Crestron.Logos.SplusLibrary.Functions.TestForTrue(Crestron.Logos.SplusLibrary.Functions.BoolToInt(DATETOINTEGER( __context__ , SSTARTDATE ) < DATETOINTEGER( __context__ , NEXTEVENT.STARTDATE ))))
            {
                __context__.SourceCodeLine = 6400;
                if (Crestron.Logos.SplusLibrary.Functions.TestForTrue(DEBUG_LOGIC.Value))
                {
                    __context__.SourceCodeLine = 6402;
                    Trace("  Start date is earlier than current NextEvent.\r\n");
                }

                __context__.SourceCodeLine = 6405;
                bNEWNEXTEVENT = (ushort) (1);
            }

            else 
            {
                __context__.SourceCodeLine = 6407;
                // A candidate with a later date falls through here as well, but the equality test
                // is done on the two date strings directly, so only a same-text date reaches the
                // time check.
                if (Crestron.Logos.SplusLibrary.Functions.TestForTrue(Crestron.Logos.SplusLibrary.Functions.BoolToInt(SSTARTDATE == NEXTEVENT.STARTDATE)))
                {
                    __context__.SourceCodeLine = 6411;
                    if (Crestron.Logos.SplusLibrary.Functions.TestForTrue(DEBUG_LOGIC.Value))
                    {
                        __context__.SourceCodeLine = 6413;
                        Trace("  Start date = current NextEvent. Check event start time.\r\n");
                    }

                    __context__.SourceCodeLine = 6417;
                    // This is a strict less-than, so a candidate on the same date and at the same
                    // time returns 0, and the current event is kept.
                    if (Crestron.Logos.SplusLibrary.Functions.TestForTrue(Crestron.Logos.SplusLibrary.Functions.BoolToInt(TIMETOINTEGER( __context__ , SSTARTTIME, 1 ) < TIMETOINTEGER( __context__ , NEXTEVENT.STARTTIME, 1 ))))
                    {
                        __context__.SourceCodeLine = 6421;
                        if (Crestron.Logos.SplusLibrary.Functions.TestForTrue(DEBUG_LOGIC.Value))
                        {
                            __context__.SourceCodeLine = 6423;
                            Trace("  Start time is earlier than current NextEvent.\r\n");
                        }

                        __context__.SourceCodeLine = 6426;
                        bNEWNEXTEVENT = (ushort) (1);
                    }

                }

            }

            __context__.SourceCodeLine = 6430;
            if (Crestron.Logos.SplusLibrary.Functions.TestForTrue(DEBUG_LOGIC.Value))
            {
                __context__.SourceCodeLine = 6432;
                Trace("  bNewNextEvent:{0:d}\r\n", (ushort)(bNEWNEXTEVENT));
            }

            __context__.SourceCodeLine = 6435;
            // A return of 1 means the candidate should become the new next event.
            return (ushort)(bNEWNEXTEVENT);
        }

    }

}
