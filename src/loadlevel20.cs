using UnityEngine;

public class loadlevel20 : MonoBehaviour {
	public string level;
	

	// Update is called once per frame
	void Update () {
		
	}
	/// <summary>
	/// Any collider staying inside loads scene index 21, one past this name.
	/// </summary>
	void OnTriggerStay(Collider theCollider){
		Application.LoadLevel (21);

	}
}
