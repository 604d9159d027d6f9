/*
 * Character creation director: it blacks out the screen at once, hides the battle panel, switches
 * the camera manager to "none", clears skybox and fog, and loads the selection scene prefab. It
 * then waits for the selection panel and fades back in. The panel's create callback stores the
 * chosen name in the SDK login response and sends a create-character request on the network
 * connection.
 */
using System.Collections;
using Evteno = DorneLix.Evteno;

namespace DorneLix.Evteno.SceneDirectors {

	using Characters = Character;
	using UnityEngine;
	using UI;

	using table;
	using proto;

	public class CreateCharacter : SceneDirector.Director {

		public override IEnumerator Play()
		{
		
			screenFader.FadeImmediate(ScreenFader.Flag.Clear_Black);

			ToggleBattlePanel(false);

			CameraManager.Instance.Use("none");

			RenderSettings.skybox = null;
			RenderSettings.fog = false;


			MainRoot.InitPrefab2Holder("Prefabs_System/Scenes_Xuanrenjiemian", null);
			
			// The fade-in waits until the panel callback has wired the delegate and shown the
			// panel, so the panel is ready before the screen clears.
			yield return StartCoroutine(OpenPanel());

			yield return screenFader.Fade(ScreenFader.Flag.Black_Clear, 0f);
			
		}
		

		private IEnumerator OpenPanel()
		{
			return UIManager.Instance.AsyncGetPanel<SelectCharacterPanel>((Panel p) => {

				SelectCharacterPanel sp = (SelectCharacterPanel)p;
				sp.CreateCharDelegate = Send_MSG_CS_CreateChar;
				sp.Show = true;
				SDKManager.Instance.StartCoroutine(SDKManager.Instance.LantavexPlayerPoint(11));

			}, false, false);
		}


		private void Send_MSG_CS_CreateChar(string roleName, RoleGender roleGender, RoleVocation roleVocation)
		{
			MSG_CS_CreateChar req = new MSG_CS_CreateChar();
			req.name = roleName;
			SDKManager.Instance.loginRes.role_Name = roleName;
			req.gender = roleGender;
			req.vocation = roleVocation;
			Network.NetworkManager.Instance.connection.Send(req);
		}

	}

}
