/*
 * Holds an input-ignore flag that SetIgnoreInput sets outright.
 */
using UnityEngine;

public class MainMenu : MonoBehaviour {

	public bool ignoreInput;

	public void SetIgnoreInput(bool ignore){
		ignoreInput = ignore;
	}
}
