// Does the Unity player's part and no more: puts the scripts named on the command line on one
// GameObject, sends them OnApplicationPause(false) and Start, then plays one frame a line of
// standard input until it ends or Quit is called.
using System;
using UnityEngine;

public static class Host
{
	public static void Main(string[] args){
		var gameObject = new GameObject();
		foreach (var name in args) {
			gameObject.AddComponent(Type.GetType(name, true));
		}
		var lifecycle = SendMessageOptions.DontRequireReceiver;
		gameObject.SendMessage("OnApplicationPause", false, lifecycle);
		gameObject.SendMessage("Start", lifecycle);
		for (string line; !Application.quitting && (line = Console.ReadLine()) != null; ) {
			var words = line.Split(' ', 2);
			if (words[0] == "key") {
				Input.heldBefore = Input.heldKey;
				Input.heldKey = Enum.Parse<KeyCode>(words[1]);
				gameObject.SendMessage("Update", lifecycle);
			} else if (words[0] == "click") {
				GUI.clickedLabel = words[1];
				gameObject.SendMessage("OnGUI", lifecycle);
			} else if (line == "pause") {
				gameObject.SendMessage("OnApplicationPause", true, lifecycle);
			} else {
				// A UI button's OnClick, or the sign-in plugin's event.
				gameObject.SendMessage(line);
			}
		}
	}
}
