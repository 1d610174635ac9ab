/*
 * Holds one shared static flag; the tests show that while it is set, a touch on the title screen
 * does not start loading.
 */
using UnityEngine;

public class MoreGames2 : MonoBehaviour {
	public static bool MoregamesClicked;
}
