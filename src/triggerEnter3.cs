/*
 * On each trigger entry, a coroutine waits four seconds and then clears
 * FPSInputController.attack2; every entry starts its own timer.
 */
using UnityEngine;
using System.Collections;

public class triggerEnter3 : MonoBehaviour {
	
	
	void Start () {
	
	}
	
	void Update () {
	
	}
	void OnTriggerEnter()
	{
		{
			
			    StartCoroutine(ClearAttack2());
		
		}
	}
	
	IEnumerator  ClearAttack2 (){
         
     Debug.Log("Before Waiting 2 seconds");
     yield return new WaitForSeconds(4);
     FPSInputController.attack2 = false; 
     Debug.Log("After Waiting 2 Seconds");
		}
}
