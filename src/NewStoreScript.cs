/*
 * Records the last gun id passed to OnMachineGun; -1 means none yet.
 */
using UnityEngine;

public class NewStoreScript : MonoBehaviour {

	public int selectedGun = -1;

	public void OnMachineGun(int id){
		selectedGun = id;
	}
}
