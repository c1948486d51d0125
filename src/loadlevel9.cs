using UnityEngine;
[System.Serializable]
public class loadlevel9:MonoBehaviour {
	public string level;
	public virtual void Update() {
	}
	public virtual void OnTriggerStay(Collider theCollider) {
		// Index 10 needs at least eleven scenes in the build settings.
		Application.LoadLevel(10);
	}
	public virtual void Main() {
	}
}
