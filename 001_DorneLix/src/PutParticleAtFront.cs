/*
 * Keeps the materials of particles, sprites and meshes drawn in front of an NGUI panel by setting
 * each material's render queue to the panel's starting render queue plus depth. On Awake it walks
 * its own transform subtree and collects renderer materials. It stops at any child that has its
 * own PutParticleAtFront and records that script instead, so SetPanel can pass the panel down to
 * it. LateUpdate applies the queue again whenever the panel's starting queue differs from the last
 * value written.
 */
using UnityEngine;
using System.Collections.Generic;

public class PutParticleAtFront : MonoBehaviour
{
	public UIPanel panel;
	private int m_renderqueue = -1;
	public int depth = 1;
	
	private List<Material> m_materials = new List<Material>();
	private List<PutParticleAtFront> m_childScripts = new List<PutParticleAtFront>();
	
	public void SetPanel(UIPanel p) {
		panel = p;
		
		for (int i = 0; i < m_childScripts.Count; i++) {
			m_childScripts[i].SetPanel(p);
		}
	}
	
	/// <summary>
	/// Checks the parent of t for a UIPanel and keeps climbing until one is found, so a UIPanel on
	/// the starting object itself is never used. Returns false, leaving panel unchanged, at a root
	/// or at an object whose name contains UIRoot.
	/// </summary>
	public bool FindParentPanel(Transform t) {
		if(t.gameObject.name.Contains("UIRoot") || t.parent == null)
			return false;
		UIPanel p = t.parent.GetComponent<UIPanel>();
		if(p == null) {
			return FindParentPanel(t.parent);
		} else {
			panel = p;
			return true;
		}
	}
	
	void Awake()
	{
		InitParticle();
	}
	
	public void InitParticle() {
		m_materials.Clear();
		m_childScripts.Clear();

		FindMaterial(transform);
		UpdateRenderQueue();
	}

	void LateUpdate()
	{
		if(null != panel && panel.startingRenderQueue != m_renderqueue) {
			UpdateRenderQueue();
		}
	}
	
	void OnDestroy() {
		panel = null;
		m_materials.Clear();
		m_childScripts.Clear();
	}
	
	/// <summary>
	/// Takes materials from only the first renderer kind found on each transform, checked in the
	/// order particle, sprite, mesh, skinned mesh.
	/// </summary>
	private void FindMaterial(Transform t) {
		ParticleSystem particle;
		if(null != (particle = t.GetComponent<ParticleSystem>())) {
			m_materials.AddRange(particle.renderer.materials);
		} else {
			SpriteRenderer sprite;
			if(null != (sprite = t.GetComponent<SpriteRenderer>())) {
				m_materials.AddRange(sprite.renderer.materials);
			} else {
				MeshRenderer mesh;
				if(null != (mesh = t.GetComponent<MeshRenderer>())) {
					m_materials.AddRange(mesh.renderer.materials);
				} else {
					SkinnedMeshRenderer skinnedMesh;
					if(null != (skinnedMesh = t.GetComponent<SkinnedMeshRenderer>())) {
						m_materials.AddRange(skinnedMesh.renderer.materials);
					}
				}
			}
		}

		for (int i = 0; i < t.childCount; i++) {
			Transform child = t.GetChild(i);
			PutParticleAtFront script = child.GetComponent<PutParticleAtFront>();
			// Subtrees under a nested PutParticleAtFront are left to that script, so no material
			// is collected twice.
			if(null == script) {
				FindMaterial(child);
			} else {
				m_childScripts.Add(script);
			}
		}
	}
	
	public void UpdateRenderQueue()
	{
		if(null != panel) {
			m_renderqueue = panel.startingRenderQueue;
		} else {
			return;
		}
		
		for (int i = 0; i < m_materials.Count; i++) {
			// Example: with a startingRenderQueue of 3000 and a depth of 1, every collected
			// material gets queue 3001.
			m_materials[i].renderQueue = m_renderqueue + depth;
		}
	}
	
	public int GetRenderQueue() {
		if(null != panel) {
			return m_renderqueue + depth;
		}
		return -1;
	}
}
