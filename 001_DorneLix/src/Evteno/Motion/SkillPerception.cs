/*
 * Picks one target for a skill through the character's perception. InitFromTable builds a
 * Perception from the first selector of the table record, and throws if the record is missing or
 * has no selectors. GetTarget asks the character's perception for matching targets, stable-sorts
 * them with the input comparer set up with the character and the target field, and returns the
 * first one.
 */
using System;
using System.Collections.Generic;

namespace DorneLix.Evteno.Motion
{
    public sealed class SkillPerception : MotionNode.Component
    {
        private PerceptionSystem.Perception perception;

        /// <summary>
        /// Passed to the comparer's Setup, and reset to null in End.
        /// </summary>
        private TargetObject target;

        private TargetComparer.SortByInput comparer = new TargetComparer.SortByInput();

        public override void InitFromTable(int tableID)
        {
            table.PerceptionRecord record = TableManager.Instance.perception_.GetRecord(tableID);
            if(record == null)
            {
                throw new Exception("perception record doesn't exist: " + tableID);
            }

            if(record.selector.Count == 0)
            {
                throw new Exception("must contain at least one selector");
            }

            var s = record.selector[0];

            // A nonzero detect_sight becomes true; the perception is tied to the character's own
            // perception object.
            perception = new PerceptionSystem.Perception(Selector.Create(s.id), s.detect_sight != 0, character.perception);
        }

        public override void End(MotionNode next)
        {
            base.End(next);

            target = null;
        }

        public TargetObject GetTarget()
        {
            var tos = character.perception.Targets(perception);

            if(tos != null && tos.Count > 0)
            {
                // The stable sort keeps the perception order for targets the comparer ranks equal.
                // The comparer is reset right after sorting.
                tos.StableSort(comparer.Setup(character, target));
                comparer.Reset();

                return tos[0];
            }

            // Returns null when nothing is perceived.
            return null;
        }
    }
}
