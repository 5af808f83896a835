/*
 * Two integer codes for manual network speeds, read from same-named XML elements; unlike the
 * duplex codes these are int.
 */
namespace Toolkit.EWS.Xml.Static {
    
    public class NetworkManualSpeedDefinitions {
        
        public int ManualSpeed_10bps;
        
        public int ManualSpeed_100bps;
    }
}
