/*
 * Runs the game scripts through Host.Main with scripted standard input as frames and checks the
 * lines the engine stubs print, such as Quit, LoadLevel and OpenURL. Run resets the static engine
 * state, points the console at string buffers, starts the host, and returns the trimmed output for
 * each test to compare.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// One class, since xunit runs classes side by side and the engine's state is static.
public class JobTests
{
	const string Store = "OpenURL https://play.google.com/store/apps/details?id=YOUR_APP_ID";

	// Starts the program with these scripts and frames, and returns what it printed.
	static string Run(string frames, params string[] scripts){
		// Host stops reading frames once quitting is set, so a Quit left over from the run before
		// would end this run at once; heldKey is cleared because the first key frame copies it
		// into heldBefore, and a leftover equal key would keep GetKeyDown false.
		Application.quitting = false;
		Input.heldKey = KeyCode.None;
		var output = new StringWriter();
		Console.SetOut(output);
		Console.SetIn(new StringReader(frames));
		Host.Main(scripts);
		// Trim drops the newline after a single printed line, and a run that prints nothing gives
		// "".
		return output.ToString().Trim();
	}

	[Fact]
	public void HardKeysQuit(){
		foreach (var script in new[] { "ButtonMenuSelection", "loadwebpage", "Hardkeys" }) {
			Assert.Equal("Quit", Run("key Home", script));
			Assert.Equal("Quit", Run("key Escape", script));
			Assert.Equal("", Run("key None", script));
		}
		Assert.Equal("Quit", Run("key Menu", "ButtonMenuSelection"));
		Assert.Equal("Quit", Run("key Menu", "loadwebpage"));
	}

	[Fact]
	public void MenuKeyGoesBackToTheMenuScene(){
		Assert.Equal("LoadLevel 1", Run("key Menu", "Hardkeys"));
	}

	[Fact]
	public void AppQuitsWhenPaused(){
		Assert.Equal("Quit", Run("pause", "ButtonMenuSelection"));
		Assert.Equal("Quit", Run("pause", "Hardkeys"));
		Assert.Equal("", Run("pause", "loadwebpage"));
		// Unity sends the hook with false when the object starts and when the app resumes.
		Assert.Equal("", Run("", "ButtonMenuSelection"));
		Assert.Equal("", Run("", "Hardkeys"));
	}

	[Fact]
	public void ScreenButtonsOpenTheirScenes(){
		var buttons = new[] { "paknews", "menu", "worldnews", "scorecards", "profiles", "bowlers", "spinners", "batsmen", "masters" };
		for (int scene = 0; scene < buttons.Length; scene++) {
			// The array index is the expected scene, so "menu" at index 1 must print "LoadLevel
			// 1"; each name reaches the script as a plain message.
			Assert.Equal("LoadLevel " + scene, Run(buttons[scene], "ButtonMenuSelection"));
		}
	}

	[Fact]
	public void ProfileButtonsOpenThePlayersPage(){
		var page = "OpenURL http://www.pcb.com.pk/player/";
		Assert.Equal(page + "azhar-ali-4250.html", Run("azharaliurl", "ButtonMenuSelection"));
		Assert.Equal(page + "sarfraz-ahmed-4357.html", Run("safrazurl", "ButtonMenuSelection"));
		Assert.Equal(page + "ahmed-shehzad-22380.html", Run("ahmedshazadurl", "ButtonMenuSelection"));
		Assert.Equal(page + "mohammad-hafeez-4228.html", Run("hafeezurl", "ButtonMenuSelection"));
		Assert.Equal(page + "yasir-shah-18347.html", Run("yasirurl", "ButtonMenuSelection"));
		Assert.Equal(page + "yasir-shah-18347.html", Run("sssurl", "ButtonMenuSelection"));
	}

	[Fact]
	public void AdFreeStorePage(){
		Assert.Equal(Store, Run("adfree", "ButtonMenuSelection"));
		Assert.Equal(Store, Run("adfree", "loadwebpage"));
		// With no frames, only the start messages run, so loadurl must open the page from those.
		Assert.Equal(Store, Run("", "loadurl"));
	}

	[Fact]
	public void ConnectToPlayServices(){
		// The click frame makes the Connect button fire; PlayService answers with PlayerConnectd
		// at once, and the next line is sent as a plain message.
		Assert.Equal("Player Connected Event received\nPlayer Disconected Event received",
			Run("click Connect\nPlayerDisconected", "JSUseExample", "PlayService"));
		// Without PlayService nothing receives the call, and the RequireReceiver default logs
		// that.
		Assert.Equal("SendMessage ConnectToPlaySertivce has no receiver!", Run("click Connect", "JSUseExample"));
	}
}
