/*
 * Inspector-driven check of InfiniteKilledReward.Calculate. Each Data entry gives a start score,
 * gain and difficulty with the expected coins and boxes, and Run logs a green or red rich-text
 * line per case plus an overall result.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

namespace DorneLix.Evteno
{
	public class TestInfiniteKilledReward : MonoBehaviour
	{
		public List<Data>	datas = new List<Data>();
		/// <summary>
		/// The default float.Epsilon demands a near-exact match; raise it in the Inspector to allow
		/// rounding.
		/// </summary>
		public float		floatError = float.Epsilon;

		public void Run()
		{
			bool allok = true;
			for (int i = 0; i < datas.Count; i++)
			{
				// &= evaluates every case, so all cases are logged even after a failure.
				allok &= Run(datas[i]);
			}
			Debug.Log(string.Format("<color={0}>ALL PASSED: {1}</color>", allok ? "green" : "red", allok));
		}

		public bool Run(Data d)
		{
			return Assert(d.score1, d.delta, d.difficulty, d.expectIncCoin, d.expectIncBox);
		}


		bool Assert(float score1, float delta, int difficulty, float expectIncCoin, float expectIncBox)
		{
			float incCoin, incBox;
			InfiniteKilledReward.Calculate(score1, delta, difficulty, out incCoin, out incBox);
			bool passed = Mathf.Abs(incCoin - expectIncCoin) <= floatError 
				&& Mathf.Abs(incBox - expectIncBox) <= floatError;
			Debug.Log(string.Format("<color={0}>{1}# s:{2}, d:{3}, diff:{4}, ec:{5}, eb:{6} => c:{7}, b:{8}</color>", 
			                        passed ? "green" : "red", passed ? "PASSED" : "FAILED", 
			                        score1, delta, difficulty, expectIncCoin, expectIncBox, incCoin, incBox));

			return passed;
		}

		/// <summary>
		/// Serializable, so cases can be edited in the Inspector list.
		/// </summary>
		[Serializable]
		public class Data
		{
			public float score1;
			public float delta;
			public int	 difficulty;
			public float expectIncCoin;
			public float expectIncBox;
		}
	}
}
