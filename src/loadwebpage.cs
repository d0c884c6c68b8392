/*
 * Quits the app while Home, Escape or Menu is held, and offers adfree so a UI button can open a
 * store page.
 */
using System;
using UnityEngine;

[System.Serializable]
public class loadwebpage : MonoBehaviour
{
	public virtual void Update(){
	
		if (Input.GetKey(KeyCode.Home)) {
			Application.Quit();
		}
		if (Input.GetKey(KeyCode.Escape)) {
			Application.Quit();
		}
		if (Input.GetKey(KeyCode.Menu)) {
			Application.Quit();
		}
	}
		
	public virtual void adfree(){
	
		Application.OpenURL("https://play.google.com/store/apps/details?id=YOUR_APP_ID");
		}
}
