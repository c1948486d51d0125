using UnityEngine;

public class loadlevel17 : MonoBehaviour {
	public string level;
	

	// Update is called once per frame
	void Update () {
		
	}
	/// <summary>
	/// Any collider staying inside loads scene index 18, one past this name.
	/// </summary>
	void OnTriggerStay(Collider theCollider){
		Application.LoadLevel (18);

	}
}
