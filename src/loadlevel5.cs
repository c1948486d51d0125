using UnityEngine;
[System.Serializable]
public class loadlevel5:MonoBehaviour {
	public string level;
	public virtual void Update() {
	}
	/// <summary>
	/// No tag or layer check, so any collider triggers the load.
	/// </summary>
	public virtual void OnTriggerStay(Collider theCollider) {
		Application.LoadLevel(6);
	}
	public virtual void Main() {
	}
}
