/*
 * Computes hero combat power from stats, using weights held in a static array indexed by the
 * factor enum. Critical and toughness weights grow with level and are scaled by 10, the weighted
 * sum is square-rooted, a level bonus is added, and the total is multiplied by an overall factor
 * and truncated to int. For example, if HP and ALL are 1 and every other weight is 0, health 100
 * gives sqrt(100) = 10, then 10 * 1 = 10.
 */
using UnityEngine;
using System;

namespace DorneLix.Shared{
    public class Calculation {
        public enum CombatPawerFactor {
            CP_FACTOR_HP,
            CP_FACTOR_AP,
            CP_FACTOR_DP,
            CP_FACTOR_ELEM,
            CP_FACTOR_CRI,
            CP_FACTOR_CRI_LEVEL,
            CP_FACTOR_TOU,
            CP_FACTOR_TOU_LEVEL,
            CP_FACTOR_LEVEL,
            CP_FACTOR_ALL,
            CP_FACTOR_NUM

        };
        /// <summary>
        /// Holds CP_FACTOR_NUM (10) doubles that start at zero; while CP_FACTOR_ALL is still 0,
        /// every result is 0.
        /// </summary>
        public static double[] combat_power_factor = new double[(int)CombatPawerFactor.CP_FACTOR_NUM];

        public static int HeroCombatPower(int health, int attack, int defence, int element, int critical, int toughness, int level) {
            double combat_power = combat_power_factor[(int)CombatPawerFactor.CP_FACTOR_HP] * health +
                                  combat_power_factor[(int)CombatPawerFactor.CP_FACTOR_AP] * attack +
                                  combat_power_factor[(int)CombatPawerFactor.CP_FACTOR_DP] * defence +
                                  combat_power_factor[(int)CombatPawerFactor.CP_FACTOR_ELEM] * element +
                                  (combat_power_factor[(int)CombatPawerFactor.CP_FACTOR_CRI] + combat_power_factor[(int)CombatPawerFactor.CP_FACTOR_CRI_LEVEL] * level) * critical * 10 +
                                  (combat_power_factor[(int)CombatPawerFactor.CP_FACTOR_TOU] + combat_power_factor[(int)CombatPawerFactor.CP_FACTOR_TOU_LEVEL] * level) * toughness * 10;
            // The square root damps large stat totals; a sum of 400 contributes 20, while 1600
            // contributes only 40.
            combat_power = Math.Sqrt(combat_power);

            combat_power += combat_power_factor[(int)CombatPawerFactor.CP_FACTOR_LEVEL] * level;

			combat_power *= combat_power_factor[(int)CombatPawerFactor.CP_FACTOR_ALL];
            // The cast truncates toward zero, so 10.9 becomes 10.
            return (int)combat_power;
        }
    }
};
