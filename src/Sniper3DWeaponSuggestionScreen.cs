/*
 * Offers the first still-locked weapon from a fixed list on a sliding panel, blocking menu input
 * while shown; checkout opens that weapon in the store, and checkout or cancel slides the panel
 * back.
 */
using UnityEngine;

public class Sniper3DWeaponSuggestionScreen : MonoBehaviour {

	public NewStoreScript store;
	
	public Transform WeaponScroll;

	/// <summary>
	/// Checked in this order, each id plus one being the unlock lookup, so id 0 queries gun 1.
	/// </summary>
	int[] suggestionIDs = {0, 1, 2, 3, 12, 13, 14, 15,};
	int idTOShow = -1;

	// Use this for initialization
	void Awake () {
		// A pending promo weapon suppresses this screen.
		if(Constants.shouldShowPromoWeapon){
			Constants.shoulShowSuggestionScreen = false;
		}
	}

	public MainMenu menu;
	void Start(){
		menu = FindObjectOfType(typeof(MainMenu)) as MainMenu;
	}

	public void Show(){

		menu.SetIgnoreInput(true);

		Constants.shoulShowSuggestionScreen = false;

		for (int i=0; i<suggestionIDs.Length; i++){
			if (!Constants.getIsGunUnLocked (suggestionIDs[i]+1)){
				idTOShow = suggestionIDs[i];
				break;
			}
		}

		// With nothing locked, input is restored and the panel stays put.
		if (idTOShow < 0){
			menu.SetIgnoreInput(false);
			return;
		}

		GetComponent<AnimateTweenUsingPositionArray>().MoveToPostion(0);
	
	}
	
	void CheckoutButtonPressed(){

		menu.SetIgnoreInput(false);

		if (idTOShow < 0){
			return;
		}
		// In the suggestion list, only ids 12 to 15 pass this.
		if(idTOShow > 3){
			WeaponScroll.localPosition = new Vector3 (-793, WeaponScroll.localPosition.y, WeaponScroll.localPosition.z);
		}
		store.OnMachineGun (idTOShow);

		CancelPressed ();
	}

	void CancelPressed(){
		
		menu.SetIgnoreInput(false);

		// Moves to array position 1, undoing Show's move to 0.
		GetComponent<AnimateTweenUsingPositionArray>().MoveToPostion(1);
	
	}
}
