/*
 * Three gates decide whether an incoming effect may apply to the wrapped character, each returning
 * false to reject it. They read the character's status flags and attributes, and the shield check
 * also fires an event when it blocks.
 */
using UnityEngine;
using DorneLix.Evteno;


namespace DorneLix.Evteno.SkillEffect
{
	public class StatusCheck : CharacterBase {
		public StatusCheck ( Character character ) : base ( character ) {}

		public override bool Test ( EffectBase e ) {
			// Dead characters reject everything; invincible ones reject only negative effects.
			if (( !status.alive ) || ( e.isNegative && status.invincible )) return false;

			for ( int i = 0; i < e.record.deactive_status.Count; i++ ) {
				CharacterStatus.Flag f = CharacterStatus.ToFlag( e.record.deactive_status[i] );
				if ( status.GetFlag(f) ) return false;
			}
			// One set active_status flag suffices; an empty list adds no requirement.
			if ( e.record.active_status.Count > 0 ) {
				bool condition = false;
				for ( int i = 0; !condition && i < e.record.active_status.Count; i++ ) {
					CharacterStatus.Flag f = CharacterStatus.ToFlag( e.record.active_status[i] );
					condition |= status.GetFlag( f );
				}
				if ( !condition ) return false;
			}

			return true;
		}
	}

	public class DebuffResistance : CharacterBase {
		public DebuffResistance ( Character character ) : base ( character ) {}

		public override bool Test ( EffectBase e ) {
			if ( e.isNegative && e.debuffLevel > 0 ) {
				// Level 20 against an attribute of 80 gives 0.25, passing when SRand.value is at
				// most that.
				float r = (float)e.debuffLevel / (float)attr.GetAttr ( AOAttr.DebuffType (e.debuffType ) );
				return r >= SRand.value;
			}
			return true;
		}
	}

	public class BlockingDamage : CharacterBase {
		public BlockingDamage ( Character character ) : base ( character ) {}

		public override bool Test ( EffectBase e ) {
			
			// Reversing the hit direction makes 60 degrees or less mean a frontal hit.
			float angle = Vector3.Angle ( character.forward, -e.ctx.direction );

			if ( e is Damage &&  angle <= 60f && status.GetFlag ( CharacterStatus.Flag.ShieldBashing ) ) {
				character.events.Fire ( CharacterEvents.Event.OnHitWhenShieldBashing, e.ctx.targetObject );
				return false;
			}
			return true;
		}
	}
}
