/*
 * Implements IRandom by passing value and both Range overloads straight through to SRand.
 */
using UnityEngine;
using RAIN.Utility;

namespace DorneLix.Evteno {
public class RAINRand : IRandom
{
    public float value  {
        get {
            return SRand.value;        
        }
    }

    public float Range( float min, float max ) {
        return SRand.Range( min, max );
    }
    public int Range( int min, int max ) {
        return SRand.Range( min, max );
    }
}

}
