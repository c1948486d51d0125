using UnityEngine;

public class WeaponManager : MonoBehaviour {
	// The weapon in hand: a component of the weapon's object, set in the scene.
	public Component SelectedWeapon;
}
