using UnityEngine;
using System.Collections;

public class waitFunction : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if(FPSInputController.attack1)
		{
			// While attack1 stays true, another wait starts on every frame.
			StartCoroutine(WaitTwoSeconds());
		}
	}
	IEnumerator  WaitTwoSeconds (){
         
     Debug.Log("Before Waiting 2 seconds");
     yield return new WaitForSeconds(2);
    
     Debug.Log("After Waiting 2 Seconds");
		}
}
