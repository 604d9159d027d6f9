// Stand-in for PathologicalGames' target tracking add-on (TargetTracker, TargetList, Target). The
// game only names these types in its own delegates (002_DorneLixTableMetaInfo/src/
// PathologicalGames/TargetTracker.cs) and never tracks targets, so they carry no members.
using System.Collections.Generic;
using UnityEngine;

namespace PathologicalGames
{
    /// <summary>A component that would keep the targets in range of its object.</summary>
    public class TargetTracker : MonoBehaviour
    {
    }

    /// <summary>One tracked target.</summary>
    public struct Target
    {
    }

    /// <summary>The targets a tracker holds, in sort order.</summary>
    public class TargetList : List<Target>
    {
    }
}
