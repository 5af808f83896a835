/*
 * Four sbyte codes for wizard ring pattern choices, each read from a same-named XML element.
 */
namespace Toolkit.EWS.Xml.Static {
    
    public class WizardAnswerRingPatternDefinitions {
        
        public sbyte SingleRing;
        
        public sbyte DoubleRing;
        
        public sbyte TripleRing;
        
        public sbyte DoubleAndTripleRing;
    }
}
