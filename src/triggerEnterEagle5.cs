/*
 * On each trigger entry, a coroutine waits two seconds and then clears FPSInputController.attack5;
 * every entry starts its own timer.
 */
using UnityEngine;
using System.Collections;

public class triggerEnterEagle5 : MonoBehaviour {
	
	
	void Start () {
	
	}
	
	void Update () {
	
	}
	void OnTriggerEnter()
	{
		{
			
			StartCoroutine(ClearAttack5());
		
		}
	}
	
	IEnumerator  ClearAttack5 (){
         
     Debug.Log("Before Waiting 2 seconds");
     yield return new WaitForSeconds(2);
     FPSInputController.attack5 = false; 
     Debug.Log("After Waiting 2 Seconds");
		}
}
