/*
 * Holds a booking's start and end as twelve ushort fields, six for each end in year, month, day,
 * hour, minute, second order, numbered 0 to 11. With no strings to allocate, a new instance is
 * complete once constructed and reads all zero.
 */
namespace UserModule_RVSE2_SCHEDULE_INTERFACE_WORKDAY_V7_1_
{
    /// <summary>
    /// Start and end of a reserve-now booking as numbers; a class, so COPYRESERVENOWDATA fills it in place.
    /// </summary>
    [Crestron.Logos.SplusObjects.SplusStructAttribute(-1, true, false)]
    public class RESERVENOWDATA : Crestron.Logos.SplusObjects.SplusStructureBase
{
        /// <summary>
        /// No field is range-checked. Any ushort from 0 to 65535 is stored unchanged, which covers
        /// a four-digit year but equally holds a month of 13 or a minute of 60.
        /// </summary>
        [Crestron.Logos.SplusObjects.SplusStructAttribute(0, false, true )]
        public ushort ISTARTYEAR = 0;
    
        [Crestron.Logos.SplusObjects.SplusStructAttribute(1, false, true )]
        public ushort ISTARTMONTH = 0;
    
        [Crestron.Logos.SplusObjects.SplusStructAttribute(2, false, true )]
        public ushort ISTARTDAY = 0;
    
        [Crestron.Logos.SplusObjects.SplusStructAttribute(3, false, true )]
        public ushort ISTARTHOUR = 0;
    
        [Crestron.Logos.SplusObjects.SplusStructAttribute(4, false, true )]
        public ushort ISTARTMIN = 0;
    
        [Crestron.Logos.SplusObjects.SplusStructAttribute(5, false, true )]
        public ushort ISTARTSEC = 0;
    
        [Crestron.Logos.SplusObjects.SplusStructAttribute(6, false, true )]
        public ushort IENDYEAR = 0;
    
        [Crestron.Logos.SplusObjects.SplusStructAttribute(7, false, true )]
        public ushort IENDMONTH = 0;
    
        [Crestron.Logos.SplusObjects.SplusStructAttribute(8, false, true )]
        public ushort IENDDAY = 0;
    
        [Crestron.Logos.SplusObjects.SplusStructAttribute(9, false, true )]
        public ushort IENDHOUR = 0;
    
        [Crestron.Logos.SplusObjects.SplusStructAttribute(10, false, true )]
        public ushort IENDMIN = 0;
    
        [Crestron.Logos.SplusObjects.SplusStructAttribute(11, false, true )]
        public ushort IENDSEC = 0;
    
        /// <summary>
        /// The body is empty because every field already has its initializer; only the base needs
        /// __caller__.
        /// </summary>
        public RESERVENOWDATA( Crestron.Logos.SplusObjects.SplusObject __caller__, bool bIsStructureVolatile ) : 
            base( __caller__, bIsStructureVolatile )
        {
        }
        
    }
    
}
