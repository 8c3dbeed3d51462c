// Does the engine's part: makes each scene's scripts and runs one frame a line of standard input.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Host {
	/// <summary>
	/// Behaviours of the current scene in the order they were added. Call and the status text in
	/// Frame both follow this order.
	/// </summary>
	static List<MonoBehaviour> scripts = new List<MonoBehaviour>();
	static Dictionary<string, GameObject> objects = new Dictionary<string, GameObject>();
	/// <summary>
	/// Survives scene changes, so outside Level0 it still points at the old player. That is why
	/// Frame checks scripts.Contains(player).
	/// </summary>
	static playerMove player;

	static void Main () {
		Load(0);
		string line;
		while (!Application.quit && (line = Console.ReadLine()) != null) Console.WriteLine(Frame(line));
	}

	static void Call (string method) {
		// Matches public and non-public instance methods by name. A script without that method is
		// skipped.
		foreach (var s in scripts) s.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(s, null);
	}

	public static void Load (int level) {
		Application.loadedLevel = level;
		// Clears any pending request so that the same load does not repeat on the next frame.
		Application.next = -1;
		scripts.Clear();
		string name = Application.levels[level];
		if (name == "Menu") scripts.Add(new MenuScript());
		if (name == "Level0") {
			var score = new scoreCount();
			var sphere = new rotateScript();
			player = new playerMove { scoreText = score.guiText };
			player.transform.position = new Vector3(2.335812f, 7.900283f, 0);
			scripts.AddRange(new MonoBehaviour[] { player, score, sphere });
			foreach (var tag in new[] { "sphere", "block", "checkpoint" }) objects[tag] = new GameObject { tag = tag };
			// Shares the script's Transform, so the spin it applies shows in Frame's sphere
			// readout.
			objects["sphere"].transform = sphere.transform;
		}
		if (name == "GameOver") scripts.AddRange(new MonoBehaviour[] { new finalDeathCount(), new GameOverScript() });
		// Every scene gets it, after its own scripts.
		scripts.Add(new exitScript());
		Call("Start");
	}

	public static string Frame (string line) {
		Input.key = line;
		// For example, "click Start!" leaves "Start!", which is matched against button labels.
		GUI.clicked = line.StartsWith("click ") ? line.Substring(6) : null;
		// Delivered before Update runs. A tag not in objects throws KeyNotFoundException.
		if (line.StartsWith("hit ")) player.OnTriggerEnter2D(new Collider2D { gameObject = objects[line.Substring(4)] });
		Call("Update");
		Call("OnGUI");
		// Applied only after every script has run, so the returned text already shows the new
		// scene.
		if (Application.next >= 0) Load(Application.next);
		string shown = Application.levels[Application.loadedLevel] + ": " + string.Join(", ", scripts.Select(s => s.guiText.text).Where(t => t != null));
		if (!scripts.Contains(player)) return shown;
		Vector3 p = player.transform.position;
		return shown + $" | player ({p.x:0.00}, {p.y:0.00}) | sphere {objects["sphere"].transform.eulerAngles.z:0.0}";
	}
}
