// Stand-in for the Unity engine, which does not run here: only the members that src/ and the
// start call. It prints one line for each thing the engine would do.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum KeyCode { None, Home, Escape, Menu }

	public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

	public class MonoBehaviour
	{
		public GameObject gameObject;
	}

	public class GameObject
	{
		List<MonoBehaviour> components = new List<MonoBehaviour>();

		public virtual void AddComponent(Type type){
			var component = (MonoBehaviour)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
		}

		public virtual void SendMessage(string methodName, SendMessageOptions options = SendMessageOptions.RequireReceiver){
			SendMessage(methodName, null, options);
		}

		// Calls the method of that name on every component, with the value if it takes one.
		public virtual void SendMessage(string methodName, object value, SendMessageOptions options){
			bool received = false;
			foreach (var component in components) {
				var method = component.GetType().GetMethod(methodName);
				if (method != null) {
					method.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
					received = true;
				}
			}
			if (!received && options == SendMessageOptions.RequireReceiver) {
				Debug.Log("SendMessage " + methodName + " has no receiver!");
			}
		}
	}

	public static class Input
	{
		// The key the player holds down in this frame.
		public static KeyCode heldKey;
		// The key held in the frame before.
		public static KeyCode heldBefore;

		public static bool GetKey(KeyCode key){
			return key == heldKey;
		}

		public static bool GetKeyDown(KeyCode key){
			return key == heldKey && key != heldBefore;
		}
	}

	public struct Rect
	{
		public Rect(float x, float y, float width, float height){
		}
	}

	public static class GUI
	{
		// The label of the button the player clicks in this frame.
		public static string clickedLabel;

		public static bool Button(Rect position, string text){
			return text == clickedLabel;
		}
	}

	public static class Debug
	{
		public static void Log(object message){
			Console.WriteLine(message);
		}
	}

	public static class Application
	{
		// Set once Quit is called, so that the start stops.
		public static bool quitting;

		public static void Quit(){
			quitting = true;
			Console.WriteLine("Quit");
		}

		public static void LoadLevel(int index){
			Console.WriteLine("LoadLevel " + index);
		}

		public static void OpenURL(string url){
			Console.WriteLine("OpenURL " + url);
		}
	}
}
