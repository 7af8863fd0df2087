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
			
			    StartCoroutine(MyMethod());
		
		}
	}
	
	/// <summary>
	/// Clears attack2 four seconds after entry, and each entry starts its own timer.
	/// </summary>
	IEnumerator  MyMethod (){
         
     Debug.Log("Before Waiting 2 seconds");
     yield return new WaitForSeconds(4);
     FPSInputController.attack2 = false; 
     Debug.Log("After Waiting 2 Seconds");
		}
}
