using System;
using System.Linq;
using UnityEngine;
using UnityStandardAssets._2D;

/// <summary>
/// Plays the host's part for the car arithmetic race: it builds the scene's objects in code as
/// the scene would hold them, then drives the car through the engine stand-in's frame loop.
/// </summary>
public class Autorennen
{
	public GameControllerScript Controller;
	public GameObject Auto, FinishedPanel, GameOverPanel;
	public UnityEngine.UI.Text PunkteText;

	/// <summary>
	/// The scene "Autorennen" with three tasks; Geschafft and Verloren lead back to "Welt".
	/// </summary>
	public Autorennen()
	{
		Host.Neu("Autorennen");
		GameControllerScript.nextRoad = 1;
		GameControllerScript.punkte = 0;
		GameControllerScript.gameOver = false;
		GameControllerScript.finished = false;

		GameObject text = Host.Prefab(new GameObject("Text"));
		text.AddComponent<TextMesh>();

		Controller = new GameObject("GameManager").AddComponent<GameControllerScript>();
		Controller.textGO = text;
		Controller.strasseLinks = Host.Prefab(Strasse("StrasseLinks", true));
		Controller.strasseRechts = Host.Prefab(Strasse("StrasseRechts", false));
		Controller.gras = Host.Prefab(new GameObject("Gras"));
		Controller.objekte = Host.Prefab(new GameObject("Objekte"));
		Controller.grasEnde = Host.Prefab(new GameObject("GrasEnde"));
		Controller.objekteEnde = Host.Prefab(new GameObject("ObjekteEnde"));
		GameObject ende = new GameObject("StraßeEnde");
		Trigger("Ziel", ende, new Vector2(0, 8)).AddComponent<AutoEndeTrigger>();
		Controller.straßeEnde = Host.Prefab(ende);
		Controller.maxRechnungen = 3;
		Controller.raetselTypName = "Auto";
		Controller.goToLevel = "Welt";
		PunkteText = new GameObject("PunkteText").AddComponent<UnityEngine.UI.Text>();
		Controller.punkteText = PunkteText;
		FinishedPanel = new GameObject("FinishedPanel");
		FinishedPanel.SetActive(false);
		Controller.finishedPanel = FinishedPanel;

		Auto = new GameObject("Auto") { tag = "Player" };
		Auto.transform.position = new Vector3(0, -5, 0);
		Auto.AddComponent<Rigidbody2D>();
		Auto.AddComponent<BoxCollider2D>();
		global::Auto auto = Auto.AddComponent<global::Auto>();
		auto.speed = 10;
		auto.rotspeed = 100;
		auto.mask = ~0;
		auto.reifenspur = Host.Prefab(new GameObject("Reifenspur"));
		auto.reifenspur.AddComponent<SpriteRenderer>();
		auto.reifenHintenLinks = new GameObject("ReifenHintenLinks").transform;
		auto.reifenHintenRechts = new GameObject("ReifenHintenRechts").transform;
		auto.reifenHintenLinks.SetParent(Auto.transform, false);
		auto.reifenHintenRechts.SetParent(Auto.transform, false);
		GameOverPanel = new GameObject("GameOverPanel");
		GameOverPanel.SetActive(false);
		auto.gameOverPanel = GameOverPanel;
		auto.tutorial = new GameObject("Tutorial");

		GameObject kamera = new GameObject("Main Camera");
		kamera.transform.position = new Vector3(0, -5, -10);
		kamera.AddComponent<Camera>();
		kamera.AddComponent<CameraFollowAuto>().target = Auto.transform;
	}

	/// <summary>
	/// A fork: the trigger that builds the next one, then one trigger on each branch. The
	/// correct branch is on the side of the main road.
	/// </summary>
	static GameObject Strasse(string name, bool linksRichtig)
	{
		GameObject strasse = new GameObject(name);
		Trigger("NeueStrasse", strasse, new Vector2(0, 0)).AddComponent<AutoTriggerNewRoad>();
		Trigger("AufgabeLinks", strasse, new Vector2(-4, 8)).AddComponent<AutoTriggerAufgabeWahl>().richtig = linksRichtig;
		Trigger("AufgabeRechts", strasse, new Vector2(4, 8)).AddComponent<AutoTriggerAufgabeWahl>().richtig = !linksRichtig;
		return strasse;
	}

	static GameObject Trigger(string name, GameObject eltern, Vector2 lage)
	{
		GameObject trigger = new GameObject(name);
		trigger.transform.SetParent(eltern.transform, false);
		trigger.transform.localPosition = lage;
		BoxCollider2D box = trigger.AddComponent<BoxCollider2D>();
		box.size = new Vector2(3, 1);
		box.isTrigger = true;
		return trigger;
	}

	/// <summary>What the player sees at the fork ahead: the task and the two answers.</summary>
	public string[] Gabelung()
	{
		var texte = Host.Alle<TextMesh>()
			.Where(t => t.transform.position.y > Auto.transform.position.y)
			.OrderBy(t => t.transform.position.y).ThenBy(t => t.transform.position.x).Take(3).ToArray();
		return new[] { texte[0].text, texte[1].text, texte[2].text };
	}

	/// <summary>
	/// Drives from the car's place into the fork ahead, left or right, and on to its branch end.
	/// </summary>
	public void Fahre(bool links)
	{
		TextMesh aufgabe = Host.Alle<TextMesh>()
			.Where(t => t.transform.position.y > Auto.transform.position.y && t.transform.position.x == 0)
			.OrderBy(t => t.transform.position.y).First();
		Vector3 gabel = aufgabe.transform.position;
		Host.Bewege(Auto, new Vector3(0, gabel.y, 0));
		Host.Frames(2);
		Host.Bewege(Auto, new Vector3(links ? -4 : 4, gabel.y + 8, 0));
		Host.Frames(2);
	}

	/// <summary>Drives on to the finish, once the last fork is passed.</summary>
	public void FahreInsZiel()
	{
		AutoEndeTrigger ziel = Host.Alle<AutoEndeTrigger>().Single();
		Host.Bewege(Auto, ziel.transform.position);
		Host.Frames(2);
	}

	/// <summary>True when the fork ahead shows the task's result on the left.</summary>
	public bool Links()
	{
		string[] g = Gabelung();
		return Ergebnis(g[0]) == int.Parse(g[1]);
	}

	public static int Ergebnis(string aufgabe)
	{
		char zeichen = aufgabe.First(c => "+-*:".Contains(c));
		int a = int.Parse(aufgabe.Split(zeichen)[0]), b = int.Parse(aufgabe.Split(zeichen)[1]);
		switch (zeichen)
		{
			case '+': return a + b;
			case '-': return a - b;
			case '*': return a * b;
			default: return a / b;
		}
	}

	static void Main(string[] args)
	{
		string stufe = args.Length > 0 ? args[0] : "Leicht";
		var rennen = new Autorennen();
		Host.Frames(1);
		// The difficulty button sets the level and closes the tutorial.
		rennen.Controller.Schwierigkeitsgrad(stufe);
		rennen.Auto.GetComponent<global::Auto>().tutorial.SetActive(false);
		Host.Frames(1);
		Console.WriteLine("Schwierigkeit: " + stufe);
		for (int i = 0; i < rennen.Controller.maxRechnungen; i++)
		{
			string[] g = rennen.Gabelung();
			bool links = rennen.Links();
			Console.WriteLine("Aufgabe: " + g[0] + "   links: " + g[1] + "   rechts: " + g[2] + "   -> " + (links ? "links" : "rechts"));
			rennen.Fahre(links);
			Console.WriteLine(rennen.PunkteText.text);
		}
		rennen.FahreInsZiel();
		Console.WriteLine("Ziel erreicht: " + rennen.FinishedPanel.activeSelf);
		// The finish panel's button.
		rennen.Controller.Geschafft();
		Host.Frames(1);
		Console.WriteLine("Szene geladen: " + string.Join(", ", Host.Geladen));
		Console.WriteLine("AutoRaetselGeschafft = " + PlayerPrefs.GetInt("AutoRaetselGeschafft"));
	}
}
