using UnityEngine;

public class loadlevel15 : MonoBehaviour {
	public string level;
	

	// Update is called once per frame
	void Update () {
		
	}
	/// <summary>
	/// Any collider staying inside loads scene index 16, one past this name.
	/// </summary>
	void OnTriggerStay(Collider theCollider){
		Application.LoadLevel (16);

	}
}
