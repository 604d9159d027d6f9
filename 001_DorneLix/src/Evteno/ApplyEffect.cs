/*
 * Builds effect instances from effect ids and hands each one to a target through
 * TargetObject.Accept, after capturing the source character, skill and direction into the effect's
 * context. ProcessTarget sends a skill's effects for one index to a target the caller supplies.
 * The SendEffectsDirectly overloads instead pick targets with SelectDirectly, which reads the
 * effect's relation bits and the battlefield's players. SelectDirectly fills the shared static
 * selectedTargets list, and each SendEffectsDirectly overload clears that list once it has sent to
 * every entry.
 */
namespace DorneLix.Evteno
{
  using System.Collections.Generic;
  using UnityEngine;
  using DorneLix.Evteno.SkillEffect;

  public static class ApplyEffect
  {
    /// <summary>
    /// Shared scratch list: SelectDirectly clears it before filling it, and the SendEffectsDirectly
    /// overloads clear it again after sending, so it only holds targets between those two steps.
    /// </summary>
    public static List<Character> selectedTargets = new List<Character>();

    // 发送技能效果
    public static void ProcessTarget(Skill skill, TargetObject target, int index, Vector3 direction, float[] capturedAttr = null)
    {
      var iterator = skill.EffectIterator(index);
      while (iterator.MoveNext())
      {
        var elock = iterator.Current.elock;
        var eid = iterator.Current.eid;
        var count = iterator.Current.count;
        // An entry is skipped whole when its lock is unavailable or the relation test against this
        // target fails; otherwise count separate instances are made, e.g. count 3 gives three
        // Accept calls, each with its own effect.
        if (skill.skillSystem.EffectAvailable(elock) && EffectBase.RelationTest(eid, skill.character, target))
          for (var i = 0; i < count; i++)
          {
            var effect = EffectBase.CreateEffect(eid);
            // CreateEffect can return null, and that copy is then silently dropped.
            if (effect != null)
            {
              // Without capturedAttr the context is taken from the live character; with it, the
              // context is built from the character's targetObject plus the supplied attribute
              // array.
              if (null == capturedAttr) effect.ctx.Capture(skill.character, skill, direction);
              else effect.ctx.Capture(skill.character.targetObject, capturedAttr, skill, direction);
              target.Accept(effect);
            }
          }
      }
    }

    // 选取技能效果作用目标
    public static void SelectDirectly(int eid, Character character, List<Character> targets)
    {
      // The list is cleared first, so after the call it holds only this call's picks, in the order
      // the bit checks run.
      targets.Clear();

      var relation = EffectBase.TargetRelation(eid);
      // Bit 8 adds the caster itself, and this happens even for characters that are not players.
      if (Relation.In(8, relation))
      {
        targets.Add(character);
      }

      // A character tagged neither Player nor OtherPlayer can get at most itself as a target.
      if (!character.CompareTag("Player") && !character.CompareTag("OtherPlayer"))
      {
        return;
      }

      int i;
      int c;
      Character target;
      var battlePlayer = BattlefieldManager.Instance.player.GetPlayer(character);
      if (null == battlePlayer)
      {
        return;
      }

      // When the character is the player's hero it was already covered by bit 8, so it is not
      // added again here.
      if (Relation.In(16, relation) && battlePlayer.hero != character)
      {
        targets.Add(battlePlayer.hero);
      }

      if (Relation.In(32, relation))
      {
        for (i = 0, c = battlePlayer.heros.Count; i < c; i++)
        {
          target = battlePlayer.heros[i];
          // The hero and the caster are excluded so bits 16 and 8 stay the only way they get in,
          // e.g. bits 8|32 on a non-hero caster yields the caster plus every other hero except the
          // player's main hero.
          if (target != battlePlayer.hero && target != character)
          {
            targets.Add(target);
          }
        }
      }

      var battlePlayers = BattlefieldManager.Instance.player.battlePlayers;
      for (i = 0, c = battlePlayers.Count; i < c; i++)
      {
        var bplayer = battlePlayers[i];
        // Bits 64 and 128 apply only to other battle players whose camp passes Relation.Is with SELF.
        if (bplayer != battlePlayer && Relation.Is(bplayer.camp, battlePlayer.camp, Relation.SELF))
        {
          if (Relation.In(64, relation))
          {
            targets.Add(bplayer.hero);
          }
          if (Relation.In(128, relation))
          {
            for (int j = 0, e = bplayer.heros.Count; j < e; j++)
            {
              // Each other player's main hero is skipped here because bit 64 is what adds it.
              if (bplayer.heros[j] != bplayer.hero)
              {
                targets.Add(bplayer.heros[j]);
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Unlike ProcessTarget, no RelationTest is run; targets come only from SelectDirectly, and
    /// each gets count copies with a zero direction.
    /// </summary>
    public static void SendEffectsDirectly(Skill skill, int index)
    {
      var character = skill.character;
      var iterator = skill.EffectIterator(index);
      while (iterator.MoveNext())
      {
        var elock = iterator.Current.elock;
        var eid = iterator.Current.eid;
        var count = iterator.Current.count;
        if (skill.skillSystem.EffectAvailable(elock))
        {
          ApplyEffect.SelectDirectly(eid, character, ApplyEffect.selectedTargets);
          for (int i = 0, c = ApplyEffect.selectedTargets.Count; i < c; i++)
          {
            ApplyEffect.Send(skill, eid, count, ApplyEffect.selectedTargets[i].targetObject);
          }
          ApplyEffect.selectedTargets.Clear();
        }
      }
    }

    public static void SendEffectsDirectly(List<int> eids, Character character, bool clearWhenDead = true)
    {
      for (int i = 0, c = eids.Count; i < c; ++i)
      {
        // Ids are sent one after another; each call re-selects targets for its own id.
        SendEffectsDirectly(eids[i], character, clearWhenDead);
      }
    }

    public static void SendEffectsDirectly(int eid, Character character, bool clearWhenDead = true)
    {
      // A negative id means no effect, so nothing is selected or sent.
      if (eid < 0)
      {
        return;
      }
      ApplyEffect.SelectDirectly(eid, character, ApplyEffect.selectedTargets);
      for (int i = 0, c = ApplyEffect.selectedTargets.Count; i < c; i++)
      {
        // Exactly one instance per target, with no skill in the context and a zero direction.
        var effect = EffectBase.CreateEffect(eid);
        if (effect != null)
        {
          effect.ctx.Capture(character, null, Vector3.zero);
          effect.clearWhenDead = clearWhenDead;
          ApplyEffect.selectedTargets[i].targetObject.Accept(effect);
        }
      }
      ApplyEffect.selectedTargets.Clear();
    }

    private static void Send(Skill skill, int eid, int count, TargetObject targetObject)
    {
      // A count of zero or less sends nothing.
      for (var i = 0; i < count; i++)
      {
        var effect = EffectBase.CreateEffect(eid);
        if (effect != null)
        {
          effect.ctx.Capture(skill.character, skill, Vector3.zero);
          targetObject.Accept(effect);
        }
      }
    }
  }
}
