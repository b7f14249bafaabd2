/*
 * Holds one meeting record for an S+ module: a subject, two meeting identifiers, a date string and
 * two counters. The constructor gives each string a fixed ASCII capacity and attaches it to the
 * owning module.
 */
namespace UserModule_RVSE2_NOSHOW_INTERFACE_V2_1_
{
    [Crestron.Logos.SplusObjects.SplusStructAttribute(-1, true, false)]
    public class DATA : Crestron.Logos.SplusObjects.SplusStructureBase
{
        [Crestron.Logos.SplusObjects.SplusStructAttribute(0, false, true )]
        public Crestron.Logos.SplusObjects.CrestronString SSUBJECT;
    
        [Crestron.Logos.SplusObjects.SplusStructAttribute(1, false, true )]
        public Crestron.Logos.SplusObjects.CrestronString SMEETINGID;
    
        [Crestron.Logos.SplusObjects.SplusStructAttribute(2, false, true )]
        public Crestron.Logos.SplusObjects.CrestronString SRVMEETINGID;
    
        [Crestron.Logos.SplusObjects.SplusStructAttribute(3, false, true )]
        public Crestron.Logos.SplusObjects.CrestronString SDATADATE;
    
        [Crestron.Logos.SplusObjects.SplusStructAttribute(4, false, true )]
        public ushort INOSHOWCOUNT = 0;
    
        [Crestron.Logos.SplusObjects.SplusStructAttribute(5, false, true )]
        public ushort ISENTNOSHOWCOUNT = 0;
        
        /// <summary>
        /// The strings are created in the body because they use Owner, which is only available once
        /// the base constructor has stored the caller.
        /// </summary>
        public DATA( Crestron.Logos.SplusObjects.SplusObject __caller__, bool bIsStructureVolatile ) : 
            base( __caller__, bIsStructureVolatile )
        {
            // Each buffer's capacity is fixed here: 200 characters for the subject, 150 and 50 for
            // the two identifiers, and 15 for the date.
            SSUBJECT  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 200, Owner );
            SMEETINGID  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 150, Owner );
            SRVMEETINGID  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 50, Owner );
            SDATADATE  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 15, Owner );
            
            
        }
        
    }
    
}
