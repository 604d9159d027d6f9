/*
 * Turns the TouchRecognizer's state into one MotionType per update through a small state machine.
 * mStates maps each continuous motion to a handler. Update first drops any one-shot motion back to
 * Idle and lets a tap or swipe override the result. Otherwise it runs the current state's handler,
 * which picks the next motion from the holding, dragging and displacement values. Pinching or
 * twisting forces Idle instead. Combo, Swipe and ChargeAttack each last a single update.
 */
using System;

namespace DorneLix.Evteno
{
    public class TouchTranslator
    {
        #region Variables
        DorneLix.Evteno.Motion.MotionType mMotion;

        /// <summary>
        /// Indexed by MotionType, with handlers for the five continuous motions only. After the
        /// first two steps of Update, any motion that is dispatched is always one of these five.
        /// </summary>
        Action[] mStates = new Action[(int)DorneLix.Evteno.Motion.MotionType.Num];
        #endregion

        #region Ctors
        public TouchTranslator()
        {
            mStates[(int)DorneLix.Evteno.Motion.MotionType.Idle] = StartFromIdle;
            mStates[(int)DorneLix.Evteno.Motion.MotionType.Walk] = UpdateMovement;
            mStates[(int)DorneLix.Evteno.Motion.MotionType.Run] = UpdateMovement;
            mStates[(int)DorneLix.Evteno.Motion.MotionType.Charge] = UpdateCharge;
            mStates[(int)DorneLix.Evteno.Motion.MotionType.ChargeMove] = UpdateCharge;
        }
        #endregion

        #region Properties
        TouchRecognizer recognizer
        {
            get
            {
                return TouchRecognizer.Instance;
            }
        }

        public DorneLix.Evteno.Motion.MotionType motion
        {
            get
            {
                return mMotion;
            }
        }
        #endregion

        #region Methods

        public void Update()
        {
            if (!ContinuousMotion(mMotion))
            {
                mMotion = DorneLix.Evteno.Motion.MotionType.Idle;
            }

            // A tap wins over a swipe when both were recognized before the same update.
            if (recognizer.hasTapped)
            {
                mMotion = DorneLix.Evteno.Motion.MotionType.Combo;
            }
            else if (recognizer.hasSwiped)
            {
                mMotion = DorneLix.Evteno.Motion.MotionType.Swipe;
            }

            if (!InstantMotion(mMotion))
            {
                if (!recognizer.pinching && !recognizer.twisting)
                {
                    // The handler may replace mMotion with ChargeAttack or Num, and the next
                    // Update then resets it to Idle first.
                    mStates[(int)mMotion]();
                }
                else
                {
                    mMotion = DorneLix.Evteno.Motion.MotionType.Idle;
                }
            }

            
        }

        bool InstantMotion(DorneLix.Evteno.Motion.MotionType motionType)
        {
            if (motionType == DorneLix.Evteno.Motion.MotionType.Combo ||
                motionType == DorneLix.Evteno.Motion.MotionType.Swipe ||
                motionType == DorneLix.Evteno.Motion.MotionType.ChargeAttack)
            {
                return true;
            }
            return false;
        }

        bool ContinuousMotion(DorneLix.Evteno.Motion.MotionType motionType)
        {
            if (motionType == DorneLix.Evteno.Motion.MotionType.Idle ||
                motionType == DorneLix.Evteno.Motion.MotionType.Walk ||
                motionType == DorneLix.Evteno.Motion.MotionType.Run ||
                motionType == DorneLix.Evteno.Motion.MotionType.ChargeMove ||
                motionType == DorneLix.Evteno.Motion.MotionType.Charge)
            {
                return true;
            }
            return false;
        }

        void StartFromIdle()
        {
            if (recognizer.holding)
            {
                UpdateCharge();
            }
            else if (recognizer.dragging)
            {
                UpdateMovement();
            }
            else
            {
                // With no hold or drag the result is Num; Num is not continuous, so the next
                // Update turns it back into Idle before dispatch.
                mMotion = DorneLix.Evteno.Motion.MotionType.Num;
            }
        }

        void UpdateMovement()
        {
            if (recognizer.dragging)
            {
                if (recognizer.holding)
                {
                    UpdateCharge();
                }
                else if (recognizer.displace >= recognizer.runRadius)
                {
                    mMotion = DorneLix.Evteno.Motion.MotionType.Run;
                }
                else
                {
                    mMotion = DorneLix.Evteno.Motion.MotionType.Walk;
                }
            }
            else
            {
                mMotion = DorneLix.Evteno.Motion.MotionType.Idle;
            }
        }

        void UpdateCharge()
        {
            if (!recognizer.holding)
            {
                // Releasing a charge produces ChargeAttack for exactly one update.
                mMotion = DorneLix.Evteno.Motion.MotionType.ChargeAttack;
            }
            else if (recognizer.dragging && recognizer.displace >= recognizer.holdRecognizer.MoveTolerance)
            {
                mMotion = DorneLix.Evteno.Motion.MotionType.ChargeMove;
            }

            else
            {
                mMotion = DorneLix.Evteno.Motion.MotionType.Charge;
            }
        }
        #endregion
    }
}
