using System.Collections.Generic;

namespace DorneLix.Evteno.Preload
{
    /// <summary>
    /// What a preload pass must load: the heroes' configurations and the battle's scenes (whose
    /// spawn points name the monsters).
    /// </summary>
    public interface IPreloadInput
    {
        List<BattlePlayer.CacheConfig> heroConfigs { get; }

        List<int> scenes { get; }
    }
}
