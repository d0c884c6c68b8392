// Stand-in for the Google Play games sign-in plugin, which can't be had here: it signs the player
// in at once and tells its GameObject so, as the plugin does.
using System;
using UnityEngine;

public class PlayService : MonoBehaviour
{
	public virtual void ConnectToPlaySertivce(){
		gameObject.SendMessage("PlayerConnectd");
	}
}
