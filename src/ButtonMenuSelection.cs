/*
 * Handles a menu's UI actions: each public parameterless method either loads a scene by build
 * index or opens an external web page. Update quits the app whenever Home, Escape or Menu is held.
 * The methods share no state, so they can be called in any order.
 */
using System;
using UnityEngine;

[System.Serializable]
public class ButtonMenuSelection : MonoBehaviour
{

	public virtual void Update(){
	
		// GetKey is true on every frame the key is held, so any one of these three keys quits at
		// once.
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
	
	/// <summary>
	/// Unity calls this on both pause and resume; the app quits on pause only.
	/// </summary>
	public virtual void OnApplicationPause(bool pauseStatus){
		if (pauseStatus) {
			Application.Quit();
		}
	}
	
	/// <summary>
	/// Each scene method loads by build index; for example, paknews loads 0 and menu loads 1.
	/// Reordering scenes in the build settings changes where each button leads.
	/// </summary>
	public virtual void paknews(){
	
		Application.LoadLevel(0);
		}
	public virtual void worldnews(){
	
		Application.LoadLevel(2);
		}
	public virtual void bowlers(){
	
		Application.LoadLevel(5);
		}
	public virtual void spinners(){
	
		Application.LoadLevel(6);
		}
	public virtual void menu(){
	
		Application.LoadLevel(1);
		}
		
	public virtual void scorecards(){
	
		Application.LoadLevel(3);
		}	
	
	
	public virtual void profiles(){
	
		Application.LoadLevel(4);
		}
	public virtual void batsmen(){
	
		Application.LoadLevel(7);
		}
	public virtual void masters(){
	
		Application.LoadLevel(8);
		}
	public virtual void azharaliurl(){
	
		// Each url method hands a fixed web page to the platform's browser handler.
		Application.OpenURL("http://www.pcb.com.pk/player/azhar-ali-4250.html");
		}
	public virtual void safrazurl(){
	
		Application.OpenURL("http://www.pcb.com.pk/player/sarfraz-ahmed-4357.html");
		}
	public virtual void ahmedshazadurl(){
	
		Application.OpenURL("http://www.pcb.com.pk/player/ahmed-shehzad-22380.html");
		}
	public virtual void hafeezurl(){
	
		Application.OpenURL("http://www.pcb.com.pk/player/mohammad-hafeez-4228.html");
		}
	public virtual void yasirurl(){
	
		Application.OpenURL("http://www.pcb.com.pk/player/yasir-shah-18347.html");
		}
	public virtual void sssurl(){
	
		Application.OpenURL("http://www.pcb.com.pk/player/yasir-shah-18347.html");
		}
	public virtual void adfree(){
	
		Application.OpenURL("https://play.google.com/store/apps/details?id=YOUR_APP_ID");
		}
}
