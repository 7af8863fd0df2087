/*
 * Four static attack flags shared across the whole process; no instance holds any state.
 */
using UnityEngine;

public class FPSInputController : MonoBehaviour {
	public static bool attack1, attack2, attack4, attack5;
}
