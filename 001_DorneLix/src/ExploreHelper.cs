/*
 * Converts between a section/stage pair and one flat stage index, reads and writes a finish bit
 * and a three-bit star field packed into a stage status byte, and finds the first stage ID through
 * section and map table records.
 */
namespace DorneLix
{
    class ExploreHelper
    {
        static public int GetStageArrayIndex(int section_index, int stage_index)
        {
            // Twenty slots per section, so section 2, stage 5 gives 45; a stage_index of 20 or
            // more would land in the next section.
            return section_index * 20 + stage_index;
        }

        static public int GetSectionIndex(int stage_array_index)
        {
            return stage_array_index / 20;
        }

        static public int GetStageIndex(int stage_array_index)
        {
            return stage_array_index % 20;
        }

        static public bool GetFinish(byte status)
        {
            // Bit 0 is the finish flag.
            return (status & 0x1) == 1;
        }

        static public void SetFinish(ref byte status, bool finish)
        {
            if (finish)
                status |= 0x1;
            else
                status &= 0xFE;
        }

        static public byte GetStarFlag(byte status)
        {
            // Bits 1 to 3 hold the star flag, giving a range of 0 to 7.
            return (byte)((status & 0xE) >> 1);
        }

        static public void SetStarFlag(ref byte status, byte star_flag)
        {
            // 0xF1 keeps bits 0 and 4 to 7, and only the low three bits of star_flag are kept;
            // star_flag 5 becomes 0xA.
            status = (byte)((status & 0xF1) | ((star_flag & 0x7) << 1));
        }

         static public int GetFirstStageID()
        {
            var section_record = TableManager.Instance.explore_section_.GetRecord(0);
            if(section_record != null)
            {
                var map_record = TableManager.Instance.explore_map_.GetRecord(section_record.normal_map_conf_id);
                if(map_record != null && map_record.stage.Count > 0)
                {
                    return map_record.stage[0].id;
                }
            }
            // -1 means section record 0 or its map is missing, or the map has no stages.
            return -1;
        }
    }
}
