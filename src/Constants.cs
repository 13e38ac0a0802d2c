/*
 * Global flags and the unlocked gun id set; getIsGunUnLocked just tests membership.
 */
using System.Collections.Generic;

public static class Constants {

	public static bool shouldShowPromoWeapon;
	public static bool shoulShowSuggestionScreen = true;
	public static HashSet<int> unLockedGuns = new HashSet<int>();

	public static bool getIsGunUnLocked(int gun){
		return unLockedGuns.Contains(gun);
	}
}
