/*
 * Loads the scene named Level1 while a collider tagged levelload stays inside this trigger.
 */
using UnityEngine;

public class t : MonoBehaviour {
	void OnTriggerStay(Collider hit){
		if(hit.gameObject.tag=="levelload")
			Application.LoadLevel("Level1");
	}
}
