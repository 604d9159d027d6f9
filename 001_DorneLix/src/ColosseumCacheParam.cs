/*
 * Holds a gate id, phase and stage, filled by Init from gate, section and stage indices.
 */
namespace DorneLix
{
	public class ColosseumCacheParam
	{
		public int gate_id;
		public int phase;
		public int stage;
		
		public ColosseumCacheParam ()
		{
		}

		public void Init (int gateId, int sectionIndex, int stageIndex)
		{
			gate_id = gateId;
			phase = sectionIndex;
			stage = stageIndex;
		}
	}
}
