namespace DorneLix.Evteno.SkillEffect
{
	/// <summary>
	/// Hides the receiver from targeting for the effect's linger time. It carries no custom data.
	/// </summary>
	public class Stealth : EffectBase
	{
	}
}
