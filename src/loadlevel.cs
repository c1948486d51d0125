using UnityEngine;

public class loadlevel : MonoBehaviour {
	public string level;
	

	// Update is called once per frame
	void Update () {
		
	}
	/// <summary>
	/// Any collider staying inside, whatever its tag, loads scene index 1.
	/// </summary>
	void OnTriggerStay(Collider theCollider){
		Application.LoadLevel (1);

	}
}
