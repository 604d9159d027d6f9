/*
 * Extends EffectPoint with a ShowEmission switch that enables or disables emission on every
 * ParticleSystem in the loaded effect, including inactive children. The list is re-collected after
 * each load, so a value set before loading still applies.
 */
using UnityEngine;

namespace DorneLix.UI 
{
	public class EmissionEffectPoint : EffectPoint
	{
		[SerializeField][HideInInspector]
		private ParticleSystem[] emissionEffectParticles;
		
		private bool show_emission = true;
		
		public bool ShowEmission
		{
			get { return show_emission;}
			set 
			{
				show_emission = value;
				updateEmision();
			}
		}
		
		private void updateEmision()
		{
			if (emissionEffectParticles != null)
			{
				for(int i=0;i < emissionEffectParticles.Length;i++)
				{
					emissionEffectParticles[i].enableEmission = show_emission;
				}
			}
		}
		
		protected override void NotifyAssetLoadCompleted()
		{
			if (  obj_effect  != null )
			{
				emissionEffectParticles = obj_effect.GetComponentsInChildren<ParticleSystem>(true);
				updateEmision();
			}
		}
	}
}
