/*
 * Builds the schedule module's whole working state in one pass of LogosSplusInitialize. It first
 * creates the nonvolatile structure, then every working string at a fixed ASCII capacity, the
 * month-name and block-index arrays, and the event and reservation structures. Next it builds each
 * input and output from its join constant and registers it in the base class's matching list, then
 * the two 48-element block arrays, the wait callbacks and the input handlers. Each handler is
 * attached to an input that must already exist, and the NVRAM structure is populated and published
 * last.
 */
using System;
using Crestron.Logos.SplusObjects;

namespace UserModule_RVSE2_SCHEDULE_INTERFACE_WORKDAY_V7_1_
{
    public partial class UserModuleClass_RVSE2_SCHEDULE_INTERFACE_WORKDAY_V7_1_ : SplusObject
    {
        /// <summary>
        /// The module keeps nothing in nonvolatile memory; the structure is still registered.
        /// </summary>
        [SplusStruct(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {
            /// <summary>
            /// There are no fields to set up, so the constructor only passes the owning module to
            /// the base.
            /// </summary>
            public SplusNVRAM(SplusObject __caller__) : base(__caller__){}
        }

        /// <summary>
        /// All allocation and wiring here happens in this override rather than in the constructor
        /// at the end, whose body is empty. A field added to the module needs its allocation placed
        /// in this method before any handler that reads it is attached.
        /// </summary>
        public override void LogosSplusInitialize()
        {
            // This structure is created before anything else, but it is populated and assigned to
            // NVRAM only after every handler has been attached.
            _SplusNVRAM = new SplusNVRAM(this);
            
            // Request IDs hold a fixed word and a hundredths count; dates are "YYYY-MM-DD", times
            // "HH:MM:SS"; meeting IDs take the parser's 125; the gather targets are as large as
            // their buffer inputs.
            G_SRXDATA1  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 65534, this );
            // At 65534 characters each, the three receive strings are by far the largest
            // allocations here; G_SXML, the next largest, holds 2000.
            G_SRXDATA2  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 65534, this );
            G_SRXDATA3  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 65534, this );
            // Ten characters is exactly 4 + 1 + 2 + 1 + 2 for year, month, day and their two
            // separators.
            G_SDATETODAY  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 10, this );
            // Kept apart from G_SDATETODAY, so writing the auto-update date leaves today's date as
            // it was.
            G_SAUTOUPDATEDATE  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 10, this );
            // Eight characters is exactly 2 + 1 + 2 + 1 + 2 for hours, minutes, seconds and two
            // separators. That is three more than the 5-character times held in EVENTDATA and
            // NEXTDATA.
            G_SCURRENTTIME  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 8, this );
            // Has the same 8-character width as G_SCURRENTTIME, so a value of that width fits
            // either.
            G_SREQSTARTTIME  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 8, this );
            // At three characters, this is the smallest working string allocated in this method.
            G_SREQHOURSPAN  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 3, this );
            // At 125 it matches EVENTDATA.MEETINGID, so a full meeting ID from an event fits
            // whole.
            G_SSTARTEDEVENTID  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 125, this );
            // Each of the fourteen request kinds has its own 50-character ID string, running
            // through to the next-meeting preset one. Storing a new ID for one kind therefore
            // leaves the stored IDs of the others untouched.
            G_SSCHEDULEREQUESTID  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 50, this );
            G_SPUSHREQUESTID  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 50, this );
            G_SRESERVENOWREQUESTID  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 50, this );
            G_SENDMEETINGREQUESTID  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 50, this );
            G_SACTIONRVIDREQUESTID  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 50, this );
            G_SACTIONPUSHREQUESTID  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 50, this );
            G_SNEXTRESERVREQUESTID  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 50, this );
            // Like every request ID here, this one is 50 characters, the same width as
            // EVENTDATA.RVMEETINGID.
            G_SFIRSTAPPTREQUESTID  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 50, this );
            G_SISPRIVATEREQUESTID  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 50, this );
            G_SAUTOUPDATEREQUESTID  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 50, this );
            G_SCURRENTMEETINGINFOREQUESTID  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 50, this );
            G_SCURRENTMEETINGPRESETDATAREQUESTID  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 50, this );
            G_SNEXTMEETINGINFOREQUESTID  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 50, this );
            G_SNEXTMEETINGPRESETDATAREQUESTID  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 50, this );
            // The reserve-now start and end times use the 8-character clock width, not the
            // 5-character width of event times.
            G_SRESERVENOWSTARTTIME  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 8, this );
            G_SRESERVENOWENDTIME  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 8, this );
            // The meeting IDs from here to G_SLASTSENTGETPRESETDATAID all take 125, so any
            // EVENTDATA.MEETINGID fits in each of them.
            G_SRESERVENOWMEETINGID  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 125, this );
            G_SENDMEETINGREQMEETINGID  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 125, this );
            G_SCURRENTMEETINGID  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 125, this );
            // The no-show ID and date pair use the same widths as EVENTDATA.MEETINGID and
            // STARTDATE (125 and 10), so both values from one event fit side by side.
            G_SLASTSENTNOSHOWID  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 125, this );
            G_SLASTSENTNOSHOWDATE  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 10, this );
            // The last-sent meeting-info and preset-data IDs are separate strings, so recording
            // one leaves the other as it was.
            G_SLASTSENTGETMEETINGID  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 125, this );
            G_SLASTSENTGETPRESETDATAID  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 125, this );
            // The next-reservation, auto-update and first-appointment dates each keep their own
            // 10-character copy, separate from G_SDATETODAY.
            G_SNEXTRESERVREQUESTDATE  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 10, this );
            G_SAUTOUPDATEREQUESTDATE  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 10, this );
            G_SFIRSTAPPTSTARTDATE  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 10, this );
            // 2000 characters is far below the 65534 of the receive strings, so it can hold only a
            // part of a full response.
            G_SXML  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 2000, this );
            // Nineteen characters is exactly a 10-character date, one separator and an 8-character
            // time (10 + 1 + 8). The end value below uses the same width.
            G_SRESERVENOWDTSTART  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 19, this );
            G_SRESERVENOWDTEND  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 19, this );
            // The welcome-message ID takes the 125 meeting-ID width, and the message itself takes
            // 255, the same as a meeting SUBJECT.
            G_SCURRENTMEETINGWELCOMEMSGID  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 125, this );
            G_SCURRENTWELCOMEMSG  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 255, this );
            // The month names run from index 1; "September" is the longest.
            G_SMONTH  = new CrestronString[ 13 ];
            // i runs 0 to 12. The capacity of 9 is the length of "September", so every month name
            // fits whole.
            for( uint i = 0; i < 13; i++ )
                G_SMONTH [i] = new CrestronString( CrestronStringEncoding.eEncodingASCII, 9, this );
            // Forty-nine slots let the 48 time blocks be indexed 1 to 48 directly, matching the
            // TIME_BLOCK outputs built below. As a ushort array, every entry starts at 0.
            G_IBLOCKEVENTINDEX  = new ushort[ 49 ];
            
            // The event lists are 1-based and capped at 48; SHIFTEVENTS reads one past the cap.
            MEETINGEVENT  = new EVENTDATA[ 50 ];
            // This array has the same 50 slots as MEETINGEVENT, so any index that is valid in one
            // list is valid in the other.
            AUTOUPDATEMEETINGEVENT  = new EVENTDATA[ 50 ];
            // The loop fills slots 0 to 49 in both arrays with distinct EVENTDATA instances, each
            // created with true for the volatile flag. This covers slot 0 and the spare slot past
            // the cap, so no element is null.
            for( uint i = 0; i < 50; i++ )
            {
                MEETINGEVENT [i] = new EVENTDATA( this, true );
                AUTOUPDATEMEETINGEVENT [i] = new EVENTDATA( this, true );
            }
            // This is a single EVENTDATA outside both lists, so filling it changes no list entry.
            TEMPMOVEEVENT  = new EVENTDATA( this, true );
            // NEXTEVENT is a lone NEXTDATA, created like the event structures with the volatile
            // flag set.
            NEXTEVENT  = new NEXTDATA( this, true );
            // The confirm structure and the three select structures are four separate
            // RESERVENOWDATA instances, so filling one leaves the other three as they were.
            CONFIRMEVENT  = new RESERVENOWDATA( this, true );
            SELECT30MIN  = new RESERVENOWDATA( this, true );
            SELECT60MIN  = new RESERVENOWDATA( this, true );
            SELECT90MIN  = new RESERVENOWDATA( this, true );
            
            // Each input is built with its join constant and then added to the base's list under
            // that same constant. A new input needs both steps, with matching constants, or the
            // list and the object disagree about its join.
            DEBUG_LOGIC = new DigitalInput( DEBUG_LOGIC__DigitalInput__, this );
            m_DigitalInputList.Add( DEBUG_LOGIC__DigitalInput__, DEBUG_LOGIC );
            
            // The two print inputs that follow each get a push handler below, and
            // DEBUG_FORCE_RESERVE_NOW does as well. DEBUG_LOGIC gets none.
            DEBUG_PRINT_WORK_EVENTS = new DigitalInput( DEBUG_PRINT_WORK_EVENTS__DigitalInput__, this );
            m_DigitalInputList.Add( DEBUG_PRINT_WORK_EVENTS__DigitalInput__, DEBUG_PRINT_WORK_EVENTS );
            
            DEBUG_PRINT_AUTOUPDATE_EVENTS = new DigitalInput( DEBUG_PRINT_AUTOUPDATE_EVENTS__DigitalInput__, this );
            m_DigitalInputList.Add( DEBUG_PRINT_AUTOUPDATE_EVENTS__DigitalInput__, DEBUG_PRINT_AUTOUPDATE_EVENTS );
            
            DEBUG_FORCE_RESERVE_NOW = new DigitalInput( DEBUG_FORCE_RESERVE_NOW__DigitalInput__, this );
            m_DigitalInputList.Add( DEBUG_FORCE_RESERVE_NOW__DigitalInput__, DEBUG_FORCE_RESERVE_NOW );
            
            // INITIALIZE_MODULE is the first input given a handler below, with a push handler
            // ending in 0.
            INITIALIZE_MODULE = new DigitalInput( INITIALIZE_MODULE__DigitalInput__, this );
            m_DigitalInputList.Add( INITIALIZE_MODULE__DigitalInput__, INITIALIZE_MODULE );
            
            // No handler is attached below to any of the CONFIG_ inputs, TIME_FORMAT or
            // EN_FREEBUSY_ATTRIBUTEDATA, so a change on them starts nothing by itself.
            CONFIG_EN_DECLINE_FOR_NOSHOW = new DigitalInput( CONFIG_EN_DECLINE_FOR_NOSHOW__DigitalInput__, this );
            m_DigitalInputList.Add( CONFIG_EN_DECLINE_FOR_NOSHOW__DigitalInput__, CONFIG_EN_DECLINE_FOR_NOSHOW );
            
            CONFIG_DECLINE_FOR_NOSHOW_EN_CHECKATEXACTMIN = new DigitalInput( CONFIG_DECLINE_FOR_NOSHOW_EN_CHECKATEXACTMIN__DigitalInput__, this );
            m_DigitalInputList.Add( CONFIG_DECLINE_FOR_NOSHOW_EN_CHECKATEXACTMIN__DigitalInput__, CONFIG_DECLINE_FOR_NOSHOW_EN_CHECKATEXACTMIN );
            
            CONFIG_EN_RESERVE_NOW = new DigitalInput( CONFIG_EN_RESERVE_NOW__DigitalInput__, this );
            m_DigitalInputList.Add( CONFIG_EN_RESERVE_NOW__DigitalInput__, CONFIG_EN_RESERVE_NOW );
            
            CONFIG_EN_STARTMEETING = new DigitalInput( CONFIG_EN_STARTMEETING__DigitalInput__, this );
            m_DigitalInputList.Add( CONFIG_EN_STARTMEETING__DigitalInput__, CONFIG_EN_STARTMEETING );
            
            CONFIG_EN_FREEUPROOM = new DigitalInput( CONFIG_EN_FREEUPROOM__DigitalInput__, this );
            m_DigitalInputList.Add( CONFIG_EN_FREEUPROOM__DigitalInput__, CONFIG_EN_FREEUPROOM );
            
            TIME_FORMAT = new DigitalInput( TIME_FORMAT__DigitalInput__, this );
            m_DigitalInputList.Add( TIME_FORMAT__DigitalInput__, TIME_FORMAT );
            
            EN_FREEBUSY_ATTRIBUTEDATA = new DigitalInput( EN_FREEBUSY_ATTRIBUTEDATA__DigitalInput__, this );
            m_DigitalInputList.Add( EN_FREEBUSY_ATTRIBUTEDATA__DigitalInput__, EN_FREEBUSY_ATTRIBUTEDATA );
            
            // ROOMVIEW_ONLINE_FB is the only input given both a push and a release handler below.
            ROOMVIEW_ONLINE_FB = new DigitalInput( ROOMVIEW_ONLINE_FB__DigitalInput__, this );
            m_DigitalInputList.Add( ROOMVIEW_ONLINE_FB__DigitalInput__, ROOMVIEW_ONLINE_FB );
            
            // ROOM_OCCUPIED_FB gets no handler below.
            ROOM_OCCUPIED_FB = new DigitalInput( ROOM_OCCUPIED_FB__DigitalInput__, this );
            m_DigitalInputList.Add( ROOM_OCCUPIED_FB__DigitalInput__, ROOM_OCCUPIED_FB );
            
            // CHECK_ROOM_STATUS and GET_SCHEDULE each get a push handler below.
            CHECK_ROOM_STATUS = new DigitalInput( CHECK_ROOM_STATUS__DigitalInput__, this );
            m_DigitalInputList.Add( CHECK_ROOM_STATUS__DigitalInput__, CHECK_ROOM_STATUS );
            
            GET_SCHEDULE = new DigitalInput( GET_SCHEDULE__DigitalInput__, this );
            m_DigitalInputList.Add( GET_SCHEDULE__DigitalInput__, GET_SCHEDULE );
            
            // Every input here whose name ends in _TIMEOUT gets a push handler below: eight in
            // all, from the schedule request through to next-meeting info.
            SCHEDULE_REQUEST_TIMEOUT = new DigitalInput( SCHEDULE_REQUEST_TIMEOUT__DigitalInput__, this );
            m_DigitalInputList.Add( SCHEDULE_REQUEST_TIMEOUT__DigitalInput__, SCHEDULE_REQUEST_TIMEOUT );
            
            // RESERVE_NOW and RESERVE_NOW_YES get push handlers, but RESERVE_NOW_EVEN_END_TIME and
            // RESERVE_NOW_TIME_SELECT get none below.
            RESERVE_NOW = new DigitalInput( RESERVE_NOW__DigitalInput__, this );
            m_DigitalInputList.Add( RESERVE_NOW__DigitalInput__, RESERVE_NOW );
            
            RESERVE_NOW_EVEN_END_TIME = new DigitalInput( RESERVE_NOW_EVEN_END_TIME__DigitalInput__, this );
            m_DigitalInputList.Add( RESERVE_NOW_EVEN_END_TIME__DigitalInput__, RESERVE_NOW_EVEN_END_TIME );
            
            RESERVE_NOW_TIME_SELECT = new DigitalInput( RESERVE_NOW_TIME_SELECT__DigitalInput__, this );
            m_DigitalInputList.Add( RESERVE_NOW_TIME_SELECT__DigitalInput__, RESERVE_NOW_TIME_SELECT );
            
            // Each of the three select inputs has a SELECTnnMIN structure above, plus a
            // same-numbered _MODE analog output and __DOLLAR__ string output below, and each gets
            // its own push handler.
            RESERVE_NOW_SELECT_30 = new DigitalInput( RESERVE_NOW_SELECT_30__DigitalInput__, this );
            m_DigitalInputList.Add( RESERVE_NOW_SELECT_30__DigitalInput__, RESERVE_NOW_SELECT_30 );
            
            RESERVE_NOW_SELECT_60 = new DigitalInput( RESERVE_NOW_SELECT_60__DigitalInput__, this );
            m_DigitalInputList.Add( RESERVE_NOW_SELECT_60__DigitalInput__, RESERVE_NOW_SELECT_60 );
            
            RESERVE_NOW_SELECT_90 = new DigitalInput( RESERVE_NOW_SELECT_90__DigitalInput__, this );
            m_DigitalInputList.Add( RESERVE_NOW_SELECT_90__DigitalInput__, RESERVE_NOW_SELECT_90 );
            
            RESERVE_NOW_YES = new DigitalInput( RESERVE_NOW_YES__DigitalInput__, this );
            m_DigitalInputList.Add( RESERVE_NOW_YES__DigitalInput__, RESERVE_NOW_YES );
            
            RESERVE_NOW_TIMEOUT = new DigitalInput( RESERVE_NOW_TIMEOUT__DigitalInput__, this );
            m_DigitalInputList.Add( RESERVE_NOW_TIMEOUT__DigitalInput__, RESERVE_NOW_TIMEOUT );
            
            // All four end-meeting inputs (button, yes, no and timeout) get push handlers below.
            END_MEETING_BTN = new DigitalInput( END_MEETING_BTN__DigitalInput__, this );
            m_DigitalInputList.Add( END_MEETING_BTN__DigitalInput__, END_MEETING_BTN );
            
            END_MEETING_CONFIRM_YES = new DigitalInput( END_MEETING_CONFIRM_YES__DigitalInput__, this );
            m_DigitalInputList.Add( END_MEETING_CONFIRM_YES__DigitalInput__, END_MEETING_CONFIRM_YES );
            
            END_MEETING_CONFIRM_NO = new DigitalInput( END_MEETING_CONFIRM_NO__DigitalInput__, this );
            m_DigitalInputList.Add( END_MEETING_CONFIRM_NO__DigitalInput__, END_MEETING_CONFIRM_NO );
            
            END_MEETING_TIMEOUT = new DigitalInput( END_MEETING_TIMEOUT__DigitalInput__, this );
            m_DigitalInputList.Add( END_MEETING_TIMEOUT__DigitalInput__, END_MEETING_TIMEOUT );
            
            // The start-meeting button, yes and no inputs each get a push handler below.
            START_MEETING_BTN = new DigitalInput( START_MEETING_BTN__DigitalInput__, this );
            m_DigitalInputList.Add( START_MEETING_BTN__DigitalInput__, START_MEETING_BTN );
            
            START_MEETING_CONFIRM_YES = new DigitalInput( START_MEETING_CONFIRM_YES__DigitalInput__, this );
            m_DigitalInputList.Add( START_MEETING_CONFIRM_YES__DigitalInput__, START_MEETING_CONFIRM_YES );
            
            START_MEETING_CONFIRM_NO = new DigitalInput( START_MEETING_CONFIRM_NO__DigitalInput__, this );
            m_DigitalInputList.Add( START_MEETING_CONFIRM_NO__DigitalInput__, START_MEETING_CONFIRM_NO );
            
            // REGISTER_PUSH, UNREGISTER_PUSH and REGISTER_PUSH_TIMEOUT each get a push handler
            // below.
            REGISTER_PUSH = new DigitalInput( REGISTER_PUSH__DigitalInput__, this );
            m_DigitalInputList.Add( REGISTER_PUSH__DigitalInput__, REGISTER_PUSH );
            
            UNREGISTER_PUSH = new DigitalInput( UNREGISTER_PUSH__DigitalInput__, this );
            m_DigitalInputList.Add( UNREGISTER_PUSH__DigitalInput__, UNREGISTER_PUSH );
            
            REGISTER_PUSH_TIMEOUT = new DigitalInput( REGISTER_PUSH_TIMEOUT__DigitalInput__, this );
            m_DigitalInputList.Add( REGISTER_PUSH_TIMEOUT__DigitalInput__, REGISTER_PUSH_TIMEOUT );
            
            // All three auto-update inputs get push handlers, and they are the first attached
            // after the ROOMVIEW_ONLINE_FB pair.
            AUTO_UPDATE_PUSH_START = new DigitalInput( AUTO_UPDATE_PUSH_START__DigitalInput__, this );
            m_DigitalInputList.Add( AUTO_UPDATE_PUSH_START__DigitalInput__, AUTO_UPDATE_PUSH_START );
            
            AUTO_UPDATE_GET_SCHEDULE = new DigitalInput( AUTO_UPDATE_GET_SCHEDULE__DigitalInput__, this );
            m_DigitalInputList.Add( AUTO_UPDATE_GET_SCHEDULE__DigitalInput__, AUTO_UPDATE_GET_SCHEDULE );
            
            AUTO_UPDATE_REQUEST_TIMEOUT = new DigitalInput( AUTO_UPDATE_REQUEST_TIMEOUT__DigitalInput__, this );
            m_DigitalInputList.Add( AUTO_UPDATE_REQUEST_TIMEOUT__DigitalInput__, AUTO_UPDATE_REQUEST_TIMEOUT );
            
            // Both GET_ inputs and all three of their timeout inputs get push handlers below.
            GET_CURRENT_MEETING_INFO = new DigitalInput( GET_CURRENT_MEETING_INFO__DigitalInput__, this );
            m_DigitalInputList.Add( GET_CURRENT_MEETING_INFO__DigitalInput__, GET_CURRENT_MEETING_INFO );
            
            GET_CURRENT_MEETING_INFO_TIMEOUT = new DigitalInput( GET_CURRENT_MEETING_INFO_TIMEOUT__DigitalInput__, this );
            m_DigitalInputList.Add( GET_CURRENT_MEETING_INFO_TIMEOUT__DigitalInput__, GET_CURRENT_MEETING_INFO_TIMEOUT );
            
            GET_CURRENT_MEETING_PRESET_DATA_TIMEOUT = new DigitalInput( GET_CURRENT_MEETING_PRESET_DATA_TIMEOUT__DigitalInput__, this );
            m_DigitalInputList.Add( GET_CURRENT_MEETING_PRESET_DATA_TIMEOUT__DigitalInput__, GET_CURRENT_MEETING_PRESET_DATA_TIMEOUT );
            
            GET_NEXT_MEETING_INFO = new DigitalInput( GET_NEXT_MEETING_INFO__DigitalInput__, this );
            m_DigitalInputList.Add( GET_NEXT_MEETING_INFO__DigitalInput__, GET_NEXT_MEETING_INFO );
            
            GET_NEXT_MEETING_INFO_TIMEOUT = new DigitalInput( GET_NEXT_MEETING_INFO_TIMEOUT__DigitalInput__, this );
            m_DigitalInputList.Add( GET_NEXT_MEETING_INFO_TIMEOUT__DigitalInput__, GET_NEXT_MEETING_INFO_TIMEOUT );
            
            // Analog inputs go into m_AnalogInputList. Of the thirteen built here, only
            // PRIVACY_LEVEL gets a change handler below.
            PRIVACY_LEVEL = new AnalogInput( PRIVACY_LEVEL__AnalogSerialInput__, this );
            m_AnalogInputList.Add( PRIVACY_LEVEL__AnalogSerialInput__, PRIVACY_LEVEL );
            
            COLUMN_WIDTH = new AnalogInput( COLUMN_WIDTH__AnalogSerialInput__, this );
            m_AnalogInputList.Add( COLUMN_WIDTH__AnalogSerialInput__, COLUMN_WIDTH );
            
            FIELD_QTY = new AnalogInput( FIELD_QTY__AnalogSerialInput__, this );
            m_AnalogInputList.Add( FIELD_QTY__AnalogSerialInput__, FIELD_QTY );
            
            DATE_FORMAT = new AnalogInput( DATE_FORMAT__AnalogSerialInput__, this );
            m_AnalogInputList.Add( DATE_FORMAT__AnalogSerialInput__, DATE_FORMAT );
            
            CURRENT_PAGE = new AnalogInput( CURRENT_PAGE__AnalogSerialInput__, this );
            m_AnalogInputList.Add( CURRENT_PAGE__AnalogSerialInput__, CURRENT_PAGE );
            
            MEETING_ACTIVE_WINDOW_VALUE = new AnalogInput( MEETING_ACTIVE_WINDOW_VALUE__AnalogSerialInput__, this );
            m_AnalogInputList.Add( MEETING_ACTIVE_WINDOW_VALUE__AnalogSerialInput__, MEETING_ACTIVE_WINDOW_VALUE );
            
            END_NEXT_MEETING_WARN_TIME = new AnalogInput( END_NEXT_MEETING_WARN_TIME__AnalogSerialInput__, this );
            m_AnalogInputList.Add( END_NEXT_MEETING_WARN_TIME__AnalogSerialInput__, END_NEXT_MEETING_WARN_TIME );
            
            RESERVE_NOW_DURATION = new AnalogInput( RESERVE_NOW_DURATION__AnalogSerialInput__, this );
            m_AnalogInputList.Add( RESERVE_NOW_DURATION__AnalogSerialInput__, RESERVE_NOW_DURATION );
            
            DECLINE_APPLIES_DURATION = new AnalogInput( DECLINE_APPLIES_DURATION__AnalogSerialInput__, this );
            m_AnalogInputList.Add( DECLINE_APPLIES_DURATION__AnalogSerialInput__, DECLINE_APPLIES_DURATION );
            
            DECLINE_MEETING_MIN = new AnalogInput( DECLINE_MEETING_MIN__AnalogSerialInput__, this );
            m_AnalogInputList.Add( DECLINE_MEETING_MIN__AnalogSerialInput__, DECLINE_MEETING_MIN );
            
            DECLINE_MEETING_PERCENT = new AnalogInput( DECLINE_MEETING_PERCENT__AnalogSerialInput__, this );
            m_AnalogInputList.Add( DECLINE_MEETING_PERCENT__AnalogSerialInput__, DECLINE_MEETING_PERCENT );
            
            // SERIAL_PACING_TIME and MEETING_PRESET_START_TIME get no handler below, like most
            // analog inputs here.
            SERIAL_PACING_TIME = new AnalogInput( SERIAL_PACING_TIME__AnalogSerialInput__, this );
            m_AnalogInputList.Add( SERIAL_PACING_TIME__AnalogSerialInput__, SERIAL_PACING_TIME );
            
            MEETING_PRESET_START_TIME = new AnalogInput( MEETING_PRESET_START_TIME__AnalogSerialInput__, this );
            m_AnalogInputList.Add( MEETING_PRESET_START_TIME__AnalogSerialInput__, MEETING_PRESET_START_TIME );
            
            // The subject and organizer inputs take 255 and 100 characters, equal to
            // EVENTDATA.SUBJECT and ORGANIZER, so a default or reserve-now value fits an event
            // field whole.
            DEFAULT_SUBJECT__DOLLAR__ = new StringInput( DEFAULT_SUBJECT__DOLLAR____AnalogSerialInput__, 255, this );
            m_StringInputList.Add( DEFAULT_SUBJECT__DOLLAR____AnalogSerialInput__, DEFAULT_SUBJECT__DOLLAR__ );
            
            DEFAULT_ORGANIZER__DOLLAR__ = new StringInput( DEFAULT_ORGANIZER__DOLLAR____AnalogSerialInput__, 100, this );
            m_StringInputList.Add( DEFAULT_ORGANIZER__DOLLAR____AnalogSerialInput__, DEFAULT_ORGANIZER__DOLLAR__ );
            
            RESERVE_NOW_SUBJECT__DOLLAR__ = new StringInput( RESERVE_NOW_SUBJECT__DOLLAR____AnalogSerialInput__, 255, this );
            m_StringInputList.Add( RESERVE_NOW_SUBJECT__DOLLAR____AnalogSerialInput__, RESERVE_NOW_SUBJECT__DOLLAR__ );
            
            RESERVE_NOW_ORGANIZER__DOLLAR__ = new StringInput( RESERVE_NOW_ORGANIZER__DOLLAR____AnalogSerialInput__, 100, this );
            m_StringInputList.Add( RESERVE_NOW_ORGANIZER__DOLLAR____AnalogSerialInput__, RESERVE_NOW_ORGANIZER__DOLLAR__ );
            
            // ROOM_NAME__DOLLAR__ takes 100 characters, the same width as an organizer, and gets
            // no handler below.
            ROOM_NAME__DOLLAR__ = new StringInput( ROOM_NAME__DOLLAR____AnalogSerialInput__, 100, this );
            m_StringInputList.Add( ROOM_NAME__DOLLAR____AnalogSerialInput__, ROOM_NAME__DOLLAR__ );
            
            // Both FROM_ module inputs are 500-character StringInputs, and each gets a
            // serial-change handler below.
            FROM_MEETINGPRESET_MOD_DATAOUT__DOLLAR__ = new StringInput( FROM_MEETINGPRESET_MOD_DATAOUT__DOLLAR____AnalogSerialInput__, 500, this );
            m_StringInputList.Add( FROM_MEETINGPRESET_MOD_DATAOUT__DOLLAR____AnalogSerialInput__, FROM_MEETINGPRESET_MOD_DATAOUT__DOLLAR__ );
            
            FROM_REMOTE_SYS_MOD_DATAOUT__DOLLAR__ = new StringInput( FROM_REMOTE_SYS_MOD_DATAOUT__DOLLAR____AnalogSerialInput__, 500, this );
            m_StringInputList.Add( FROM_REMOTE_SYS_MOD_DATAOUT__DOLLAR____AnalogSerialInput__, FROM_REMOTE_SYS_MOD_DATAOUT__DOLLAR__ );
            
            // The three response inputs are BufferInputs of 65534 characters, but they are
            // registered in m_StringInputList alongside the plain string inputs. Each gets a
            // serial-change handler below.
            FROM_RV_SCHEDULERESPONSE__DOLLAR__ = new BufferInput( FROM_RV_SCHEDULERESPONSE__DOLLAR____AnalogSerialInput__, 65534, this );
            m_StringInputList.Add( FROM_RV_SCHEDULERESPONSE__DOLLAR____AnalogSerialInput__, FROM_RV_SCHEDULERESPONSE__DOLLAR__ );
            
            FROM_RV_CREATERESPONSE__DOLLAR__ = new BufferInput( FROM_RV_CREATERESPONSE__DOLLAR____AnalogSerialInput__, 65534, this );
            m_StringInputList.Add( FROM_RV_CREATERESPONSE__DOLLAR____AnalogSerialInput__, FROM_RV_CREATERESPONSE__DOLLAR__ );
            
            FROM_RV_ACTIONRESPONSE__DOLLAR__ = new BufferInput( FROM_RV_ACTIONRESPONSE__DOLLAR____AnalogSerialInput__, 65534, this );
            m_StringInputList.Add( FROM_RV_ACTIONRESPONSE__DOLLAR____AnalogSerialInput__, FROM_RV_ACTIONRESPONSE__DOLLAR__ );
            
            // Digital outputs take only a join constant and the owner, and go into
            // m_DigitalOutputList the same way inputs are registered.
            INITIALIZE_MODULE_BUSY_FB = new DigitalOutput( INITIALIZE_MODULE_BUSY_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( INITIALIZE_MODULE_BUSY_FB__DigitalOutput__, INITIALIZE_MODULE_BUSY_FB );
            
            PUSH_TRIGGERED_CHECK_ROOM_STATUS = new DigitalOutput( PUSH_TRIGGERED_CHECK_ROOM_STATUS__DigitalOutput__, this );
            m_DigitalOutputList.Add( PUSH_TRIGGERED_CHECK_ROOM_STATUS__DigitalOutput__, PUSH_TRIGGERED_CHECK_ROOM_STATUS );
            
            // The outputs from here to ROOMSERVICE_BACKLOG_ACTIVE_FB are all DigitalOutputs, so
            // each carries only an on or off state.
            HAVE_VALID_WORKDAY_SCHED = new DigitalOutput( HAVE_VALID_WORKDAY_SCHED__DigitalOutput__, this );
            m_DigitalOutputList.Add( HAVE_VALID_WORKDAY_SCHED__DigitalOutput__, HAVE_VALID_WORKDAY_SCHED );
            
            SCHEDULE_UPDATED = new DigitalOutput( SCHEDULE_UPDATED__DigitalOutput__, this );
            m_DigitalOutputList.Add( SCHEDULE_UPDATED__DigitalOutput__, SCHEDULE_UPDATED );
            
            MEETING_STARTED = new DigitalOutput( MEETING_STARTED__DigitalOutput__, this );
            m_DigitalOutputList.Add( MEETING_STARTED__DigitalOutput__, MEETING_STARTED );
            
            MEETING_ACTIVE = new DigitalOutput( MEETING_ACTIVE__DigitalOutput__, this );
            m_DigitalOutputList.Add( MEETING_ACTIVE__DigitalOutput__, MEETING_ACTIVE );
            
            CURRENT_MEETING_PRIVATE = new DigitalOutput( CURRENT_MEETING_PRIVATE__DigitalOutput__, this );
            m_DigitalOutputList.Add( CURRENT_MEETING_PRIVATE__DigitalOutput__, CURRENT_MEETING_PRIVATE );
            
            HAVE_NEXT_RESERVATION = new DigitalOutput( HAVE_NEXT_RESERVATION__DigitalOutput__, this );
            m_DigitalOutputList.Add( HAVE_NEXT_RESERVATION__DigitalOutput__, HAVE_NEXT_RESERVATION );
            
            NEXT_RESERVATION_PRIVATE = new DigitalOutput( NEXT_RESERVATION_PRIVATE__DigitalOutput__, this );
            m_DigitalOutputList.Add( NEXT_RESERVATION_PRIVATE__DigitalOutput__, NEXT_RESERVATION_PRIVATE );
            
            END_MEETING_WARN_FB = new DigitalOutput( END_MEETING_WARN_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( END_MEETING_WARN_FB__DigitalOutput__, END_MEETING_WARN_FB );
            
            ENABLE_RESERVE_NOW = new DigitalOutput( ENABLE_RESERVE_NOW__DigitalOutput__, this );
            m_DigitalOutputList.Add( ENABLE_RESERVE_NOW__DigitalOutput__, ENABLE_RESERVE_NOW );
            
            SET_RESERVE_NOW_CONFIRM = new DigitalOutput( SET_RESERVE_NOW_CONFIRM__DigitalOutput__, this );
            m_DigitalOutputList.Add( SET_RESERVE_NOW_CONFIRM__DigitalOutput__, SET_RESERVE_NOW_CONFIRM );
            
            SET_RESERVE_NOW_SELECT = new DigitalOutput( SET_RESERVE_NOW_SELECT__DigitalOutput__, this );
            m_DigitalOutputList.Add( SET_RESERVE_NOW_SELECT__DigitalOutput__, SET_RESERVE_NOW_SELECT );
            
            // The end-meeting and start-meeting groups each have _SUB and _FB outputs, with a
            // CONFIRM_SUB alongside each.
            END_MEETING_BTN_SUB = new DigitalOutput( END_MEETING_BTN_SUB__DigitalOutput__, this );
            m_DigitalOutputList.Add( END_MEETING_BTN_SUB__DigitalOutput__, END_MEETING_BTN_SUB );
            
            END_MEETING_BTN_FB = new DigitalOutput( END_MEETING_BTN_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( END_MEETING_BTN_FB__DigitalOutput__, END_MEETING_BTN_FB );
            
            END_MEETING_CONFIRM_SUB = new DigitalOutput( END_MEETING_CONFIRM_SUB__DigitalOutput__, this );
            m_DigitalOutputList.Add( END_MEETING_CONFIRM_SUB__DigitalOutput__, END_MEETING_CONFIRM_SUB );
            
            START_MEETING_BTN_SUB = new DigitalOutput( START_MEETING_BTN_SUB__DigitalOutput__, this );
            m_DigitalOutputList.Add( START_MEETING_BTN_SUB__DigitalOutput__, START_MEETING_BTN_SUB );
            
            START_MEETING_BTN_FB = new DigitalOutput( START_MEETING_BTN_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( START_MEETING_BTN_FB__DigitalOutput__, START_MEETING_BTN_FB );
            
            START_MEETING_CONFIRM_SUB = new DigitalOutput( START_MEETING_CONFIRM_SUB__DigitalOutput__, this );
            m_DigitalOutputList.Add( START_MEETING_CONFIRM_SUB__DigitalOutput__, START_MEETING_CONFIRM_SUB );
            
            AUTO_UPDATE_NEED_SCHED = new DigitalOutput( AUTO_UPDATE_NEED_SCHED__DigitalOutput__, this );
            m_DigitalOutputList.Add( AUTO_UPDATE_NEED_SCHED__DigitalOutput__, AUTO_UPDATE_NEED_SCHED );
            
            AUTO_UPDATE_PROCESS_ACTIVE = new DigitalOutput( AUTO_UPDATE_PROCESS_ACTIVE__DigitalOutput__, this );
            m_DigitalOutputList.Add( AUTO_UPDATE_PROCESS_ACTIVE__DigitalOutput__, AUTO_UPDATE_PROCESS_ACTIVE );
            
            // The two status feedback outputs each have a matching __DOLLAR__ message output built
            // further down.
            EWS_SUBSCRIPTION_OFFLINE_FB = new DigitalOutput( EWS_SUBSCRIPTION_OFFLINE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( EWS_SUBSCRIPTION_OFFLINE_FB__DigitalOutput__, EWS_SUBSCRIPTION_OFFLINE_FB );
            
            ROOMSERVICE_BACKLOG_ACTIVE_FB = new DigitalOutput( ROOMSERVICE_BACKLOG_ACTIVE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( ROOMSERVICE_BACKLOG_ACTIVE_FB__DigitalOutput__, ROOMSERVICE_BACKLOG_ACTIVE_FB );
            
            // Analog outputs go into m_AnalogOutputList. The _MODE outputs from here to
            // AUTO_UPDATE_REQUEST_MODE number thirteen, one per request path.
            WORKDAY_SCHED_REQUEST_MODE = new AnalogOutput( WORKDAY_SCHED_REQUEST_MODE__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( WORKDAY_SCHED_REQUEST_MODE__AnalogSerialOutput__, WORKDAY_SCHED_REQUEST_MODE );
            
            NEXT_RESERV_REQUEST_MODE = new AnalogOutput( NEXT_RESERV_REQUEST_MODE__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( NEXT_RESERV_REQUEST_MODE__AnalogSerialOutput__, NEXT_RESERV_REQUEST_MODE );
            
            FIRST_APPT_REQUEST_MODE = new AnalogOutput( FIRST_APPT_REQUEST_MODE__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( FIRST_APPT_REQUEST_MODE__AnalogSerialOutput__, FIRST_APPT_REQUEST_MODE );
            
            RESERVE_NOW_REQUEST_MODE = new AnalogOutput( RESERVE_NOW_REQUEST_MODE__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( RESERVE_NOW_REQUEST_MODE__AnalogSerialOutput__, RESERVE_NOW_REQUEST_MODE );
            
            RESERVE_NOW_SELECT_30_MODE = new AnalogOutput( RESERVE_NOW_SELECT_30_MODE__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( RESERVE_NOW_SELECT_30_MODE__AnalogSerialOutput__, RESERVE_NOW_SELECT_30_MODE );
            
            RESERVE_NOW_SELECT_60_MODE = new AnalogOutput( RESERVE_NOW_SELECT_60_MODE__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( RESERVE_NOW_SELECT_60_MODE__AnalogSerialOutput__, RESERVE_NOW_SELECT_60_MODE );
            
            RESERVE_NOW_SELECT_90_MODE = new AnalogOutput( RESERVE_NOW_SELECT_90_MODE__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( RESERVE_NOW_SELECT_90_MODE__AnalogSerialOutput__, RESERVE_NOW_SELECT_90_MODE );
            
            END_MEETING_REQUEST_MODE = new AnalogOutput( END_MEETING_REQUEST_MODE__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( END_MEETING_REQUEST_MODE__AnalogSerialOutput__, END_MEETING_REQUEST_MODE );
            
            REGISTER_PUSH_REQUEST_MODE = new AnalogOutput( REGISTER_PUSH_REQUEST_MODE__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( REGISTER_PUSH_REQUEST_MODE__AnalogSerialOutput__, REGISTER_PUSH_REQUEST_MODE );
            
            CURRENT_MEETING_INFO_REQUEST_MODE = new AnalogOutput( CURRENT_MEETING_INFO_REQUEST_MODE__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( CURRENT_MEETING_INFO_REQUEST_MODE__AnalogSerialOutput__, CURRENT_MEETING_INFO_REQUEST_MODE );
            
            CURRENT_MEETING_PRESET_DATA_REQUEST_MODE = new AnalogOutput( CURRENT_MEETING_PRESET_DATA_REQUEST_MODE__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( CURRENT_MEETING_PRESET_DATA_REQUEST_MODE__AnalogSerialOutput__, CURRENT_MEETING_PRESET_DATA_REQUEST_MODE );
            
            NEXT_MEETING_INFO_REQUEST_MODE = new AnalogOutput( NEXT_MEETING_INFO_REQUEST_MODE__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( NEXT_MEETING_INFO_REQUEST_MODE__AnalogSerialOutput__, NEXT_MEETING_INFO_REQUEST_MODE );
            
            AUTO_UPDATE_REQUEST_MODE = new AnalogOutput( AUTO_UPDATE_REQUEST_MODE__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( AUTO_UPDATE_REQUEST_MODE__AnalogSerialOutput__, AUTO_UPDATE_REQUEST_MODE );
            
            // These outputs carry ushort values for the clock, countdown and current-meeting
            // progress, alongside the push and refresh counts.
            CURRENT_TIME_BARGRAPH_VALUE = new AnalogOutput( CURRENT_TIME_BARGRAPH_VALUE__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( CURRENT_TIME_BARGRAPH_VALUE__AnalogSerialOutput__, CURRENT_TIME_BARGRAPH_VALUE );
            
            END_MEETING_WARN_COUNTDOWN_SEED = new AnalogOutput( END_MEETING_WARN_COUNTDOWN_SEED__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( END_MEETING_WARN_COUNTDOWN_SEED__AnalogSerialOutput__, END_MEETING_WARN_COUNTDOWN_SEED );
            
            PROCESSED_PUSH_RESPONSES = new AnalogOutput( PROCESSED_PUSH_RESPONSES__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( PROCESSED_PUSH_RESPONSES__AnalogSerialOutput__, PROCESSED_PUSH_RESPONSES );
            
            PROCESSED_RV_FORCED_REFRESH = new AnalogOutput( PROCESSED_RV_FORCED_REFRESH__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( PROCESSED_RV_FORCED_REFRESH__AnalogSerialOutput__, PROCESSED_RV_FORCED_REFRESH );
            
            // Hour and minute are split into separate analog outputs here, while
            // CURRENT_TIME__DOLLAR__ below carries the time as a string.
            CURRENT_TIME_HOUR = new AnalogOutput( CURRENT_TIME_HOUR__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( CURRENT_TIME_HOUR__AnalogSerialOutput__, CURRENT_TIME_HOUR );
            
            CURRENT_TIME_MINUTE = new AnalogOutput( CURRENT_TIME_MINUTE__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( CURRENT_TIME_MINUTE__AnalogSerialOutput__, CURRENT_TIME_MINUTE );
            
            CURRENT_MEETING_DURATION_MIN = new AnalogOutput( CURRENT_MEETING_DURATION_MIN__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( CURRENT_MEETING_DURATION_MIN__AnalogSerialOutput__, CURRENT_MEETING_DURATION_MIN );
            
            CURRENT_MEETING_ELAPSED_TIME = new AnalogOutput( CURRENT_MEETING_ELAPSED_TIME__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( CURRENT_MEETING_ELAPSED_TIME__AnalogSerialOutput__, CURRENT_MEETING_ELAPSED_TIME );
            
            CURRENT_MEETING_ELAPSED_PERCENT = new AnalogOutput( CURRENT_MEETING_ELAPSED_PERCENT__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( CURRENT_MEETING_ELAPSED_PERCENT__AnalogSerialOutput__, CURRENT_MEETING_ELAPSED_PERCENT );
            
            // Unlike StringInput, StringOutput takes no capacity argument. These outputs go into
            // m_StringOutputList, the same list that holds the string and buffer inputs'
            // counterparts.
            TO_RV_SCHEDULEQUERY__DOLLAR__ = new StringOutput( TO_RV_SCHEDULEQUERY__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( TO_RV_SCHEDULEQUERY__DOLLAR____AnalogSerialOutput__, TO_RV_SCHEDULEQUERY__DOLLAR__ );
            
            TO_RV_CREATEMEETING__DOLLAR__ = new StringOutput( TO_RV_CREATEMEETING__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( TO_RV_CREATEMEETING__DOLLAR____AnalogSerialOutput__, TO_RV_CREATEMEETING__DOLLAR__ );
            
            TO_RV_ACTIONQUERY__DOLLAR__ = new StringOutput( TO_RV_ACTIONQUERY__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( TO_RV_ACTIONQUERY__DOLLAR____AnalogSerialOutput__, TO_RV_ACTIONQUERY__DOLLAR__ );
            
            TO_RV_FREEBUSY_ATTRIBUTEDATA__DOLLAR__ = new StringOutput( TO_RV_FREEBUSY_ATTRIBUTEDATA__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( TO_RV_FREEBUSY_ATTRIBUTEDATA__DOLLAR____AnalogSerialOutput__, TO_RV_FREEBUSY_ATTRIBUTEDATA__DOLLAR__ );
            
            TO_NOSHOW_MOD_DATAIN__DOLLAR__ = new StringOutput( TO_NOSHOW_MOD_DATAIN__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( TO_NOSHOW_MOD_DATAIN__DOLLAR____AnalogSerialOutput__, TO_NOSHOW_MOD_DATAIN__DOLLAR__ );
            
            TO_MEETINGPRESET_MOD_DATAIN__DOLLAR__ = new StringOutput( TO_MEETINGPRESET_MOD_DATAIN__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( TO_MEETINGPRESET_MOD_DATAIN__DOLLAR____AnalogSerialOutput__, TO_MEETINGPRESET_MOD_DATAIN__DOLLAR__ );
            
            // The UI, available-rooms and remote-system data outputs are separate joins, so text
            // sent to one reaches only that join.
            TO_UI_MOD_DATAIN__DOLLAR__ = new StringOutput( TO_UI_MOD_DATAIN__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( TO_UI_MOD_DATAIN__DOLLAR____AnalogSerialOutput__, TO_UI_MOD_DATAIN__DOLLAR__ );
            
            TO_AVAIL_ROOMS_MOD_DATAIN__DOLLAR__ = new StringOutput( TO_AVAIL_ROOMS_MOD_DATAIN__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( TO_AVAIL_ROOMS_MOD_DATAIN__DOLLAR____AnalogSerialOutput__, TO_AVAIL_ROOMS_MOD_DATAIN__DOLLAR__ );
            
            TO_REMOTE_SYS_MOD_DATAIN__DOLLAR__ = new StringOutput( TO_REMOTE_SYS_MOD_DATAIN__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( TO_REMOTE_SYS_MOD_DATAIN__DOLLAR____AnalogSerialOutput__, TO_REMOTE_SYS_MOD_DATAIN__DOLLAR__ );
            
            CURRENT_TIME__DOLLAR__ = new StringOutput( CURRENT_TIME__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( CURRENT_TIME__DOLLAR____AnalogSerialOutput__, CURRENT_TIME__DOLLAR__ );
            
            CURRENT_DATE__DOLLAR__ = new StringOutput( CURRENT_DATE__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( CURRENT_DATE__DOLLAR____AnalogSerialOutput__, CURRENT_DATE__DOLLAR__ );
            
            LAST_RECEIVED_SCHEDULE_TIME_DATE__DOLLAR__ = new StringOutput( LAST_RECEIVED_SCHEDULE_TIME_DATE__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( LAST_RECEIVED_SCHEDULE_TIME_DATE__DOLLAR____AnalogSerialOutput__, LAST_RECEIVED_SCHEDULE_TIME_DATE__DOLLAR__ );
            
            SCHEDULE_LABEL__DOLLAR__ = new StringOutput( SCHEDULE_LABEL__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( SCHEDULE_LABEL__DOLLAR____AnalogSerialOutput__, SCHEDULE_LABEL__DOLLAR__ );
            
            // The CURRENTTIME_ and CURRENT_MEETING_ ID outputs are four separate joins, two for
            // MEETINGID and two for RVMEETINGID.
            CURRENTTIME_MEETING_ID__DOLLAR__ = new StringOutput( CURRENTTIME_MEETING_ID__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( CURRENTTIME_MEETING_ID__DOLLAR____AnalogSerialOutput__, CURRENTTIME_MEETING_ID__DOLLAR__ );
            
            CURRENTTIME_RVMEETING_ID__DOLLAR__ = new StringOutput( CURRENTTIME_RVMEETING_ID__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( CURRENTTIME_RVMEETING_ID__DOLLAR____AnalogSerialOutput__, CURRENTTIME_RVMEETING_ID__DOLLAR__ );
            
            CURRENT_MEETING_MEETING_ID__DOLLAR__ = new StringOutput( CURRENT_MEETING_MEETING_ID__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( CURRENT_MEETING_MEETING_ID__DOLLAR____AnalogSerialOutput__, CURRENT_MEETING_MEETING_ID__DOLLAR__ );
            
            CURRENT_MEETING_RVMEETING_ID__DOLLAR__ = new StringOutput( CURRENT_MEETING_RVMEETING_ID__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( CURRENT_MEETING_RVMEETING_ID__DOLLAR____AnalogSerialOutput__, CURRENT_MEETING_RVMEETING_ID__DOLLAR__ );
            
            CURRENT_MEETING_ORGANIZER__DOLLAR__ = new StringOutput( CURRENT_MEETING_ORGANIZER__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( CURRENT_MEETING_ORGANIZER__DOLLAR____AnalogSerialOutput__, CURRENT_MEETING_ORGANIZER__DOLLAR__ );
            
            CURRENT_MEETING_SUBJECT__DOLLAR__ = new StringOutput( CURRENT_MEETING_SUBJECT__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( CURRENT_MEETING_SUBJECT__DOLLAR____AnalogSerialOutput__, CURRENT_MEETING_SUBJECT__DOLLAR__ );
            
            CURRENT_MEETING_START_DATE__DOLLAR__ = new StringOutput( CURRENT_MEETING_START_DATE__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( CURRENT_MEETING_START_DATE__DOLLAR____AnalogSerialOutput__, CURRENT_MEETING_START_DATE__DOLLAR__ );
            
            CURRENT_MEETING_START_TIME__DOLLAR__ = new StringOutput( CURRENT_MEETING_START_TIME__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( CURRENT_MEETING_START_TIME__DOLLAR____AnalogSerialOutput__, CURRENT_MEETING_START_TIME__DOLLAR__ );
            
            CURRENT_MEETING_END_DATE__DOLLAR__ = new StringOutput( CURRENT_MEETING_END_DATE__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( CURRENT_MEETING_END_DATE__DOLLAR____AnalogSerialOutput__, CURRENT_MEETING_END_DATE__DOLLAR__ );
            
            CURRENT_MEETING_END_TIME__DOLLAR__ = new StringOutput( CURRENT_MEETING_END_TIME__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( CURRENT_MEETING_END_TIME__DOLLAR____AnalogSerialOutput__, CURRENT_MEETING_END_TIME__DOLLAR__ );
            
            CURRENT_MEETING_REQUIRED_ATTENDEES__DOLLAR__ = new StringOutput( CURRENT_MEETING_REQUIRED_ATTENDEES__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( CURRENT_MEETING_REQUIRED_ATTENDEES__DOLLAR____AnalogSerialOutput__, CURRENT_MEETING_REQUIRED_ATTENDEES__DOLLAR__ );
            
            CURRENT_MEETING_OPTIONAL_ATTENDEES__DOLLAR__ = new StringOutput( CURRENT_MEETING_OPTIONAL_ATTENDEES__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( CURRENT_MEETING_OPTIONAL_ATTENDEES__DOLLAR____AnalogSerialOutput__, CURRENT_MEETING_OPTIONAL_ATTENDEES__DOLLAR__ );
            
            CURRENT_MEETING_STARTEND__DOLLAR__ = new StringOutput( CURRENT_MEETING_STARTEND__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( CURRENT_MEETING_STARTEND__DOLLAR____AnalogSerialOutput__, CURRENT_MEETING_STARTEND__DOLLAR__ );
            
            CURRENT_MEETING_WELCOME_MSG__DOLLAR__ = new StringOutput( CURRENT_MEETING_WELCOME_MSG__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( CURRENT_MEETING_WELCOME_MSG__DOLLAR____AnalogSerialOutput__, CURRENT_MEETING_WELCOME_MSG__DOLLAR__ );
            
            // The NEXT_RESERVATION_ string outputs cover the same fields as NEXTDATA, plus
            // attendees and three combined date and time forms.
            NEXT_RESERVATION_IN__DOLLAR__ = new StringOutput( NEXT_RESERVATION_IN__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( NEXT_RESERVATION_IN__DOLLAR____AnalogSerialOutput__, NEXT_RESERVATION_IN__DOLLAR__ );
            
            NEXT_RESERVATION_ORGANIZER__DOLLAR__ = new StringOutput( NEXT_RESERVATION_ORGANIZER__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( NEXT_RESERVATION_ORGANIZER__DOLLAR____AnalogSerialOutput__, NEXT_RESERVATION_ORGANIZER__DOLLAR__ );
            
            NEXT_RESERVATION_SUBJECT__DOLLAR__ = new StringOutput( NEXT_RESERVATION_SUBJECT__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( NEXT_RESERVATION_SUBJECT__DOLLAR____AnalogSerialOutput__, NEXT_RESERVATION_SUBJECT__DOLLAR__ );
            
            NEXT_RESERVATION_START_DATE__DOLLAR__ = new StringOutput( NEXT_RESERVATION_START_DATE__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( NEXT_RESERVATION_START_DATE__DOLLAR____AnalogSerialOutput__, NEXT_RESERVATION_START_DATE__DOLLAR__ );
            
            NEXT_RESERVATION_START_TIME__DOLLAR__ = new StringOutput( NEXT_RESERVATION_START_TIME__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( NEXT_RESERVATION_START_TIME__DOLLAR____AnalogSerialOutput__, NEXT_RESERVATION_START_TIME__DOLLAR__ );
            
            NEXT_RESERVATION_END_DATE__DOLLAR__ = new StringOutput( NEXT_RESERVATION_END_DATE__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( NEXT_RESERVATION_END_DATE__DOLLAR____AnalogSerialOutput__, NEXT_RESERVATION_END_DATE__DOLLAR__ );
            
            NEXT_RESERVATION_END_TIME__DOLLAR__ = new StringOutput( NEXT_RESERVATION_END_TIME__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( NEXT_RESERVATION_END_TIME__DOLLAR____AnalogSerialOutput__, NEXT_RESERVATION_END_TIME__DOLLAR__ );
            
            NEXT_RESERVATION_REQUIRED_ATTENDEES__DOLLAR__ = new StringOutput( NEXT_RESERVATION_REQUIRED_ATTENDEES__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( NEXT_RESERVATION_REQUIRED_ATTENDEES__DOLLAR____AnalogSerialOutput__, NEXT_RESERVATION_REQUIRED_ATTENDEES__DOLLAR__ );
            
            NEXT_RESERVATION_OPTIONAL_ATTENDEES__DOLLAR__ = new StringOutput( NEXT_RESERVATION_OPTIONAL_ATTENDEES__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( NEXT_RESERVATION_OPTIONAL_ATTENDEES__DOLLAR____AnalogSerialOutput__, NEXT_RESERVATION_OPTIONAL_ATTENDEES__DOLLAR__ );
            
            NEXT_RESERVATION_HRMIN__DOLLAR__ = new StringOutput( NEXT_RESERVATION_HRMIN__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( NEXT_RESERVATION_HRMIN__DOLLAR____AnalogSerialOutput__, NEXT_RESERVATION_HRMIN__DOLLAR__ );
            
            NEXT_RESERVATION_DATE__DOLLAR__ = new StringOutput( NEXT_RESERVATION_DATE__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( NEXT_RESERVATION_DATE__DOLLAR____AnalogSerialOutput__, NEXT_RESERVATION_DATE__DOLLAR__ );
            
            NEXT_RESERVATION_DATETIME__DOLLAR__ = new StringOutput( NEXT_RESERVATION_DATETIME__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( NEXT_RESERVATION_DATETIME__DOLLAR____AnalogSerialOutput__, NEXT_RESERVATION_DATETIME__DOLLAR__ );
            
            TIME_REMAINING_HRMIN__DOLLAR__ = new StringOutput( TIME_REMAINING_HRMIN__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( TIME_REMAINING_HRMIN__DOLLAR____AnalogSerialOutput__, TIME_REMAINING_HRMIN__DOLLAR__ );
            
            // The three select texts and the start and end times are separate string joins for the
            // reserve-now choices.
            RESERVE_NOW_SELECT_30__DOLLAR__ = new StringOutput( RESERVE_NOW_SELECT_30__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( RESERVE_NOW_SELECT_30__DOLLAR____AnalogSerialOutput__, RESERVE_NOW_SELECT_30__DOLLAR__ );
            
            RESERVE_NOW_SELECT_60__DOLLAR__ = new StringOutput( RESERVE_NOW_SELECT_60__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( RESERVE_NOW_SELECT_60__DOLLAR____AnalogSerialOutput__, RESERVE_NOW_SELECT_60__DOLLAR__ );
            
            RESERVE_NOW_SELECT_90__DOLLAR__ = new StringOutput( RESERVE_NOW_SELECT_90__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( RESERVE_NOW_SELECT_90__DOLLAR____AnalogSerialOutput__, RESERVE_NOW_SELECT_90__DOLLAR__ );
            
            RESERVE_NOW_START_TIME__DOLLAR__ = new StringOutput( RESERVE_NOW_START_TIME__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( RESERVE_NOW_START_TIME__DOLLAR____AnalogSerialOutput__, RESERVE_NOW_START_TIME__DOLLAR__ );
            
            RESERVE_NOW_END_TIME__DOLLAR__ = new StringOutput( RESERVE_NOW_END_TIME__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( RESERVE_NOW_END_TIME__DOLLAR____AnalogSerialOutput__, RESERVE_NOW_END_TIME__DOLLAR__ );
            
            // LAST_PROCESSED_PUSH_RESPONSE_DATETIME__DOLLAR__ is a string output; the matching
            // count is the PROCESSED_PUSH_RESPONSES analog output above.
            LAST_PROCESSED_PUSH_RESPONSE_DATETIME__DOLLAR__ = new StringOutput( LAST_PROCESSED_PUSH_RESPONSE_DATETIME__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( LAST_PROCESSED_PUSH_RESPONSE_DATETIME__DOLLAR____AnalogSerialOutput__, LAST_PROCESSED_PUSH_RESPONSE_DATETIME__DOLLAR__ );
            
            RESERVE_NOW_MESSAGE__DOLLAR__ = new StringOutput( RESERVE_NOW_MESSAGE__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( RESERVE_NOW_MESSAGE__DOLLAR____AnalogSerialOutput__, RESERVE_NOW_MESSAGE__DOLLAR__ );
            
            EWS_SUBSCRIPTION_OFFLINE_MSG__DOLLAR__ = new StringOutput( EWS_SUBSCRIPTION_OFFLINE_MSG__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( EWS_SUBSCRIPTION_OFFLINE_MSG__DOLLAR____AnalogSerialOutput__, EWS_SUBSCRIPTION_OFFLINE_MSG__DOLLAR__ );
            
            ROOMSERVICE_BACKLOG_ACTIVE_MSG__DOLLAR__ = new StringOutput( ROOMSERVICE_BACKLOG_ACTIVE_MSG__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( ROOMSERVICE_BACKLOG_ACTIVE_MSG__DOLLAR____AnalogSerialOutput__, ROOMSERVICE_BACKLOG_ACTIVE_MSG__DOLLAR__ );
            
            // The two calendar arrays take 48 consecutive indices each.
            TIME_BLOCK_MODE = new InOutArray<AnalogOutput>( 48, this );
            // Both arrays are sized 48, one element per time block, the same count that
            // G_IBLOCKEVENTINDEX serves through its indices 1 to 48.
            TIME_BLOCK_TEXT__DOLLAR__ = new InOutArray<StringOutput>( 48, this );
            // Element i + 1 gets join base + i. For i = 0, element 1 sits on the base join, and
            // for i = 47, element 48 sits on base + 47. Element 0 is never assigned here.
            for( uint i = 0; i < 48; i++ )
            {
                TIME_BLOCK_MODE[(int)i + 1] = new AnalogOutput( TIME_BLOCK_MODE__AnalogSerialOutput__ + i, this );
                // Each array element is registered under the same join it was constructed with, in
                // the same list as the single outputs of its kind.
                m_AnalogOutputList.Add( TIME_BLOCK_MODE__AnalogSerialOutput__ + i, TIME_BLOCK_MODE[(int)i + 1] );
                TIME_BLOCK_TEXT__DOLLAR__[(int)i + 1] = new StringOutput( TIME_BLOCK_TEXT__DOLLAR____AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( TIME_BLOCK_TEXT__DOLLAR____AnalogSerialOutput__ + i, TIME_BLOCK_TEXT__DOLLAR__[(int)i + 1] );
            }
            
            // The wait callbacks are built once here, before any handler is attached. Code that
            // starts one of these waits therefore finds its delegate already set.
            GETSCHEDULEDELAYWAIT_Callback = new WaitFunction( GETSCHEDULEDELAYWAIT_CallbackFn );
            __SPLS_TMPVAR__WAITLABEL_0___Callback = new WaitFunction( __SPLS_TMPVAR__WAITLABEL_0___CallbackFn );
            __SPLS_TMPVAR__WAITLABEL_1___Callback = new WaitFunction( __SPLS_TMPVAR__WAITLABEL_1___CallbackFn );
            __SPLS_TMPVAR__WAITLABEL_2___Callback = new WaitFunction( __SPLS_TMPVAR__WAITLABEL_2___CallbackFn );
            __SPLS_TMPVAR__WAITLABEL_3___Callback = new WaitFunction( __SPLS_TMPVAR__WAITLABEL_3___CallbackFn );
            
            // Handlers are attached only after every input object exists, since calling Add on an
            // input that was never built would throw a NullReferenceException. The numeric
            // suffixes run 0 to 38 in attachment order.
            INITIALIZE_MODULE.OnDigitalPush.Add( new InputChangeHandlerWrapper( INITIALIZE_MODULE_OnPush_0, false ) );
            PRIVACY_LEVEL.OnAnalogChange.Add( new InputChangeHandlerWrapper( PRIVACY_LEVEL_OnChange_1, false ) );
            // ROOMVIEW_ONLINE_FB is watched on both edges, with one handler for push and one for
            // release.
            ROOMVIEW_ONLINE_FB.OnDigitalPush.Add( new InputChangeHandlerWrapper( ROOMVIEW_ONLINE_FB_OnPush_2, false ) );
            ROOMVIEW_ONLINE_FB.OnDigitalRelease.Add( new InputChangeHandlerWrapper( ROOMVIEW_ONLINE_FB_OnRelease_3, false ) );
            AUTO_UPDATE_PUSH_START.OnDigitalPush.Add( new InputChangeHandlerWrapper( AUTO_UPDATE_PUSH_START_OnPush_4, false ) );
            AUTO_UPDATE_GET_SCHEDULE.OnDigitalPush.Add( new InputChangeHandlerWrapper( AUTO_UPDATE_GET_SCHEDULE_OnPush_5, false ) );
            AUTO_UPDATE_REQUEST_TIMEOUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( AUTO_UPDATE_REQUEST_TIMEOUT_OnPush_6, false ) );
            DEBUG_PRINT_WORK_EVENTS.OnDigitalPush.Add( new InputChangeHandlerWrapper( DEBUG_PRINT_WORK_EVENTS_OnPush_7, false ) );
            DEBUG_PRINT_AUTOUPDATE_EVENTS.OnDigitalPush.Add( new InputChangeHandlerWrapper( DEBUG_PRINT_AUTOUPDATE_EVENTS_OnPush_8, false ) );
            DEBUG_FORCE_RESERVE_NOW.OnDigitalPush.Add( new InputChangeHandlerWrapper( DEBUG_FORCE_RESERVE_NOW_OnPush_9, false ) );
            // Each request input and its _TIMEOUT input get separate handlers, so a timeout is
            // handled on its own push rather than by the request handler.
            SCHEDULE_REQUEST_TIMEOUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( SCHEDULE_REQUEST_TIMEOUT_OnPush_10, false ) );
            CHECK_ROOM_STATUS.OnDigitalPush.Add( new InputChangeHandlerWrapper( CHECK_ROOM_STATUS_OnPush_11, false ) );
            RESERVE_NOW.OnDigitalPush.Add( new InputChangeHandlerWrapper( RESERVE_NOW_OnPush_12, false ) );
            RESERVE_NOW_YES.OnDigitalPush.Add( new InputChangeHandlerWrapper( RESERVE_NOW_YES_OnPush_13, false ) );
            RESERVE_NOW_SELECT_30.OnDigitalPush.Add( new InputChangeHandlerWrapper( RESERVE_NOW_SELECT_30_OnPush_14, false ) );
            RESERVE_NOW_SELECT_60.OnDigitalPush.Add( new InputChangeHandlerWrapper( RESERVE_NOW_SELECT_60_OnPush_15, false ) );
            RESERVE_NOW_SELECT_90.OnDigitalPush.Add( new InputChangeHandlerWrapper( RESERVE_NOW_SELECT_90_OnPush_16, false ) );
            RESERVE_NOW_TIMEOUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( RESERVE_NOW_TIMEOUT_OnPush_17, false ) );
            END_MEETING_CONFIRM_NO.OnDigitalPush.Add( new InputChangeHandlerWrapper( END_MEETING_CONFIRM_NO_OnPush_18, false ) );
            END_MEETING_CONFIRM_YES.OnDigitalPush.Add( new InputChangeHandlerWrapper( END_MEETING_CONFIRM_YES_OnPush_19, false ) );
            END_MEETING_BTN.OnDigitalPush.Add( new InputChangeHandlerWrapper( END_MEETING_BTN_OnPush_20, false ) );
            END_MEETING_TIMEOUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( END_MEETING_TIMEOUT_OnPush_21, false ) );
            START_MEETING_BTN.OnDigitalPush.Add( new InputChangeHandlerWrapper( START_MEETING_BTN_OnPush_22, false ) );
            START_MEETING_CONFIRM_NO.OnDigitalPush.Add( new InputChangeHandlerWrapper( START_MEETING_CONFIRM_NO_OnPush_23, false ) );
            START_MEETING_CONFIRM_YES.OnDigitalPush.Add( new InputChangeHandlerWrapper( START_MEETING_CONFIRM_YES_OnPush_24, false ) );
            GET_SCHEDULE.OnDigitalPush.Add( new InputChangeHandlerWrapper( GET_SCHEDULE_OnPush_25, false ) );
            REGISTER_PUSH.OnDigitalPush.Add( new InputChangeHandlerWrapper( REGISTER_PUSH_OnPush_26, false ) );
            REGISTER_PUSH_TIMEOUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( REGISTER_PUSH_TIMEOUT_OnPush_27, false ) );
            UNREGISTER_PUSH.OnDigitalPush.Add( new InputChangeHandlerWrapper( UNREGISTER_PUSH_OnPush_28, false ) );
            GET_CURRENT_MEETING_INFO.OnDigitalPush.Add( new InputChangeHandlerWrapper( GET_CURRENT_MEETING_INFO_OnPush_29, false ) );
            GET_NEXT_MEETING_INFO.OnDigitalPush.Add( new InputChangeHandlerWrapper( GET_NEXT_MEETING_INFO_OnPush_30, false ) );
            GET_CURRENT_MEETING_INFO_TIMEOUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( GET_CURRENT_MEETING_INFO_TIMEOUT_OnPush_31, false ) );
            GET_CURRENT_MEETING_PRESET_DATA_TIMEOUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( GET_CURRENT_MEETING_PRESET_DATA_TIMEOUT_OnPush_32, false ) );
            GET_NEXT_MEETING_INFO_TIMEOUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( GET_NEXT_MEETING_INFO_TIMEOUT_OnPush_33, false ) );
            // The three response buffers signal through OnSerialChange, the same event used by the
            // two string inputs attached after them.
            FROM_RV_SCHEDULERESPONSE__DOLLAR__.OnSerialChange.Add( new InputChangeHandlerWrapper( FROM_RV_SCHEDULERESPONSE__DOLLAR___OnChange_34, false ) );
            FROM_RV_CREATERESPONSE__DOLLAR__.OnSerialChange.Add( new InputChangeHandlerWrapper( FROM_RV_CREATERESPONSE__DOLLAR___OnChange_35, false ) );
            FROM_RV_ACTIONRESPONSE__DOLLAR__.OnSerialChange.Add( new InputChangeHandlerWrapper( FROM_RV_ACTIONRESPONSE__DOLLAR___OnChange_36, false ) );
            FROM_MEETINGPRESET_MOD_DATAOUT__DOLLAR__.OnSerialChange.Add( new InputChangeHandlerWrapper( FROM_MEETINGPRESET_MOD_DATAOUT__DOLLAR___OnChange_37, false ) );
            FROM_REMOTE_SYS_MOD_DATAOUT__DOLLAR__.OnSerialChange.Add( new InputChangeHandlerWrapper( FROM_REMOTE_SYS_MOD_DATAOUT__DOLLAR___OnChange_38, false ) );
            
            // This runs last, after every handler is in place, and then the structure is published
            // through the base's NVRAM property.
            _SplusNVRAM.PopulateCustomAttributeList( true );
            
            NVRAM = _SplusNVRAM;
            
        }
        
        /// <summary>
        /// The body is empty; everything this module sets up happens in LogosSplusInitialize above.
        /// </summary>
        public override void LogosSimplSharpInitialize()
        {
            
        }
        
        /// <summary>
        /// The constructor passes its three arguments to the base and does nothing else, so the
        /// fields above are assigned by LogosSplusInitialize, not here.
        /// </summary>
        public UserModuleClass_RVSE2_SCHEDULE_INTERFACE_WORKDAY_V7_1_ ( string InstanceName, string ReferenceID, CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
    }
}
