/*
 * Draws a translucent three-button menu that loads scene 3, reloads scene 1 or quits the
 * application, and each frame hides the weapon selected by the scene's WeaponManager while
 * startGame is true.
 */
using UnityEngine;

public class gamestart : MonoBehaviour {
	

	public GUISkin mySkin ;
	bool startGame = true ;
	bool mainMenu = false ;
	WeaponManager weaponManager;
	
	void Start () {
		weaponManager = FindObjectOfType<WeaponManager> ();
	}
	
	void Update () {
	
		if( startGame && weaponManager.SelectedWeapon )
		{
			weaponManager.SelectedWeapon.gameObject.SetActive( false ) ;
		}
		
		if( !startGame && !mainMenu )
		{
			Screen.lockCursor = true ;	
		}
	}
	
	
	void OnGUI()
	{
		GUI.skin = mySkin ;
		Color c = GUI.color;
		c.a = 0.7f;
		GUI.color = c;

		if( GUI.Button( new Rect( 80 , 420 , 150 , 50 ) , " 战  斗 " ) )
		{
			Application.LoadLevel (3);
		}
		
		if( GUI.Button( new Rect( 80 , 500 , 150 , 50 ) , " 刷  新 " ) )
		{
			Application.LoadLevel (1);

		}
		if( GUI.Button( new Rect( 80 , 570 , 150 , 50 ) , " 退  出 " ) )
		{
			Application.Quit();
		}
	}
}
