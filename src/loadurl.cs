/*
 * Opens a store page as soon as the component starts.
 */
using System;
using UnityEngine;

[System.Serializable]
public class loadurl : MonoBehaviour
{
	
	public virtual void Start(){
		Application.OpenURL("https://play.google.com/store/apps/details?id=YOUR_APP_ID");
	}
}
