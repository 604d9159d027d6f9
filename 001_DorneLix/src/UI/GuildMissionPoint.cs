/*
 * Holds references to the labels and state objects of one mission point; it has no logic of its
 * own.
 */
using UnityEngine;

namespace DorneLix.UI
{
    internal sealed class GuildMissionPoint : MonoBehaviour
    {
        public UILabel successRate;
        public GameObject failed;
        public GameObject success;
        public GameObject wait;
        public UILabel missionName;
        public UILabel failedAwardRate;
    }
}
