/*
 * Declares the signal indices and instance state of an SplusObject-derived module class. Four
 * groups of uint constants each count up from zero and carry the name of a digital input, an
 * analog or serial input, a digital output, or an analog or serial output. The signal fields
 * further down repeat those names in the same order, group by group. After them comes the shared
 * state: EVENTDATA arrays and records, ushort flags, counters and times, CrestronString buffers
 * and request IDs, five wait callbacks and an NVRAM holder. Only _SplusNVRAM has an initializer,
 * so by C# rules the other references start null and every ushort starts at zero.
 */
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;

namespace UserModule_RVSE2_SCHEDULE_INTERFACE_WORKDAY_V7_1_
{
    public partial class UserModuleClass_RVSE2_SCHEDULE_INTERFACE_WORKDAY_V7_1_ : SplusObject
    {
        #region Digital inputs

        /// <summary>
        /// Digital input indices run from 0 to 42 with no gaps and no repeats, 43 in all, and their
        /// order matches the DigitalInput fields of the same names below. An input inserted
        /// anywhere but the end shifts every later value by one, so each constant after the
        /// insertion point must be renumbered to keep name and index paired.
        /// </summary>
        private const uint DEBUG_LOGIC__DigitalInput__                             = 0;
        private const uint DEBUG_PRINT_WORK_EVENTS__DigitalInput__                 = 1;
        private const uint DEBUG_PRINT_AUTOUPDATE_EVENTS__DigitalInput__           = 2;
        private const uint DEBUG_FORCE_RESERVE_NOW__DigitalInput__                 = 3;
        private const uint INITIALIZE_MODULE__DigitalInput__                       = 4;
        /// <summary>
        /// The five CONFIG_ entries form one contiguous block at indices 5 through 9. Each is a
        /// digital input, so each carries only on or off, and every setting in this block is a
        /// yes-or-no switch rather than a level or a text value.
        /// </summary>
        private const uint CONFIG_EN_DECLINE_FOR_NOSHOW__DigitalInput__            = 5;
        private const uint CONFIG_DECLINE_FOR_NOSHOW_EN_CHECKATEXACTMIN__DigitalInput__ = 6;
        private const uint CONFIG_EN_RESERVE_NOW__DigitalInput__                   = 7;
        private const uint CONFIG_EN_STARTMEETING__DigitalInput__                  = 8;
        private const uint CONFIG_EN_FREEUPROOM__DigitalInput__                    = 9;
        /// <summary>
        /// TIME_FORMAT is a digital input, so it can choose between exactly two formats. The date
        /// format instead arrives on the analog input DATE_FORMAT and can take any ushort value
        /// from 0 to 65535.
        /// </summary>
        private const uint TIME_FORMAT__DigitalInput__                             = 10;
        private const uint EN_FREEBUSY_ATTRIBUTEDATA__DigitalInput__               = 11;
        private const uint ROOMVIEW_ONLINE_FB__DigitalInput__                      = 12;
        private const uint ROOM_OCCUPIED_FB__DigitalInput__                        = 13;
        private const uint CHECK_ROOM_STATUS__DigitalInput__                       = 14;
        private const uint GET_SCHEDULE__DigitalInput__                            = 15;
        /// <summary>
        /// Several inputs are followed at the next index by a timeout input of matching name:
        /// GET_SCHEDULE at 15 with SCHEDULE_REQUEST_TIMEOUT at 16, AUTO_UPDATE_GET_SCHEDULE at 36
        /// with 37, GET_CURRENT_MEETING_INFO at 38 with 39, and GET_NEXT_MEETING_INFO at 41 with
        /// 42. RESERVE_NOW at 17 is different: its timeout sits at 24, after the selection and
        /// confirm inputs.
        /// </summary>
        private const uint SCHEDULE_REQUEST_TIMEOUT__DigitalInput__                = 16;
        private const uint RESERVE_NOW__DigitalInput__                             = 17;
        private const uint RESERVE_NOW_EVEN_END_TIME__DigitalInput__               = 18;
        private const uint RESERVE_NOW_TIME_SELECT__DigitalInput__                 = 19;
        /// <summary>
        /// The three selection inputs at 20, 21 and 22 line up by name with the analog outputs
        /// RESERVE_NOW_SELECT_30_MODE to _90_MODE at 4 to 6. They also line up with the string
        /// outputs RESERVE_NOW_SELECT_30__DOLLAR__ to _90__DOLLAR__ at 62 to 64 and with the
        /// RESERVENOWDATA fields SELECT30MIN to SELECT90MIN. The link is only by name, so a fourth
        /// choice needs an entry in each of these sets.
        /// </summary>
        private const uint RESERVE_NOW_SELECT_30__DigitalInput__                   = 20;
        private const uint RESERVE_NOW_SELECT_60__DigitalInput__                   = 21;
        private const uint RESERVE_NOW_SELECT_90__DigitalInput__                   = 22;
        private const uint RESERVE_NOW_YES__DigitalInput__                         = 23;
        private const uint RESERVE_NOW_TIMEOUT__DigitalInput__                     = 24;
        private const uint END_MEETING_BTN__DigitalInput__                         = 25;
        private const uint END_MEETING_CONFIRM_YES__DigitalInput__                 = 26;
        private const uint END_MEETING_CONFIRM_NO__DigitalInput__                  = 27;
        private const uint END_MEETING_TIMEOUT__DigitalInput__                     = 28;
        private const uint START_MEETING_BTN__DigitalInput__                       = 29;
        private const uint START_MEETING_CONFIRM_YES__DigitalInput__               = 30;
        private const uint START_MEETING_CONFIRM_NO__DigitalInput__                = 31;
        /// <summary>
        /// Registering and unregistering use two separate inputs at 32 and 33 rather than one
        /// on/off input. Both are followed by the single REGISTER_PUSH_TIMEOUT at 34.
        /// </summary>
        private const uint REGISTER_PUSH__DigitalInput__                           = 32;
        private const uint UNREGISTER_PUSH__DigitalInput__                         = 33;
        private const uint REGISTER_PUSH_TIMEOUT__DigitalInput__                   = 34;
        private const uint AUTO_UPDATE_PUSH_START__DigitalInput__                  = 35;
        private const uint AUTO_UPDATE_GET_SCHEDULE__DigitalInput__                = 36;
        private const uint AUTO_UPDATE_REQUEST_TIMEOUT__DigitalInput__             = 37;
        private const uint GET_CURRENT_MEETING_INFO__DigitalInput__                = 38;
        private const uint GET_CURRENT_MEETING_INFO_TIMEOUT__DigitalInput__        = 39;
        private const uint GET_CURRENT_MEETING_PRESET_DATA_TIMEOUT__DigitalInput__ = 40;
        private const uint GET_NEXT_MEETING_INFO__DigitalInput__                   = 41;
        /// <summary>
        /// 42 is the highest digital input index, so a new input added at the end takes 43 without
        /// renumbering anything above.
        /// </summary>
        private const uint GET_NEXT_MEETING_INFO_TIMEOUT__DigitalInput__           = 42;

        #endregion

        #region Analog inputs

        /// <summary>
        /// Analog and serial inputs share one index sequence. The thirteen AnalogInput entries take
        /// 0 to 12, and the string and buffer inputs continue from 13 instead of restarting at
        /// zero.
        /// </summary>
        private const uint PRIVACY_LEVEL__AnalogSerialInput__               = 0;
        private const uint COLUMN_WIDTH__AnalogSerialInput__                = 1;
        private const uint FIELD_QTY__AnalogSerialInput__                   = 2;
        private const uint DATE_FORMAT__AnalogSerialInput__                 = 3;
        private const uint CURRENT_PAGE__AnalogSerialInput__                = 4;
        private const uint MEETING_ACTIVE_WINDOW_VALUE__AnalogSerialInput__ = 5;
        private const uint END_NEXT_MEETING_WARN_TIME__AnalogSerialInput__  = 6;
        private const uint RESERVE_NOW_DURATION__AnalogSerialInput__        = 7;
        private const uint DECLINE_APPLIES_DURATION__AnalogSerialInput__    = 8;
        private const uint DECLINE_MEETING_MIN__AnalogSerialInput__         = 9;
        private const uint DECLINE_MEETING_PERCENT__AnalogSerialInput__     = 10;
        private const uint SERIAL_PACING_TIME__AnalogSerialInput__          = 11;
        private const uint MEETING_PRESET_START_TIME__AnalogSerialInput__   = 12;
        /// <summary>
        /// String inputs run from 13 to 19, seven entries, matching the seven StringInput fields in
        /// order. An analog input inserted before them would push all seven, and the buffer inputs
        /// after them, up by one.
        /// </summary>
        private const uint DEFAULT_SUBJECT__DOLLAR____AnalogSerialInput__          = 13;
        private const uint DEFAULT_ORGANIZER__DOLLAR____AnalogSerialInput__        = 14;
        private const uint RESERVE_NOW_SUBJECT__DOLLAR____AnalogSerialInput__      = 15;
        private const uint RESERVE_NOW_ORGANIZER__DOLLAR____AnalogSerialInput__    = 16;
        private const uint ROOM_NAME__DOLLAR____AnalogSerialInput__                = 17;
        private const uint FROM_MEETINGPRESET_MOD_DATAOUT__DOLLAR____AnalogSerialInput__ = 18;
        private const uint FROM_REMOTE_SYS_MOD_DATAOUT__DOLLAR____AnalogSerialInput__    = 19;
        /// <summary>
        /// The last three indices, 20 to 22, belong to the three BufferInput fields, which are
        /// declared as a separate type from the StringInput fields before them.
        /// </summary>
        private const uint FROM_RV_SCHEDULERESPONSE__DOLLAR____AnalogSerialInput__ = 20;
        private const uint FROM_RV_CREATERESPONSE__DOLLAR____AnalogSerialInput__   = 21;
        /// <summary>
        /// The highest analog-serial input index is 22, giving 23 entries in all: 13 analog, 7
        /// string and 3 buffer.
        /// </summary>
        private const uint FROM_RV_ACTIONRESPONSE__DOLLAR____AnalogSerialInput__   = 22;

        #endregion

        #region Digital outputs

        /// <summary>
        /// Digital output indices restart at zero and run to 22 without gaps, 23 entries matching
        /// the DigitalOutput fields in order. The same number appears in more than one group, as 0
        /// does for DEBUG_LOGIC and INITIALIZE_MODULE_BUSY_FB, so an index means something only
        /// together with its group.
        /// </summary>
        private const uint INITIALIZE_MODULE_BUSY_FB__DigitalOutput__               = 0;
        private const uint PUSH_TRIGGERED_CHECK_ROOM_STATUS__DigitalOutput__        = 1;
        private const uint HAVE_VALID_WORKDAY_SCHED__DigitalOutput__                = 2;
        private const uint SCHEDULE_UPDATED__DigitalOutput__                        = 3;
        private const uint MEETING_STARTED__DigitalOutput__                         = 4;
        private const uint MEETING_ACTIVE__DigitalOutput__                          = 5;
        private const uint CURRENT_MEETING_PRIVATE__DigitalOutput__                 = 6;
        private const uint HAVE_NEXT_RESERVATION__DigitalOutput__                   = 7;
        private const uint NEXT_RESERVATION_PRIVATE__DigitalOutput__                = 8;
        private const uint END_MEETING_WARN_FB__DigitalOutput__                     = 9;
        private const uint ENABLE_RESERVE_NOW__DigitalOutput__                      = 10;
        private const uint SET_RESERVE_NOW_CONFIRM__DigitalOutput__                 = 11;
        private const uint SET_RESERVE_NOW_SELECT__DigitalOutput__                  = 12;
        /// <summary>
        /// The end-meeting and start-meeting outputs follow one pattern each: a _BTN_SUB, a _BTN_FB
        /// and a _CONFIRM_SUB, at 13 to 15 and at 16 to 18. The matching inputs use _BTN,
        /// _CONFIRM_YES and _CONFIRM_NO, with END_MEETING_TIMEOUT as the only timeout among them.
        /// </summary>
        private const uint END_MEETING_BTN_SUB__DigitalOutput__                     = 13;
        private const uint END_MEETING_BTN_FB__DigitalOutput__                      = 14;
        private const uint END_MEETING_CONFIRM_SUB__DigitalOutput__                 = 15;
        private const uint START_MEETING_BTN_SUB__DigitalOutput__                   = 16;
        private const uint START_MEETING_BTN_FB__DigitalOutput__                    = 17;
        private const uint START_MEETING_CONFIRM_SUB__DigitalOutput__               = 18;
        private const uint AUTO_UPDATE_NEED_SCHED__DigitalOutput__                  = 19;
        private const uint AUTO_UPDATE_PROCESS_ACTIVE__DigitalOutput__              = 20;
        /// <summary>
        /// The two outputs at 21 and 22 each have a string output with the same stem ending in
        /// _MSG__DOLLAR__, at 69 and 70. Each status therefore exists both as an on/off signal and
        /// as text.
        /// </summary>
        private const uint EWS_SUBSCRIPTION_OFFLINE_FB__DigitalOutput__             = 21;
        private const uint ROOMSERVICE_BACKLOG_ACTIVE_FB__DigitalOutput__           = 22;

        #endregion

        #region Analog outputs

        /// <summary>
        /// Analog outputs 0 through 12 are the thirteen entries whose names end in _MODE. The plain
        /// analog values follow at 13 to 21, and string outputs start at 22 in the same shared
        /// analog-serial sequence.
        /// </summary>
        private const uint WORKDAY_SCHED_REQUEST_MODE__AnalogSerialOutput__             = 0;
        private const uint NEXT_RESERV_REQUEST_MODE__AnalogSerialOutput__               = 1;
        private const uint FIRST_APPT_REQUEST_MODE__AnalogSerialOutput__                = 2;
        private const uint RESERVE_NOW_REQUEST_MODE__AnalogSerialOutput__               = 3;
        private const uint RESERVE_NOW_SELECT_30_MODE__AnalogSerialOutput__             = 4;
        private const uint RESERVE_NOW_SELECT_60_MODE__AnalogSerialOutput__             = 5;
        private const uint RESERVE_NOW_SELECT_90_MODE__AnalogSerialOutput__             = 6;
        private const uint END_MEETING_REQUEST_MODE__AnalogSerialOutput__               = 7;
        private const uint REGISTER_PUSH_REQUEST_MODE__AnalogSerialOutput__             = 8;
        private const uint CURRENT_MEETING_INFO_REQUEST_MODE__AnalogSerialOutput__      = 9;
        private const uint CURRENT_MEETING_PRESET_DATA_REQUEST_MODE__AnalogSerialOutput__ = 10;
        private const uint NEXT_MEETING_INFO_REQUEST_MODE__AnalogSerialOutput__         = 11;
        private const uint AUTO_UPDATE_REQUEST_MODE__AnalogSerialOutput__               = 12;
        private const uint CURRENT_TIME_BARGRAPH_VALUE__AnalogSerialOutput__            = 13;
        private const uint END_MEETING_WARN_COUNTDOWN_SEED__AnalogSerialOutput__        = 14;
        private const uint PROCESSED_PUSH_RESPONSES__AnalogSerialOutput__               = 15;
        private const uint PROCESSED_RV_FORCED_REFRESH__AnalogSerialOutput__            = 16;
        /// <summary>
        /// The current time is exposed twice: as the analog values CURRENT_TIME_HOUR at 17 and
        /// CURRENT_TIME_MINUTE at 18, and as the string output CURRENT_TIME__DOLLAR__ at 31.
        /// </summary>
        private const uint CURRENT_TIME_HOUR__AnalogSerialOutput__                      = 17;
        private const uint CURRENT_TIME_MINUTE__AnalogSerialOutput__                    = 18;
        private const uint CURRENT_MEETING_DURATION_MIN__AnalogSerialOutput__           = 19;
        private const uint CURRENT_MEETING_ELAPSED_TIME__AnalogSerialOutput__           = 20;
        /// <summary>
        /// Like every analog output, this percentage is a ushort. It is a whole number and cannot
        /// be negative; 37.5 percent, for example, can only be carried as 37 or 38.
        /// </summary>
        private const uint CURRENT_MEETING_ELAPSED_PERCENT__AnalogSerialOutput__        = 21;
        /// <summary>
        /// String outputs occupy 22 through 70, 49 entries, in the same order as the 49
        /// StringOutput fields below.
        /// </summary>
        private const uint TO_RV_SCHEDULEQUERY__DOLLAR____AnalogSerialOutput__             = 22;
        private const uint TO_RV_CREATEMEETING__DOLLAR____AnalogSerialOutput__             = 23;
        private const uint TO_RV_ACTIONQUERY__DOLLAR____AnalogSerialOutput__               = 24;
        private const uint TO_RV_FREEBUSY_ATTRIBUTEDATA__DOLLAR____AnalogSerialOutput__    = 25;
        /// <summary>
        /// Nine TO_ string outputs sit at 22 to 30. Three of the four TO_RV_ outputs have a
        /// FROM_RV_ buffer input of matching name, and FREEBUSY_ATTRIBUTEDATA has none. Of the five
        /// _MOD_ targets, only MEETINGPRESET and REMOTE_SYS have a FROM_ string input, at 18 and
        /// 19.
        /// </summary>
        private const uint TO_NOSHOW_MOD_DATAIN__DOLLAR____AnalogSerialOutput__            = 26;
        private const uint TO_MEETINGPRESET_MOD_DATAIN__DOLLAR____AnalogSerialOutput__     = 27;
        private const uint TO_UI_MOD_DATAIN__DOLLAR____AnalogSerialOutput__                = 28;
        private const uint TO_AVAIL_ROOMS_MOD_DATAIN__DOLLAR____AnalogSerialOutput__       = 29;
        private const uint TO_REMOTE_SYS_MOD_DATAIN__DOLLAR____AnalogSerialOutput__        = 30;
        private const uint CURRENT_TIME__DOLLAR____AnalogSerialOutput__                    = 31;
        private const uint CURRENT_DATE__DOLLAR____AnalogSerialOutput__                    = 32;
        private const uint LAST_RECEIVED_SCHEDULE_TIME_DATE__DOLLAR____AnalogSerialOutput__ = 33;
        private const uint SCHEDULE_LABEL__DOLLAR____AnalogSerialOutput__                  = 34;
        private const uint CURRENTTIME_MEETING_ID__DOLLAR____AnalogSerialOutput__          = 35;
        private const uint CURRENTTIME_RVMEETING_ID__DOLLAR____AnalogSerialOutput__        = 36;
        private const uint CURRENT_MEETING_MEETING_ID__DOLLAR____AnalogSerialOutput__      = 37;
        private const uint CURRENT_MEETING_RVMEETING_ID__DOLLAR____AnalogSerialOutput__    = 38;
        private const uint CURRENT_MEETING_ORGANIZER__DOLLAR____AnalogSerialOutput__       = 39;
        private const uint CURRENT_MEETING_SUBJECT__DOLLAR____AnalogSerialOutput__         = 40;
        private const uint CURRENT_MEETING_START_DATE__DOLLAR____AnalogSerialOutput__      = 41;
        private const uint CURRENT_MEETING_START_TIME__DOLLAR____AnalogSerialOutput__      = 42;
        private const uint CURRENT_MEETING_END_DATE__DOLLAR____AnalogSerialOutput__        = 43;
        private const uint CURRENT_MEETING_END_TIME__DOLLAR____AnalogSerialOutput__        = 44;
        private const uint CURRENT_MEETING_REQUIRED_ATTENDEES__DOLLAR____AnalogSerialOutput__ = 45;
        private const uint CURRENT_MEETING_OPTIONAL_ATTENDEES__DOLLAR____AnalogSerialOutput__ = 46;
        private const uint CURRENT_MEETING_STARTEND__DOLLAR____AnalogSerialOutput__        = 47;
        private const uint CURRENT_MEETING_WELCOME_MSG__DOLLAR____AnalogSerialOutput__     = 48;
        /// <summary>
        /// The NEXT_RESERVATION_ outputs at 49 to 60 mirror the CURRENT_MEETING_ outputs at 39 to
        /// 47 for organizer, subject, start and end dates and times, and attendees. They add HRMIN,
        /// DATE and DATETIME, and have no ID outputs of their own.
        /// </summary>
        private const uint NEXT_RESERVATION_IN__DOLLAR____AnalogSerialOutput__             = 49;
        private const uint NEXT_RESERVATION_ORGANIZER__DOLLAR____AnalogSerialOutput__      = 50;
        private const uint NEXT_RESERVATION_SUBJECT__DOLLAR____AnalogSerialOutput__        = 51;
        private const uint NEXT_RESERVATION_START_DATE__DOLLAR____AnalogSerialOutput__     = 52;
        private const uint NEXT_RESERVATION_START_TIME__DOLLAR____AnalogSerialOutput__     = 53;
        private const uint NEXT_RESERVATION_END_DATE__DOLLAR____AnalogSerialOutput__       = 54;
        private const uint NEXT_RESERVATION_END_TIME__DOLLAR____AnalogSerialOutput__       = 55;
        private const uint NEXT_RESERVATION_REQUIRED_ATTENDEES__DOLLAR____AnalogSerialOutput__ = 56;
        private const uint NEXT_RESERVATION_OPTIONAL_ATTENDEES__DOLLAR____AnalogSerialOutput__ = 57;
        private const uint NEXT_RESERVATION_HRMIN__DOLLAR____AnalogSerialOutput__          = 58;
        private const uint NEXT_RESERVATION_DATE__DOLLAR____AnalogSerialOutput__           = 59;
        private const uint NEXT_RESERVATION_DATETIME__DOLLAR____AnalogSerialOutput__       = 60;
        private const uint TIME_REMAINING_HRMIN__DOLLAR____AnalogSerialOutput__            = 61;
        private const uint RESERVE_NOW_SELECT_30__DOLLAR____AnalogSerialOutput__           = 62;
        private const uint RESERVE_NOW_SELECT_60__DOLLAR____AnalogSerialOutput__           = 63;
        private const uint RESERVE_NOW_SELECT_90__DOLLAR____AnalogSerialOutput__           = 64;
        private const uint RESERVE_NOW_START_TIME__DOLLAR____AnalogSerialOutput__          = 65;
        private const uint RESERVE_NOW_END_TIME__DOLLAR____AnalogSerialOutput__            = 66;
        private const uint LAST_PROCESSED_PUSH_RESPONSE_DATETIME__DOLLAR____AnalogSerialOutput__ = 67;
        private const uint RESERVE_NOW_MESSAGE__DOLLAR____AnalogSerialOutput__             = 68;
        private const uint EWS_SUBSCRIPTION_OFFLINE_MSG__DOLLAR____AnalogSerialOutput__    = 69;
        private const uint ROOMSERVICE_BACKLOG_ACTIVE_MSG__DOLLAR____AnalogSerialOutput__   = 70;
        /// <summary>
        /// TIME_BLOCK_MODE is an array output whose first index is 71. The next constant,
        /// TIME_BLOCK_TEXT, starts at 119, so the 48 positions from 71 to 118 lie between the start
        /// of one array and the start of the next.
        /// </summary>
        private const uint TIME_BLOCK_MODE__AnalogSerialOutput__                           = 71;
        /// <summary>
        /// This is the highest analog-serial output index, and apart from TIME_BLOCK_MODE it is the
        /// only constant that marks the start of an array.
        /// </summary>
        private const uint TIME_BLOCK_TEXT__DOLLAR____AnalogSerialOutput__                 = 119;

        #endregion

        #region Digital inputs

        /// <summary>
        /// DigitalInput fields, 43 of them, in the same order as the index constants at the top.
        /// With no initializers they are null until assigned.
        /// </summary>
        private Crestron.Logos.SplusObjects.DigitalInput DEBUG_LOGIC;
        private Crestron.Logos.SplusObjects.DigitalInput DEBUG_PRINT_WORK_EVENTS;
        private Crestron.Logos.SplusObjects.DigitalInput DEBUG_PRINT_AUTOUPDATE_EVENTS;
        private Crestron.Logos.SplusObjects.DigitalInput DEBUG_FORCE_RESERVE_NOW;
        private Crestron.Logos.SplusObjects.DigitalInput INITIALIZE_MODULE;
        private Crestron.Logos.SplusObjects.DigitalInput CONFIG_EN_DECLINE_FOR_NOSHOW;
        private Crestron.Logos.SplusObjects.DigitalInput CONFIG_DECLINE_FOR_NOSHOW_EN_CHECKATEXACTMIN;
        private Crestron.Logos.SplusObjects.DigitalInput CONFIG_EN_RESERVE_NOW;
        private Crestron.Logos.SplusObjects.DigitalInput CONFIG_EN_STARTMEETING;
        private Crestron.Logos.SplusObjects.DigitalInput CONFIG_EN_FREEUPROOM;
        private Crestron.Logos.SplusObjects.DigitalInput TIME_FORMAT;
        private Crestron.Logos.SplusObjects.DigitalInput EN_FREEBUSY_ATTRIBUTEDATA;
        private Crestron.Logos.SplusObjects.DigitalInput ROOMVIEW_ONLINE_FB;
        private Crestron.Logos.SplusObjects.DigitalInput ROOM_OCCUPIED_FB;
        private Crestron.Logos.SplusObjects.DigitalInput CHECK_ROOM_STATUS;
        private Crestron.Logos.SplusObjects.DigitalInput GET_SCHEDULE;
        private Crestron.Logos.SplusObjects.DigitalInput SCHEDULE_REQUEST_TIMEOUT;
        private Crestron.Logos.SplusObjects.DigitalInput RESERVE_NOW;
        private Crestron.Logos.SplusObjects.DigitalInput RESERVE_NOW_EVEN_END_TIME;
        private Crestron.Logos.SplusObjects.DigitalInput RESERVE_NOW_TIME_SELECT;
        private Crestron.Logos.SplusObjects.DigitalInput RESERVE_NOW_SELECT_30;
        private Crestron.Logos.SplusObjects.DigitalInput RESERVE_NOW_SELECT_60;
        private Crestron.Logos.SplusObjects.DigitalInput RESERVE_NOW_SELECT_90;
        private Crestron.Logos.SplusObjects.DigitalInput RESERVE_NOW_YES;
        private Crestron.Logos.SplusObjects.DigitalInput RESERVE_NOW_TIMEOUT;
        private Crestron.Logos.SplusObjects.DigitalInput END_MEETING_BTN;
        private Crestron.Logos.SplusObjects.DigitalInput END_MEETING_CONFIRM_YES;
        private Crestron.Logos.SplusObjects.DigitalInput END_MEETING_CONFIRM_NO;
        private Crestron.Logos.SplusObjects.DigitalInput END_MEETING_TIMEOUT;
        private Crestron.Logos.SplusObjects.DigitalInput START_MEETING_BTN;
        private Crestron.Logos.SplusObjects.DigitalInput START_MEETING_CONFIRM_YES;
        private Crestron.Logos.SplusObjects.DigitalInput START_MEETING_CONFIRM_NO;
        private Crestron.Logos.SplusObjects.DigitalInput REGISTER_PUSH;
        private Crestron.Logos.SplusObjects.DigitalInput UNREGISTER_PUSH;
        private Crestron.Logos.SplusObjects.DigitalInput REGISTER_PUSH_TIMEOUT;
        private Crestron.Logos.SplusObjects.DigitalInput AUTO_UPDATE_PUSH_START;
        private Crestron.Logos.SplusObjects.DigitalInput AUTO_UPDATE_GET_SCHEDULE;
        private Crestron.Logos.SplusObjects.DigitalInput AUTO_UPDATE_REQUEST_TIMEOUT;
        private Crestron.Logos.SplusObjects.DigitalInput GET_CURRENT_MEETING_INFO;
        private Crestron.Logos.SplusObjects.DigitalInput GET_CURRENT_MEETING_INFO_TIMEOUT;
        private Crestron.Logos.SplusObjects.DigitalInput GET_CURRENT_MEETING_PRESET_DATA_TIMEOUT;
        private Crestron.Logos.SplusObjects.DigitalInput GET_NEXT_MEETING_INFO;
        private Crestron.Logos.SplusObjects.DigitalInput GET_NEXT_MEETING_INFO_TIMEOUT;

        #endregion

        #region Analog inputs

        /// <summary>
        /// The analog-serial input fields mix three types in index order: AnalogInput for indices 0
        /// to 12, StringInput for 13 to 19 and BufferInput for 20 to 22.
        /// </summary>
        private Crestron.Logos.SplusObjects.AnalogInput PRIVACY_LEVEL;
        private Crestron.Logos.SplusObjects.AnalogInput COLUMN_WIDTH;
        private Crestron.Logos.SplusObjects.AnalogInput FIELD_QTY;
        private Crestron.Logos.SplusObjects.AnalogInput DATE_FORMAT;
        private Crestron.Logos.SplusObjects.AnalogInput CURRENT_PAGE;
        private Crestron.Logos.SplusObjects.AnalogInput MEETING_ACTIVE_WINDOW_VALUE;
        private Crestron.Logos.SplusObjects.AnalogInput END_NEXT_MEETING_WARN_TIME;
        private Crestron.Logos.SplusObjects.AnalogInput RESERVE_NOW_DURATION;
        private Crestron.Logos.SplusObjects.AnalogInput DECLINE_APPLIES_DURATION;
        private Crestron.Logos.SplusObjects.AnalogInput DECLINE_MEETING_MIN;
        private Crestron.Logos.SplusObjects.AnalogInput DECLINE_MEETING_PERCENT;
        private Crestron.Logos.SplusObjects.AnalogInput SERIAL_PACING_TIME;
        private Crestron.Logos.SplusObjects.AnalogInput MEETING_PRESET_START_TIME;
        private Crestron.Logos.SplusObjects.StringInput DEFAULT_SUBJECT__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringInput DEFAULT_ORGANIZER__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringInput RESERVE_NOW_SUBJECT__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringInput RESERVE_NOW_ORGANIZER__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringInput ROOM_NAME__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringInput FROM_MEETINGPRESET_MOD_DATAOUT__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringInput FROM_REMOTE_SYS_MOD_DATAOUT__DOLLAR__;
        /// <summary>
        /// There are three BufferInput fields. Their count matches the three ushort flags G_BRXOK1
        /// to G_BRXOK3 and the three strings G_SRXDATA1 to G_SRXDATA3 declared later, which are
        /// numbered 1 to 3.
        /// </summary>
        private Crestron.Logos.SplusObjects.BufferInput FROM_RV_SCHEDULERESPONSE__DOLLAR__;
        private Crestron.Logos.SplusObjects.BufferInput FROM_RV_CREATERESPONSE__DOLLAR__;
        private Crestron.Logos.SplusObjects.BufferInput FROM_RV_ACTIONRESPONSE__DOLLAR__;

        #endregion

        #region Digital outputs

        /// <summary>
        /// DigitalOutput fields, 23 of them, listed in the order of the digital output constants.
        /// </summary>
        private Crestron.Logos.SplusObjects.DigitalOutput INITIALIZE_MODULE_BUSY_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput PUSH_TRIGGERED_CHECK_ROOM_STATUS;
        private Crestron.Logos.SplusObjects.DigitalOutput HAVE_VALID_WORKDAY_SCHED;
        private Crestron.Logos.SplusObjects.DigitalOutput SCHEDULE_UPDATED;
        private Crestron.Logos.SplusObjects.DigitalOutput MEETING_STARTED;
        private Crestron.Logos.SplusObjects.DigitalOutput MEETING_ACTIVE;
        private Crestron.Logos.SplusObjects.DigitalOutput CURRENT_MEETING_PRIVATE;
        private Crestron.Logos.SplusObjects.DigitalOutput HAVE_NEXT_RESERVATION;
        private Crestron.Logos.SplusObjects.DigitalOutput NEXT_RESERVATION_PRIVATE;
        private Crestron.Logos.SplusObjects.DigitalOutput END_MEETING_WARN_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput ENABLE_RESERVE_NOW;
        private Crestron.Logos.SplusObjects.DigitalOutput SET_RESERVE_NOW_CONFIRM;
        private Crestron.Logos.SplusObjects.DigitalOutput SET_RESERVE_NOW_SELECT;
        private Crestron.Logos.SplusObjects.DigitalOutput END_MEETING_BTN_SUB;
        private Crestron.Logos.SplusObjects.DigitalOutput END_MEETING_BTN_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput END_MEETING_CONFIRM_SUB;
        private Crestron.Logos.SplusObjects.DigitalOutput START_MEETING_BTN_SUB;
        private Crestron.Logos.SplusObjects.DigitalOutput START_MEETING_BTN_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput START_MEETING_CONFIRM_SUB;
        private Crestron.Logos.SplusObjects.DigitalOutput AUTO_UPDATE_NEED_SCHED;
        private Crestron.Logos.SplusObjects.DigitalOutput AUTO_UPDATE_PROCESS_ACTIVE;
        private Crestron.Logos.SplusObjects.DigitalOutput EWS_SUBSCRIPTION_OFFLINE_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput ROOMSERVICE_BACKLOG_ACTIVE_FB;

        #endregion

        #region Analog outputs

        /// <summary>
        /// These are twenty-two AnalogOutput fields, then 49 StringOutput fields, then two
        /// InOutArray fields. The order follows the analog-serial output constants from 0 to 71 and
        /// then 119.
        /// </summary>
        private Crestron.Logos.SplusObjects.AnalogOutput WORKDAY_SCHED_REQUEST_MODE;
        private Crestron.Logos.SplusObjects.AnalogOutput NEXT_RESERV_REQUEST_MODE;
        private Crestron.Logos.SplusObjects.AnalogOutput FIRST_APPT_REQUEST_MODE;
        private Crestron.Logos.SplusObjects.AnalogOutput RESERVE_NOW_REQUEST_MODE;
        private Crestron.Logos.SplusObjects.AnalogOutput RESERVE_NOW_SELECT_30_MODE;
        private Crestron.Logos.SplusObjects.AnalogOutput RESERVE_NOW_SELECT_60_MODE;
        private Crestron.Logos.SplusObjects.AnalogOutput RESERVE_NOW_SELECT_90_MODE;
        private Crestron.Logos.SplusObjects.AnalogOutput END_MEETING_REQUEST_MODE;
        private Crestron.Logos.SplusObjects.AnalogOutput REGISTER_PUSH_REQUEST_MODE;
        private Crestron.Logos.SplusObjects.AnalogOutput CURRENT_MEETING_INFO_REQUEST_MODE;
        private Crestron.Logos.SplusObjects.AnalogOutput CURRENT_MEETING_PRESET_DATA_REQUEST_MODE;
        private Crestron.Logos.SplusObjects.AnalogOutput NEXT_MEETING_INFO_REQUEST_MODE;
        private Crestron.Logos.SplusObjects.AnalogOutput AUTO_UPDATE_REQUEST_MODE;
        private Crestron.Logos.SplusObjects.AnalogOutput CURRENT_TIME_BARGRAPH_VALUE;
        private Crestron.Logos.SplusObjects.AnalogOutput END_MEETING_WARN_COUNTDOWN_SEED;
        private Crestron.Logos.SplusObjects.AnalogOutput PROCESSED_PUSH_RESPONSES;
        private Crestron.Logos.SplusObjects.AnalogOutput PROCESSED_RV_FORCED_REFRESH;
        private Crestron.Logos.SplusObjects.AnalogOutput CURRENT_TIME_HOUR;
        private Crestron.Logos.SplusObjects.AnalogOutput CURRENT_TIME_MINUTE;
        private Crestron.Logos.SplusObjects.AnalogOutput CURRENT_MEETING_DURATION_MIN;
        private Crestron.Logos.SplusObjects.AnalogOutput CURRENT_MEETING_ELAPSED_TIME;
        private Crestron.Logos.SplusObjects.AnalogOutput CURRENT_MEETING_ELAPSED_PERCENT;
        private Crestron.Logos.SplusObjects.StringOutput TO_RV_SCHEDULEQUERY__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput TO_RV_CREATEMEETING__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput TO_RV_ACTIONQUERY__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput TO_RV_FREEBUSY_ATTRIBUTEDATA__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput TO_NOSHOW_MOD_DATAIN__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput TO_MEETINGPRESET_MOD_DATAIN__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput TO_UI_MOD_DATAIN__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput TO_AVAIL_ROOMS_MOD_DATAIN__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput TO_REMOTE_SYS_MOD_DATAIN__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput CURRENT_TIME__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput CURRENT_DATE__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput LAST_RECEIVED_SCHEDULE_TIME_DATE__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput SCHEDULE_LABEL__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput CURRENTTIME_MEETING_ID__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput CURRENTTIME_RVMEETING_ID__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput CURRENT_MEETING_MEETING_ID__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput CURRENT_MEETING_RVMEETING_ID__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput CURRENT_MEETING_ORGANIZER__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput CURRENT_MEETING_SUBJECT__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput CURRENT_MEETING_START_DATE__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput CURRENT_MEETING_START_TIME__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput CURRENT_MEETING_END_DATE__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput CURRENT_MEETING_END_TIME__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput CURRENT_MEETING_REQUIRED_ATTENDEES__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput CURRENT_MEETING_OPTIONAL_ATTENDEES__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput CURRENT_MEETING_STARTEND__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput CURRENT_MEETING_WELCOME_MSG__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput NEXT_RESERVATION_IN__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput NEXT_RESERVATION_ORGANIZER__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput NEXT_RESERVATION_SUBJECT__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput NEXT_RESERVATION_START_DATE__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput NEXT_RESERVATION_START_TIME__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput NEXT_RESERVATION_END_DATE__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput NEXT_RESERVATION_END_TIME__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput NEXT_RESERVATION_REQUIRED_ATTENDEES__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput NEXT_RESERVATION_OPTIONAL_ATTENDEES__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput NEXT_RESERVATION_HRMIN__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput NEXT_RESERVATION_DATE__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput NEXT_RESERVATION_DATETIME__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput TIME_REMAINING_HRMIN__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput RESERVE_NOW_SELECT_30__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput RESERVE_NOW_SELECT_60__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput RESERVE_NOW_SELECT_90__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput RESERVE_NOW_START_TIME__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput RESERVE_NOW_END_TIME__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput LAST_PROCESSED_PUSH_RESPONSE_DATETIME__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput RESERVE_NOW_MESSAGE__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput EWS_SUBSCRIPTION_OFFLINE_MSG__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput ROOMSERVICE_BACKLOG_ACTIVE_MSG__DOLLAR__;
        /// <summary>
        /// Each InOutArray field holds a series of outputs rather than one, AnalogOutput for
        /// TIME_BLOCK_MODE and StringOutput for TIME_BLOCK_TEXT__DOLLAR__. Their first indices are
        /// 71 and 119.
        /// </summary>
        private Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.AnalogOutput> TIME_BLOCK_MODE;
        private Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.StringOutput> TIME_BLOCK_TEXT__DOLLAR__;

        #endregion

        /// <summary>
        /// Two EVENTDATA arrays with parallel names, each matched by name to its own ushort count,
        /// G_ISTOREDEVENTCOUNT and G_IAUTOUPDATESTOREDEVENTCOUNT. The declarations give no length,
        /// and the arrays are null until assigned.
        /// </summary>
        private EVENTDATA[] MEETINGEVENT;
        private EVENTDATA[] AUTOUPDATEMEETINGEVENT;
        /// <summary>
        /// TEMPMOVEEVENT is a single EVENTDATA rather than an array, and NEXTEVENT uses its own
        /// NEXTDATA type.
        /// </summary>
        private EVENTDATA TEMPMOVEEVENT;
        private NEXTDATA NEXTEVENT;
        /// <summary>
        /// There are four RESERVENOWDATA records: CONFIRMEVENT plus one for each of the three
        /// selection choices, matched by name to the 30, 60 and 90 inputs and outputs.
        /// </summary>
        private RESERVENOWDATA CONFIRMEVENT;
        private RESERVENOWDATA SELECT30MIN;
        private RESERVENOWDATA SELECT60MIN;
        private RESERVENOWDATA SELECT90MIN;
        /// <summary>
        /// Three ushort flags numbered 1 to 3, like G_SRXDATA1 to G_SRXDATA3 below. Each starts at
        /// 0 because it has no initializer.
        /// </summary>
        private ushort G_BRXOK1;
        private ushort G_BRXOK2;
        private ushort G_BRXOK3;
        private ushort G_BHAVEAUTOUPDATESCHEDULE;
        private ushort G_BENDEDWHILEACTIVE;
        private ushort G_BPUSHENABLED;
        private ushort G_BNEEDFIRSTAPPTREQUEST;
        private ushort G_BWAITINGTOSENDINFOEVENTLIST;
        private ushort G_BWAITINGTOSENDUIEVENTLIST;
        private ushort G_BNEEDANOTHERWORKDAYREQUEST;
        private ushort G_BWAITINGTOSENDRVDATA;
        /// <summary>
        /// These two flags take their names from the same two modules that have FROM_ string
        /// inputs, MEETINGPRESET and REMOTE_SYS. Both start at 0.
        /// </summary>
        private ushort G_BHAVEMEETINGPRESETMODULE;
        private ushort G_BHAVEREMOTESYSMODULE;
        /// <summary>
        /// Three CrestronString fields numbered like G_BRXOK1 to G_BRXOK3. They are null until
        /// assigned.
        /// </summary>
        private Crestron.Logos.SplusObjects.CrestronString G_SRXDATA1;
        private Crestron.Logos.SplusObjects.CrestronString G_SRXDATA2;
        private Crestron.Logos.SplusObjects.CrestronString G_SRXDATA3;
        /// <summary>
        /// G_SMONTH is an array of CrestronString. The declaration gives no length.
        /// </summary>
        private Crestron.Logos.SplusObjects.CrestronString[] G_SMONTH;
        private Crestron.Logos.SplusObjects.CrestronString G_SDATETODAY;
        private Crestron.Logos.SplusObjects.CrestronString G_SAUTOUPDATEDATE;
        private Crestron.Logos.SplusObjects.CrestronString G_SCURRENTTIME;
        /// <summary>
        /// G_IBLOCKEVENTINDEX is a ushort array, so each element ranges from 0 to 65535 and an
        /// index stored here cannot be negative.
        /// </summary>
        private ushort[] G_IBLOCKEVENTINDEX;
        private Crestron.Logos.SplusObjects.CrestronString G_SREQSTARTTIME;
        private Crestron.Logos.SplusObjects.CrestronString G_SREQHOURSPAN;
        private ushort G_ISTOREDEVENTCOUNT;
        private ushort G_IAUTOUPDATESTOREDEVENTCOUNT;
        private ushort G_ICURRENTEVENTNUM;
        private ushort G_ISTARTEDEVENTNUM;
        private ushort G_ISTARTEDEVENTTIME;
        private Crestron.Logos.SplusObjects.CrestronString G_SSTARTEDEVENTID;
        /// <summary>
        /// Hour, minute and time are held as separate ushort fields. A value computed from them
        /// must stay within 0 to 65535 to be stored back without wrapping.
        /// </summary>
        private ushort G_ICURRENTHOUR;
        private ushort G_ICURRENTMINUTE;
        private ushort G_ICURRENTTIME;
        private ushort G_ICURRENTTIMEMIN;
        private ushort G_ICURRENTTIMEBLOCK;
        /// <summary>
        /// Fourteen CrestronString fields, from G_SSCHEDULEREQUESTID to
        /// G_SNEXTMEETINGPRESETDATAREQUESTID, one for each kind of request. An ID stored for one
        /// kind lives in its own field and is not replaced by an ID stored for another.
        /// </summary>
        private Crestron.Logos.SplusObjects.CrestronString G_SSCHEDULEREQUESTID;
        private Crestron.Logos.SplusObjects.CrestronString G_SPUSHREQUESTID;
        private Crestron.Logos.SplusObjects.CrestronString G_SRESERVENOWREQUESTID;
        private Crestron.Logos.SplusObjects.CrestronString G_SENDMEETINGREQUESTID;
        private Crestron.Logos.SplusObjects.CrestronString G_SACTIONRVIDREQUESTID;
        private Crestron.Logos.SplusObjects.CrestronString G_SACTIONPUSHREQUESTID;
        private Crestron.Logos.SplusObjects.CrestronString G_SNEXTRESERVREQUESTID;
        private Crestron.Logos.SplusObjects.CrestronString G_SFIRSTAPPTREQUESTID;
        private Crestron.Logos.SplusObjects.CrestronString G_SISPRIVATEREQUESTID;
        private Crestron.Logos.SplusObjects.CrestronString G_SAUTOUPDATEREQUESTID;
        private Crestron.Logos.SplusObjects.CrestronString G_SCURRENTMEETINGINFOREQUESTID;
        private Crestron.Logos.SplusObjects.CrestronString G_SCURRENTMEETINGPRESETDATAREQUESTID;
        private Crestron.Logos.SplusObjects.CrestronString G_SNEXTMEETINGINFOREQUESTID;
        private Crestron.Logos.SplusObjects.CrestronString G_SNEXTMEETINGPRESETDATAREQUESTID;
        private ushort G_BRESERVENOWSUCCESSNEEDSCHED;
        /// <summary>
        /// The reserve-now times are kept in two separate string pairs. One is
        /// G_SRESERVENOWSTARTTIME and G_SRESERVENOWENDTIME here; the other is G_SRESERVENOWDTSTART
        /// and G_SRESERVENOWDTEND further down. Assigning one pair leaves the other unchanged.
        /// </summary>
        private Crestron.Logos.SplusObjects.CrestronString G_SRESERVENOWSTARTTIME;
        private Crestron.Logos.SplusObjects.CrestronString G_SRESERVENOWENDTIME;
        private Crestron.Logos.SplusObjects.CrestronString G_SRESERVENOWMEETINGID;
        private Crestron.Logos.SplusObjects.CrestronString G_SENDMEETINGREQMEETINGID;
        private Crestron.Logos.SplusObjects.CrestronString G_SCURRENTMEETINGID;
        private ushort G_BSTARTMEETINGCONFIRMED;
        private ushort G_IEFFSTARTTIME;
        /// <summary>
        /// As a ushort, this delta cannot hold a negative result. A difference cast back to ushort
        /// wraps instead, so 5 minus 10 is stored as 65531.
        /// </summary>
        private ushort G_IEFFDELTATIME;
        /// <summary>
        /// The no-show data keeps its last sent ID and date as two strings. The preset data keeps
        /// its last sent ID here as a string and its last index as the ushort
        /// G_ILASTSENTGETPRESETDATAINDEX.
        /// </summary>
        private Crestron.Logos.SplusObjects.CrestronString G_SLASTSENTNOSHOWID;
        private Crestron.Logos.SplusObjects.CrestronString G_SLASTSENTNOSHOWDATE;
        private Crestron.Logos.SplusObjects.CrestronString G_SLASTSENTGETMEETINGID;
        private Crestron.Logos.SplusObjects.CrestronString G_SLASTSENTGETPRESETDATAID;
        private Crestron.Logos.SplusObjects.CrestronString G_SNEXTRESERVREQUESTDATE;
        private Crestron.Logos.SplusObjects.CrestronString G_SAUTOUPDATEREQUESTDATE;
        private Crestron.Logos.SplusObjects.CrestronString G_SFIRSTAPPTSTARTDATE;
        private Crestron.Logos.SplusObjects.CrestronString G_SXML;
        private Crestron.Logos.SplusObjects.CrestronString G_SRESERVENOWDTSTART;
        private Crestron.Logos.SplusObjects.CrestronString G_SRESERVENOWDTEND;
        private Crestron.Logos.SplusObjects.CrestronString G_SCURRENTMEETINGWELCOMEMSGID;
        private Crestron.Logos.SplusObjects.CrestronString G_SCURRENTWELCOMEMSG;
        private ushort G_ILASTSENTGETPRESETDATAINDEX;
        /// <summary>
        /// Five WaitFunction delegates for the SplusObject wait mechanism:
        /// GETSCHEDULEDELAYWAIT_Callback and four numbered 0 to 3. All are null until assigned.
        /// </summary>
        private Crestron.Logos.SplusObjects.SplusObject.WaitFunction GETSCHEDULEDELAYWAIT_Callback;
        private Crestron.Logos.SplusObjects.SplusObject.WaitFunction __SPLS_TMPVAR__WAITLABEL_0___Callback;
        private Crestron.Logos.SplusObjects.SplusObject.WaitFunction __SPLS_TMPVAR__WAITLABEL_1___Callback;
        private Crestron.Logos.SplusObjects.SplusObject.WaitFunction __SPLS_TMPVAR__WAITLABEL_2___Callback;
        private Crestron.Logos.SplusObjects.SplusObject.WaitFunction __SPLS_TMPVAR__WAITLABEL_3___Callback;
        /// <summary>
        /// _SplusNVRAM is the only field given an explicit initial value, null. Any member access
        /// through it before it is assigned throws NullReferenceException.
        /// </summary>
        private SplusNVRAM _SplusNVRAM = null;
    }
}
