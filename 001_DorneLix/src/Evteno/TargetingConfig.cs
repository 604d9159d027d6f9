/*
 * Holds static, runtime-mutable tuning values for targeting.
 */
using UnityEngine;

namespace DorneLix.Evteno {
  public class TargetingConfig {
    public static float angleMultiplier = 1.81f;
    public static float distanceMultiplier = 1f;
    public static float lingerValue = 0.2f;
  }
}
