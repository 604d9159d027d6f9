using proto;

namespace DorneLix
{
    /// <summary>
    /// A remembered explore position: the map and section last opened, or the stage of the
    /// battle being fought and whether it was won.
    /// </summary>
    public class ExploreCacheParam
    {
        public ExploreMapType map_type;
        public int section_index = -1;
        public int stage_index = -1;
        public bool victory;

        public ExploreCacheParam()
        {
        }

        /// <summary>
        /// Records a new position; the result of the previous battle is forgotten.
        /// </summary>
        public void Init(ExploreMapType mapType, int sectionIndex, int stageIndex = -1)
        {
            map_type = mapType;
            section_index = sectionIndex;
            stage_index = stageIndex;
            victory = false;
        }

        public bool IsValidMap()
        {
            return ExploreManager.Instance.CheckMapValid(map_type, section_index);
        }
    }
}
