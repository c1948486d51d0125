using UnityEngine;
[System.Serializable]
public class loadlevel4:MonoBehaviour {
	public string level;
	public virtual void Update() {
	}
	public virtual void OnTriggerStay(Collider theCollider) {
		// The index counts from 0 in the build settings scene list.
		Application.LoadLevel(5);
	}
	public virtual void Main() {
	}
}
