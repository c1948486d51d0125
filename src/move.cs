/*
 * Turns the Player object about the vertical axis at 60 degrees per second, left with A and right
 * with D.
 */
using UnityEngine;

public class move : MonoBehaviour {
	public GameObject gameobj;
	
	void Update () {
		gameobj = GameObject.Find ("Player");
		if(Input.GetKey (KeyCode.A))
			gameobj.transform.Rotate(Vector3.up*Time.deltaTime*(-60));			
		else if (Input.GetKey(KeyCode.D))
			gameobj.transform.Rotate(Vector3.up*Time.deltaTime*(+60));	
	}
}
