namespace DorneLix.Evteno.SkillEffect
{
	/// <summary>
	/// Stuns the receiver for the effect's linger time. It carries no custom data.
	/// </summary>
	public class Dizzy : EffectBase
	{
	}
}
