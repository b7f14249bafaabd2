/*
 * Holds the next reservation as an S+ structure of eight ASCII strings and two ushort flags, with
 * attribute indices 0 to 9 in declaration order. Unlike EVENTDATA, it has no block numbers, no
 * RECURRING flag and no RVMEETINGID. It also puts the strings first and the flags last. The
 * constructor allocates only the strings.
 */
namespace UserModule_RVSE2_SCHEDULE_INTERFACE_WORKDAY_V7_1_
{
    /// <summary>
    /// The next reservation after today's meetings, with the same fields as EVENTDATA.
    /// </summary>
    [Crestron.Logos.SplusObjects.SplusStructAttribute(-1, true, false)]
    public class NEXTDATA : Crestron.Logos.SplusObjects.SplusStructureBase
{
        /// <summary>
        /// Because the field order differs from EVENTDATA, same-named fields carry different
        /// attribute indices in the two structures: MEETINGID is 0 here and 9 there.
        /// </summary>
        [Crestron.Logos.SplusObjects.SplusStructAttribute(0, false, true )]
        public Crestron.Logos.SplusObjects.CrestronString MEETINGID;
    
        [Crestron.Logos.SplusObjects.SplusStructAttribute(1, false, true )]
        public Crestron.Logos.SplusObjects.CrestronString INSTANCEID;
    
        [Crestron.Logos.SplusObjects.SplusStructAttribute(2, false, true )]
        public Crestron.Logos.SplusObjects.CrestronString STARTDATE;
    
        [Crestron.Logos.SplusObjects.SplusStructAttribute(3, false, true )]
        public Crestron.Logos.SplusObjects.CrestronString STARTTIME;
    
        [Crestron.Logos.SplusObjects.SplusStructAttribute(4, false, true )]
        public Crestron.Logos.SplusObjects.CrestronString ENDDATE;
    
        [Crestron.Logos.SplusObjects.SplusStructAttribute(5, false, true )]
        public Crestron.Logos.SplusObjects.CrestronString ENDTIME;
    
        [Crestron.Logos.SplusObjects.SplusStructAttribute(6, false, true )]
        public Crestron.Logos.SplusObjects.CrestronString ORGANIZER;
    
        [Crestron.Logos.SplusObjects.SplusStructAttribute(7, false, true )]
        public Crestron.Logos.SplusObjects.CrestronString SUBJECT;
    
        /// <summary>
        /// Both flags start at 0 from their initializers, and the constructor leaves them alone.
        /// </summary>
        [Crestron.Logos.SplusObjects.SplusStructAttribute(8, false, true )]
        public ushort ISPRIVATE = 0;
    
        [Crestron.Logos.SplusObjects.SplusStructAttribute(9, false, true )]
        public ushort ISEXCHANGEPRIVATE = 0;
    
        public NEXTDATA( Crestron.Logos.SplusObjects.SplusObject __caller__, bool bIsStructureVolatile ) : 
            base( __caller__, bIsStructureVolatile )
        {
            // Every capacity equals that of the same-named EVENTDATA field: 125 for MEETINGID, 170
            // for INSTANCEID, 10 for dates, 5 for times, 100 for ORGANIZER and 255 for SUBJECT. A
            // value held by one structure therefore fits the other.
            MEETINGID  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 125, Owner );
            INSTANCEID  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 170, Owner );
            STARTDATE  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 10, Owner );
            STARTTIME  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 5, Owner );
            ENDDATE  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 10, Owner );
            ENDTIME  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 5, Owner );
            ORGANIZER  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 100, Owner );
            SUBJECT  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 255, Owner );
        }
        
    }
    
}
