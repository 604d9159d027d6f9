using UnityEngine;

namespace DorneLix.Evteno.SceneWidgets
{
	/// <summary>
	/// Scrolls the main texture of the renderer it sits on (or below) by speedU and speedV UV
	/// units per second, as a conveyer belt's surface.
	/// </summary>
	public class UVAnimation : MonoBehaviour
	{
		public float speedU;
		public float speedV;

		private Renderer mRenderer;
		private Vector2 mOffset;

		void Awake()
		{
			mRenderer = GetComponentInChildren<Renderer>();
		}

		void Update()
		{
			if (null == mRenderer || null == mRenderer.material)
			{
				return;
			}
			float dt = Time.deltaTime;
			mOffset.x = Mathf.Repeat(mOffset.x + speedU * dt, 1f);
			mOffset.y = Mathf.Repeat(mOffset.y + speedV * dt, 1f);
			mRenderer.material.mainTextureOffset = mOffset;
		}
	}
}
