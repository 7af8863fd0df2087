/*
 * One static score shared across the process; the example's score command and the tests set it
 * directly.
 */
using UnityEngine;

public class GamePlay : MonoBehaviour {
	public static int score;
}
