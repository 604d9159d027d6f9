using System.Collections.Generic;

namespace DorneLix.Evteno.Preload
{
    /// <summary>
    /// What a preload pass must load: the heroes' configurations.
    /// </summary>
    public interface IPreloadInput
    {
        List<BattlePlayer.CacheConfig> heroConfigs { get; }
    }
}
