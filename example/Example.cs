// Example: does the Unity engine's part, playing a small scene.
using static System.Console;
using UnityEngine;

// Gates start inactive, so any later true comes from the trigger.
var gates = new[]{ new GameObject(), new GameObject() };
foreach (var gate in gates) gate.SetActive(false);
var zone = new ActivateObjects{ ObjectsToActivate = gates, enableAfterTime = new[]{ 2f, 1f } };
foreach (var tag in new[]{ "Player", "Vehicle" }){
	// Invokes the handler by name via reflection with a collider tagged for this round.
	zone.SendMessage("OnTriggerEnter", new Collider{ gameObject = new GameObject{ tag = tag } });
	for (int second = 1; second <= 2; second++){
		// Moves the shared clock one second and resumes coroutines now due.
		MonoBehaviour.Advance(1);
		WriteLine($"{tag} {second} s: gates {gates[0].activeSelf} {gates[1].activeSelf}");
	}
}

// Construction registers it where FindObjectOfType searches.
var menu = new MainMenu();
var popup = new Sniper3DWeaponSuggestionScreen{ store = new NewStoreScript(), WeaponScroll = new Transform() };
// The gameObject setter adds the tween to the pop-up's components for GetComponent.
new AnimateTweenUsingPositionArray{ gameObject = popup.gameObject, positions = new[]{ new Vector3(0, 0, 0), new Vector3(0, 900, 0) } };
popup.transform.localPosition = new Vector3(0, 900, 0);
Constants.unLockedGuns.UnionWith(new[]{ 1, 2, 3, 4 });
// Awake then Start, called by name in Unity's order.
popup.SendMessage("Awake");
popup.SendMessage("Start");
popup.Show();
WriteLine($"pop-up y {popup.transform.localPosition.y}, input ignored {menu.ignoreInput}");
popup.SendMessage("CheckoutButtonPressed");
WriteLine($"store on gun {popup.store.selectedGun}, weapons x {popup.WeaponScroll.localPosition.x}, pop-up y {popup.transform.localPosition.y}, input ignored {menu.ignoreInput}");
