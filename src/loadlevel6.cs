using UnityEngine;
[System.Serializable]
public class loadlevel6:MonoBehaviour {
	public string level;
	public virtual void Update() {
	}
	public virtual void OnTriggerStay(Collider theCollider) {
		// Build index 7 counts from 0 in the build settings scene list.
		Application.LoadLevel(7);
	}
	public virtual void Main() {
	}
}
