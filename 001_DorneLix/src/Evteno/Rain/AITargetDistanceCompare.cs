/*
 * Decision that compares a distance stored in working memory against a constant or another
 * variable. When the comparison holds it runs its children in sequence; otherwise it fails. Its
 * configuration is checked and cached on the first AIStart and kept until the character despawns,
 * when AIOnDespawned clears it so the next start checks it again. A setup error throws and leaves
 * the decision failing on every execute.
 */
using System;
using UnityEngine;
using RAIN.Action;
using RAIN.Core;
using RAIN.Representation;

namespace DorneLix.Evteno.Rain
{
    [RAINDecision]
    public class AITargetDistanceCompare : AIDecision
    {
        public enum InitResult
        {
            None,
            Done,
            Error
        }

        public enum Operator
        {
            LT,
            LE,
            EQ,
            GE,
            GT,
            None,
        }

        /// <summary>
        /// None means not yet checked. Error is set before the checks, so a throw partway through
        /// setup leaves the decision failing instead of retrying on the next start.
        /// </summary>
        private InitResult mInitResult = InitResult.None;
        private bool mValueIsVariable = false;
        private float mValue = 0f;
        private Operator mOp = Operator.None;

        public Expression targetDistance = new Expression();
        public Expression op = new Expression();
        public Expression value = new Expression();


        public override void AIStart(AI ai)
        {
            base.AIStart(ai);
            if (InitResult.None == mInitResult)
            { 
                mInitResult = InitResult.Error;
                if (!targetDistance.IsVariable)
                {
                    throw new Exception("targetDistance is not a variable");
                }

                try
                {
                    // The operator comes from the op expression's variable name, matched against
                    // the Operator names. An ArgumentException is rethrown with the list of valid
                    // names.
                    mOp = DorneLix.Util.EnumCvt<Operator>.Get(op.VariableName, true);
                }
                catch (ArgumentException)
                {
                    throw new Exception(string.Format("op({0}) error, op must be one of these: LT,LE,EQ,GE,GT", op.VariableName));
                }

                mValueIsVariable = value.IsVariable;
                if (!value.IsConstant && !mValueIsVariable)
                {
                    throw new Exception("value must be a constant or variable");
                }

                // A constant is evaluated once here and cached in mValue, while a variable is read
                // on each execute instead.
                if (!mValueIsVariable)
                {
                    mValue = value.Evaluate<float>(ai.DeltaTime, ai.WorkingMemory);
                }
                
                mInitResult = InitResult.Done;
            }
        }

        public override ActionResult AIExecute(AI ai)
        {
            if (InitResult.Done == mInitResult)
            {
                // The stored distance is op1 and the target value is op2. With op GT, distance 7
                // and value 5, the check is 7 > 5, which is true, so the children run.
                float op1 = ai.WorkingMemory.GetItem<float>(targetDistance.VariableName);
                float op2;
                if (mValueIsVariable)
                {
                    op2 = ai.WorkingMemory.GetItem<float>(value.VariableName);
                }
                else
                {
                    op2 = mValue;
                }

                if (!Compare(op1, op2))
                {
                    return ActionResult.FAILURE;
                }

                return RunChildrenNodes(ai);
            }

            return ActionResult.FAILURE;
        }

        public override void AIOnDespawned()
        {
            base.AIOnDespawned();
            // Cleared so that a respawned character goes through setup again with fresh
            // configuration.
            mInitResult = InitResult.None;
            mOp = Operator.None;
            mValueIsVariable = false;
            mValue = 0f;
        }

        // op1 op op2
        private bool Compare(float op1, float op2)
        {
            // Operator.None, the state before setup or after despawn, makes every comparison
            // false.
            switch (mOp)
            {
            case Operator.LT:
                return op1 < op2;
            case Operator.LE:
                return op1 <= op2;
            case Operator.EQ:
                return op1 == op2;
            case Operator.GE:
                return op1 >= op2;
            case Operator.GT:
                return op1 > op2;
            default:
                return false;
            }
        }

        private ActionResult ResultCvt(bool value)
        {
            return value ? ActionResult.SUCCESS : ActionResult.FAILURE;
        }

        private void ParseOp()
        {
            if (Operator.None == mOp)
            {
                try
                {
                    mOp = DorneLix.Util.EnumCvt<Operator>.Get(op.VariableName, true);
                }
                catch (ArgumentException)
                {
                    throw new Exception(string.Format("op({0}) error, op must be one of these: LT,LE,EQ,GE,GT", op.VariableName));
                }
            }
        }
    }
}
