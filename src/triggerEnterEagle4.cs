/*
 * On each trigger entry, a coroutine waits five seconds and then clears
 * FPSInputController.attack4; every entry starts its own timer.
 */
using UnityEngine;
using System.Collections;

public class triggerEnterEagle4 : MonoBehaviour {
	
	
	void Start () {
	
	}
	
	void Update () {
	
	}

	void OnTriggerEnter()
	{
		{
			
			StartCoroutine(ClearAttack4());
		
		}
	}
	
	IEnumerator  ClearAttack4 (){
         
     Debug.Log("Before Waiting 2 seconds");
     yield return new WaitForSeconds(5);
     FPSInputController.attack4 = false; 
     Debug.Log("After Waiting 2 Seconds");
		}
}
