/*
 * Draws a Connect button, relays each click as a message to the other scripts on this GameObject,
 * and logs the connection events sent back.
 */
using System;
using UnityEngine;

[System.Serializable]
public class JSUseExample : MonoBehaviour
{
    public virtual void OnGUI()
    {

        if (GUI.Button (new Rect (10, 70, 200, 70), "Connect")){
            gameObject.SendMessage("ConnectToPlaySertivce");
		}

    }

    public virtual void PlayerConnectd()
    {
        Debug.Log("Player Connected Event received");
    }

    public virtual void PlayerDisconected()
    {
        Debug.Log("Player Disconected Event received");
    }
}
