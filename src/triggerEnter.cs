/*
 * Static trigerCheck turns true when a collider enters this trigger and false when one exits.
 */
using UnityEngine;

public class triggerEnter : MonoBehaviour {
	
	public static bool trigerCheck = false;
	void Start () {
	
	}

	void Update () {
	
	}
	void OnTriggerEnter()
	{
		trigerCheck = true;
		print ("trigercheck");
	}
	void OnTriggerExit()
	{
		trigerCheck = false;
	}
}
