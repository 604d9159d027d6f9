/*
 * Picks one difficulty entry by index from an activity adapter's configuration. It reads the
 * infinite config's diffs list when the activity's config_type is 4, and the battle config's diffs
 * list otherwise. At most one of the two records is ever set, so Valid and InfiniteConfigValid are
 * never both true. Callers check the flag that matches the activity type.
 */
using System;

namespace DorneLix
{
    public class ActivityDiffAdapter
    {
        private uint _diff_level;
        private ActivityAdapter _adapter;
        private table.ActivityBattleConfigStruct.Diffs _diff_record;
        private table.ActivityInfiniteConfigStruct.Diffs infinite_diff_record;

        public ActivityDiffAdapter(ActivityAdapter adapter, uint diff_level)
        {
            _adapter = adapter;
            _diff_level = diff_level;
            _diff_record = null;
            infinite_diff_record = null;

            // Both records stay null in several cases: a null or invalid adapter, a missing
            // config, or an out-of-range level, such as diff_level 3 with a two-entry diffs list.
            if (_adapter != null && _adapter.Valid)
            {
                if (_adapter.Record.config_type == 4)
                {
                    //新无限次活动
                    if (_adapter.InfiniteConfigRecord != null && diff_level < _adapter.InfiniteConfigRecord.diffs.Count)
                    {
                        infinite_diff_record = _adapter.InfiniteConfigRecord.diffs[(int)diff_level];
                    }
                }
                else
                {
                    //旧Battle活动
                    if (_adapter.BattleConfigRecord != null && diff_level < _adapter.BattleConfigRecord.diffs.Count)
                    {
                        _diff_record = _adapter.BattleConfigRecord.diffs[(int)diff_level];
                    }
                }
            }
        }
        public bool Valid
        {
            // The adapter's validity is checked again on every read, so this can turn false after
            // construction.
            get { return _diff_record != null && _adapter != null && _adapter.Valid; }
        }

        public bool InfiniteConfigValid
        {
            get { return infinite_diff_record != null && _adapter != null && _adapter.Valid; }
        }

        public table.ActivityBattleConfigStruct.Diffs Record
        {
            get { return _diff_record; }
        }

        public table.ActivityInfiniteConfigStruct.Diffs InfiniteRecord
        {
            get { return infinite_diff_record; }
        }

        public uint diff_level
        {
            get { return _diff_level; }
        }
    }
}
