using UnityEngine;
[System.Serializable]
public class loadlevel8:MonoBehaviour {
	public string level;
	public virtual void Update() {
	}
	public virtual void OnTriggerStay(Collider theCollider) {
		// The load happens for any collider, because there is no tag or layer test.
		Application.LoadLevel(9);
	}
	public virtual void Main() {
	}
}
