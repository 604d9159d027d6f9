using UnityEngine;

/// <summary>
/// 通用脚本 对象在一段时间后自动销毁
/// </summary>
public class AutoDestroyObject : MonoBehaviour
{
	private float time = 0.0f;
	public float DeadTime = 1.0f; //多少秒后删除   

	// Use this for initialization
	void Start()
	{
	}
	
	// Update is called once per frame
	void Update()
	{
		time += Time.deltaTime;
		
		// The check is strictly greater, so the object is destroyed on the first frame after
		// DeadTime has passed.
		if (time > DeadTime) {
			Object.DestroyObject(this.gameObject);
		}
	}
}
