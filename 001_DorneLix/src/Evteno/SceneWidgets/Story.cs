/*
 * Plays a story through SceneDirector when OnStoryTrigger fires, then fires OnStoryFinish on the
 * rig once the director ends. When the battle config needs no story, OnStoryFinish fires at once,
 * so listeners get it either way.
 */
namespace DorneLix.Evteno.SceneWidgets {
/// <summary>
/// 触发剧情播放
/// </summary>
[UnityEngine.AddComponentMenu("Scene Widgets/SW Story")]
public class Story : Widget
{
	public int storyId = -1;
	public bool setPeace = true; // 给剧情玩家结束后设置和平
	
	private static Rig.Event[] s_emitEvent = new Rig.Event[] { Rig.Event.OnStoryFinish };
	public override Rig.Event[] emitEvents{ get { return s_emitEvent; } }
	
	[EventMethod]
	public void OnStoryTrigger(Rig sourceRig, Rig.Event e, params object[] p)
	{
		if (BattleSceneManager.Instance.battleConfig.needStory)
		{
			DorneLix.Evteno.SceneDirectors.SceneDirector director = DorneLix.Evteno.SceneDirectors.SceneDirector.Instance;
			// When the director ends, callbackOnEnd calls OnStoryFinish, which fires the rig
			// event.
			director.callbackOnEnd += OnStoryFinish;
			director.Push<DorneLix.Evteno.SceneDirectors.ShowStory>(storyId, setPeace);
		}
		else
		{
			rig.Fire(Rig.Event.OnStoryFinish);
		}
	}
	
	private void OnStoryFinish()
	{
		rig.Fire(Rig.Event.OnStoryFinish);
	}
	
	/// <summary>
	/// Saves storyId and setPeace; DeserializeData reads the same two fields back.
	/// </summary>
	protected override ProtoBuf.IExtensible SerializeData()
	{
		swc.WidgetStory w = new swc.WidgetStory();
		w.story_id = this.storyId;
		w.set_peace = this.setPeace;
		return w;
	}
	
	protected override void DeserializeData (ProtoBuf.IExtensible d)
	{
		swc.WidgetStory w = (swc.WidgetStory)d;
		this.storyId = w.story_id;
		this.setPeace = w.set_peace;
	}
}
}
