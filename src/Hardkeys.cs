using System;
using UnityEngine;

[System.Serializable]
public class Hardkeys : MonoBehaviour
{

	public virtual void Update(){
	
		if (Input.GetKey(KeyCode.Home)) {
			Application.Quit();
		}
		if (Input.GetKey(KeyCode.Escape)) {
			Application.Quit();
		}
		// Unlike the other scripts, the Menu key here returns to the menu scene instead of
		// quitting, once each time it is pressed.
		if (Input.GetKeyDown(KeyCode.Menu)) {
			Application.LoadLevel(1);
		}
	}
	
	public virtual void OnApplicationPause(bool pauseStatus){
		if (pauseStatus) {
			Application.Quit();
		}
	}
	
}
