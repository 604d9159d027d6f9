/*
 * Panel of inspector-configured buttons, each opening its own URL through SDKManager. OnEventSetup
 * binds one click handler per entry, and Open only makes the panel visible.
 */
using System;
using UnityEngine;
using table;
namespace DorneLix.UI
{
	public class MainRaidersPanel : Panel
	{
		[Serializable]
		public class PlatformUrl
		{
			public GameObject btnPlatform;
			public string url ;
		}
		//外链平台url
		public PlatformUrl[] platforms;
		protected override void OnEventSetup()
		{
			for(int i= 0 ; i<platforms.Length;i++)
			{
				// Copying i into m gives each closure its own index; a C# for-loop variable is
				// shared, so capturing i would leave every handler with platforms.Length.
				int m =i;
				UIEventListener.Get(platforms[i].btnPlatform).onClick = (GameObject go)=>{
					JumpToUrl(go,platforms[m].url);
				};

			}
		}
		public void Open()
		{
			Show = true;
		}
		private void JumpToUrl(GameObject go,string url)
		{
			SDKManager.Instance.JumpToUrl(url);
		}
	}
}
