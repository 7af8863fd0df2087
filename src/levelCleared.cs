/*
 * Shows a level-cleared screen when GamePlay.score equals myScore. OnGUI starts a coroutine that
 * sets waitMe after two seconds; once it is set, each GUI pass draws the banner and two buttons
 * and writes a cleared flag to PlayerPrefs.
 */
using UnityEngine;
using System.Collections;

public class levelCleared : MonoBehaviour {
	public Texture levelClear;
	public GUISkin gameCleardSkin;
	public int myScore;
	public bool waitMe;
	
	float SW, SH;
	public bool time =  true;
	
	
	void Start () {
		
	}
	
	void Update () {
	}
	void OnGUI ()
	{
		SW = Screen.width; SH = Screen.height;
		GUI.skin = gameCleardSkin;
		
		if(GamePlay.score==myScore)
		{	
			StartCoroutine(ShowAfterTwoSeconds());
				if(waitMe)
		{	
			if(time)
			{
						// Pauses the game only on the first shown pass; the time flag blocks
						// repeats.
						Time.timeScale=0;
						time = false;	
					}
						print("Equal Zero");
						GUI.DrawTexture(new Rect(SW*0.25f,SH*0.1f,SW*0.5f,SH*0.3f), levelClear);
						if (GUI.Button(new Rect(SW*0.2f,SH*0.44f,SH*0.4f,SH*0.2f),"",gameCleardSkin.customStyles[1]))
			{	
						AudioListener.volume = 1.0f;
						// Restore timeScale before loading, since it persists across scene loads.
						Time.timeScale=1;
						Application.LoadLevel(Application.loadedLevel);
						
			}
						if (GUI.Button(new Rect(SH*1.2f,SH*0.44f,SH*0.4f,SH*0.2f),"",gameCleardSkin.customStyles[0]))
			{
			Time.timeScale=1;
						Application.LoadLevel(3);
			}
			
				PlayerPrefs.SetString("level1cleared","true");
                PlayerPrefs.Save();
				print ("level 1 comleted");
            
			
		}
			
		}
			

	}
	
		IEnumerator  ShowAfterTwoSeconds (){
         
     Debug.Log("Before Waiting 2 seconds");
     yield return new WaitForSeconds(2);
     waitMe = true; 
     Debug.Log("After Waiting 2 Seconds");
		}
}
