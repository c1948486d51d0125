/*
 * Loads the scene at build index 4 while any collider stays in this trigger.
 */
using UnityEngine;
[System.Serializable]
public class loadlevel3:MonoBehaviour {
	public string level;
	public virtual void Update() {
	}
	/// <summary>
	/// Unity calls this on each physics step and does not filter which collider it is.
	/// </summary>
	public virtual void OnTriggerStay(Collider theCollider) {
		Application.LoadLevel(4);
	}
	public virtual void Main() {
	}
}
