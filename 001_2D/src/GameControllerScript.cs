/*
 * Builds the arithmetic road one segment at a time and holds the game's shared static state.
 * Update runs the generator for the chosen difficulty every frame. A generator acts only when
 * nextRoad, raised by a road trigger, is ahead of currentRoad. It then places a task sign, two
 * answer signs, grass, props and a left- or right-branching road, and records the correct side for
 * AutoTriggerAufgabeWahl. After maxRechnungen task segments, an end segment is placed instead.
 * Static fields keep their values across scene loads, so each exit method resets them before
 * loading.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class GameControllerScript : MonoBehaviour {
	public static int nextRoad = 1;
	/// <summary>
	/// currentRoad starts at 0, below nextRoad's starting 1, so road 1 is built on the first frame
	/// after a difficulty is chosen; because it is an instance field, a reloaded scene starts it at
	/// 0 again.
	/// </summary>
	private int currentRoad,leftOperator,rightOperator;
	public GameObject textGO, strasseLinks, strasseRechts, gras, objekte, straßeEnde, grasEnde, objekteEnde;

	public static int punkte = 0;
	public UnityEngine.UI.Text punkteText;


	/// <summary>
	/// Number of task segments to build before the end segment.
	/// </summary>
	public int maxRechnungen;

	public static bool gameOver = false;
	public static bool finished = false;
	//Welche Richtung richtig
	public static bool letzteRichtigeRichtung;
	/// <summary>
	/// Stays empty until Schwierigkeitsgrad is called, and while it is empty Update builds no
	/// roads.
	/// </summary>
	string schwierigkeitsgrad = string.Empty;

	public GameObject finishedPanel;
	public string raetselTypName;
	public string goToLevel;


	void Update(){
		print(schwierigkeitsgrad);
		// punkte is raised by AutoTriggerAufgabeWahl, so the label is rewritten every frame to
		// keep up with it.
		punkteText.text = "Gelöst: " + punkte;
		// Only the exact strings Leicht, Mittel and Schwer select a generator, and any other value
		// builds nothing.
		if (schwierigkeitsgrad == "Leicht") {
			Leicht();
		} else if (schwierigkeitsgrad == "Mittel") {
			Mittel();
		} else if (schwierigkeitsgrad == "Schwer") {
			Schwer();
		}


		if (finished == true) {
			// finished is set by AutoEndeTrigger, and the panel is shown from then on.
			finishedPanel.SetActive(true);
		}
	}
	public void Schwierigkeitsgrad(string schwierigkeitsgrad)
	{
		// Road generation begins on the next Update after this value is set.
		this.schwierigkeitsgrad = schwierigkeitsgrad;
	}

	/// <summary>
	/// Easy tasks are additions. The integer Random.Range excludes its upper bound, so leftOperator
	/// is 1..8 and the upper bound of rightOperator shrinks as leftOperator grows; for example,
	/// leftOperator 5 gives rightOperator 1..3.
	/// </summary>
	public void Leicht(){
		if(currentRoad < nextRoad && currentRoad < maxRechnungen){
			//DIE ZWEI RANDOM ZAHLEN
			leftOperator = Random.Range(1,9);
			rightOperator = Random.Range(1,9-leftOperator);

			//ERSTELLTE OBJEKE WERDEN STRASSEN
			GameObject text = Instantiate(textGO, new Vector3(0,  48.64f * (nextRoad-2) + 48.68f, -1) , new Quaternion(0,0,0,0)) as GameObject;
			text.GetComponent<TextMesh>().text = leftOperator + "+" + rightOperator;

			// For segment k the task sign sits at y = 48.64*(k-2) + 48.68, which gives 0.04 for k
			// = 1, and the answer signs sit 3.5 higher and 1.75 to either side.
			GameObject textLinks = Instantiate(textGO, new Vector3(-1.75f,  48.64f * (nextRoad-2) + 48.68f + 3.5f, -1) , new Quaternion(0,0,0,0)) as GameObject;
			GameObject textRechts = Instantiate(textGO, new Vector3(1.75f,  48.64f * (nextRoad-2) + 48.68f + 3.5f, -1) , new Quaternion(0,0,0,0)) as GameObject;
            
			//DIE FALSCHE RICHTIGE NUMMER

			int rechtsnum;
			// Redrawing until the wrong number differs from the sum keeps the two signs from
			// showing the same value.
			do {
				rechtsnum = Random.Range (1, 9);
			} while(rechtsnum == (leftOperator + rightOperator));


			//RANDOM RIECHTS LINKS
			int random = Random.Range(0,2);

			//GROß STRAßE OBJEKT UND GRAS
			Object clone = Instantiate(gras, new Vector2(0,  48.64f * (nextRoad-2) + 48.64f), Quaternion.identity);
			Object clone1 = Instantiate(objekte, new Vector2(-0.6981f,  48.64f * (nextRoad-2) + 81.02f), Quaternion.identity);

			// random chooses which side shows the correct answer and which road prefab branches
			// that way.
			if(random == 0){
				//WENN RANDOM == 0 BEKOMMT HAUPT STRAßE links und die + im aktuellen text
				textLinks.GetComponent<TextMesh>().text = (leftOperator + rightOperator) + "";
				textRechts.GetComponent<TextMesh>().text = rechtsnum + "";
				Object clone2 = Instantiate(strasseLinks, new Vector2(0,  48.64f * (nextRoad-2) + 48.68f), Quaternion.identity);
				// The first segment writes alteRichtigeAntwort directly because no correct pass
				// has copied a value yet. Later segments stage their side in neueRichtigeAntwort,
				// and AutoTriggerAufgabeWahl copies it into alteRichtigeAntwort when the player
				// takes the correct lane.
				if(currentRoad == 0){
					AutoTriggerAufgabeWahl.alteRichtigeAntwort = true;
				}else{
					AutoTriggerAufgabeWahl.neueRichtigeAntwort = true;
				}
			}else{
				//WENN  RANDOM NICHT 0 BEKOMMT HAUPT STRAßE rechts und die + im aktuellen text
				textRechts.GetComponent<TextMesh>().text = (leftOperator + rightOperator) + "";
				textLinks.GetComponent<TextMesh>().text = rechtsnum + "";
				Object clone2 = Instantiate(strasseRechts, new Vector2(0, 48.64f * (nextRoad-2) + 48.68f), Quaternion.identity);
				if(currentRoad == 0){
					AutoTriggerAufgabeWahl.alteRichtigeAntwort = false;
				}else{
					AutoTriggerAufgabeWahl.neueRichtigeAntwort = false;
				}
			}
			// Marking the segment as built stops later frames from generating it again.
			currentRoad = nextRoad;
		}else if(currentRoad >= maxRechnungen && currentRoad < nextRoad){
			Object clone3 = Instantiate(grasEnde,new Vector2(0.015f, 48.64f * (nextRoad-2) + 38.99f),Quaternion.identity);
			Object clone4 = Instantiate(straßeEnde, new Vector2(0, 48.64f * (nextRoad-2) + 38.39f), Quaternion.identity);
			Object clone5 = Instantiate(objekteEnde, new Vector2(0, 48.64f * (nextRoad-2) + 38.39f), Quaternion.identity);
			currentRoad = nextRoad;
		}
	}
	
	/// <summary>
	/// Medium tasks: operatorr 0, one draw in three, gives an addition drawn as in Leicht. Values 1
	/// and 2 give a subtraction with leftOperator 2..8 and rightOperator 1..leftOperator-1, so the
	/// difference is at least 1.
	/// </summary>
	public void Mittel(){
		if(currentRoad < nextRoad && currentRoad < maxRechnungen){
			int operatorr = Random.Range (0, 3);
			if(operatorr == 0){
				leftOperator = Random.Range(1,9);
				rightOperator = Random.Range(1,9-leftOperator);
			}else{
				leftOperator = Random.Range(2,9);
				rightOperator = Random.Range(1, leftOperator);
			}
			//ERSTELLTE OBJEKE WERDEN STRASSEN
			GameObject text = Instantiate(textGO, new Vector3(0,  48.64f * (nextRoad-2) + 48.68f, -1) , new Quaternion(0,0,0,0)) as GameObject;
			
			GameObject textLinks = Instantiate(textGO, new Vector3(-1.75f,  48.64f * (nextRoad-2) + 48.68f + 3.5f, -1) , new Quaternion(0,0,0,0)) as GameObject;
			GameObject textRechts = Instantiate(textGO, new Vector3(1.75f,  48.64f * (nextRoad-2) + 48.68f + 3.5f, -1) , new Quaternion(0,0,0,0)) as GameObject;
			
			//DIE FALSCHE RICHTIGE NUMMER
			int rechtsnum;
			// The wrong number is drawn from 1..8 and only has to differ from the result of the
			// chosen operation.
			if(operatorr == 0){
				do {
					rechtsnum = Random.Range (1, 9);
				} while(rechtsnum == (leftOperator + rightOperator));
				text.GetComponent<TextMesh>().text = leftOperator + "+" + rightOperator;
			}else{
				do {
					rechtsnum = Random.Range (1, 9);
				} while(rechtsnum == (leftOperator - rightOperator));
				
				text.GetComponent<TextMesh>().text = leftOperator + "-" + rightOperator;
			}
			//RANDOM RIECHTS LINKS

			int random = Random.Range(0,2);
			
			//GROß STRAßE OBJEKT UND GRAS
			Object clone = Instantiate(gras, new Vector2(0,  48.64f * (nextRoad-2) + 48.64f), Quaternion.identity);
			Object clone1 = Instantiate(objekte, new Vector2(-0.6981f,  48.64f * (nextRoad-2) + 81.02f), Quaternion.identity);
			
			if(random == 0){
				if(operatorr == 0){
					textLinks.GetComponent<TextMesh>().text = (leftOperator + rightOperator) + "";
				}else{				
					textLinks.GetComponent<TextMesh>().text = (leftOperator - rightOperator) + "";
				}
				textRechts.GetComponent<TextMesh>().text = rechtsnum + "";
				Object clone2 = Instantiate(strasseLinks, new Vector2(0,  48.64f * (nextRoad-2) + 48.68f), Quaternion.identity);
				if(currentRoad == 0){
					AutoTriggerAufgabeWahl.alteRichtigeAntwort = true;
				}else{
					AutoTriggerAufgabeWahl.neueRichtigeAntwort = true;
				}
			}else{
				if(operatorr == 0){
					textRechts.GetComponent<TextMesh>().text = (leftOperator + rightOperator) + "";
				}else{
					textRechts.GetComponent<TextMesh>().text = (leftOperator - rightOperator) + "";
				}							
				textLinks.GetComponent<TextMesh>().text = rechtsnum + "";
				Object clone2 = Instantiate(strasseRechts, new Vector2(0, 48.64f * (nextRoad-2) + 48.68f), Quaternion.identity);
				if(currentRoad == 0){
					AutoTriggerAufgabeWahl.alteRichtigeAntwort = false;
				}else{
					AutoTriggerAufgabeWahl.neueRichtigeAntwort = false;
				}
			}
			currentRoad = nextRoad;
		}else if(currentRoad >= maxRechnungen && currentRoad < nextRoad){
			Object clone3 = Instantiate(grasEnde,new Vector2(0.015f, 48.64f * (nextRoad-2) + 38.99f),Quaternion.identity);
			Object clone4 = Instantiate(straßeEnde, new Vector2(0, 48.64f * (nextRoad-2) + 38.39f), Quaternion.identity);
			Object clone5 = Instantiate(objekteEnde, new Vector2(0, 48.64f * (nextRoad-2) + 38.39f), Quaternion.identity);
			currentRoad = nextRoad;
		}
	}
	/// <summary>
	/// Hard tasks: operatorr 0 is a multiplication, and 1 is a division shown as
	/// product:rightOperator whose answer is leftOperator. Both branches draw leftOperator from
	/// 2..14 and rightOperator from 2..(20-leftOperator), which keeps their sum at most 20; for
	/// example, leftOperator 14 gives rightOperator 2..6.
	/// </summary>
	public void Schwer(){
		if(currentRoad < nextRoad && currentRoad < maxRechnungen){
			//DIE ZWEI RANDOM ZAHLEN
			int operatorr = Random.Range (0,2);
			if(operatorr == 0){
				leftOperator = Random.Range(2,15);
				rightOperator = Random.Range(2,(20 - leftOperator) + 1);
			}else{
				leftOperator = Random.Range(2,15);
				rightOperator = Random.Range(2,(20 - leftOperator) + 1);
			}
			//ERSTELLTE OBJEKE WERDEN STRASSEN
			GameObject text = Instantiate(textGO, new Vector3(0,  48.64f * (nextRoad-2) + 48.68f, -1) , new Quaternion(0,0,0,0)) as GameObject;

			GameObject textLinks = Instantiate(textGO, new Vector3(-1.75f,  48.64f * (nextRoad-2) + 48.68f + 3.5f, -1) , new Quaternion(0,0,0,0)) as GameObject;
			GameObject textRechts = Instantiate(textGO, new Vector3(1.75f,  48.64f * (nextRoad-2) + 48.68f + 3.5f, -1) , new Quaternion(0,0,0,0)) as GameObject;
			
			//DIE FALSCHE RICHTIGE NUMMER
			int rechtsnum;
			if(operatorr == 0){
				do {
					// The bounds are recomputed on each retry: the lower bound uses integer
					// division and the upper bound subtracts a fresh random value. For 4*6 the
					// lower bound is 12, and subtracting 3 gives values 12..20.
					rechtsnum = Random.Range (leftOperator * (rightOperator / 2), leftOperator * rightOperator-Random.Range(2,rightOperator));
				} while(rechtsnum == (leftOperator * rightOperator));
				text.GetComponent<TextMesh>().text = leftOperator + "*" + rightOperator;
			}else{
				do {
					// The wrong quotient lies between the divisor and one above the quotient, and the
					// quotient itself is redrawn.
					rechtsnum = Random.Range (rightOperator , leftOperator+2);
				} while(rechtsnum == leftOperator);

				// Showing the product divided by rightOperator makes the division exact, so the
				// answer leftOperator is always a whole number.
				text.GetComponent<TextMesh>().text = (leftOperator * rightOperator) + ":" + rightOperator;
			}

			//RANDOM RIECHTS LINKS
			int random = Random.Range(0,2);
			
			//GROß STRAßE OBJEKT UND GRAS
			Object clone = Instantiate(gras, new Vector2(0,  48.64f * (nextRoad-2) + 48.64f), Quaternion.identity);
			Object clone1 = Instantiate(objekte, new Vector2(-0.6981f,  48.64f * (nextRoad-2) + 81.02f), Quaternion.identity);
			
			if(random == 0){
				//WENN RANDOM == 0 BEKOMMT HAUPT STRAßE links und die + im aktuellen text
				if(operatorr == 0){
					textLinks.GetComponent<TextMesh>().text = (leftOperator * rightOperator) + "";
				}else{
					textLinks.GetComponent<TextMesh>().text = leftOperator + "";
				}
				textRechts.GetComponent<TextMesh>().text = rechtsnum + "";
				Object clone2 = Instantiate(strasseLinks, new Vector2(0,  48.64f * (nextRoad-2) + 48.68f), Quaternion.identity);
				if(currentRoad == 0){
					AutoTriggerAufgabeWahl.alteRichtigeAntwort = true;
				}else{
					AutoTriggerAufgabeWahl.neueRichtigeAntwort = true;
				}
			}else{
				//WENN  RANDOM NICHT 0 BEKOMMT HAUPT STRAßE rechts und die + im aktuellen text
				if(operatorr == 0){
					textRechts.GetComponent<TextMesh>().text = (leftOperator * rightOperator) + "";
				}else{
					textRechts.GetComponent<TextMesh>().text = leftOperator + "";
				}			
				textLinks.GetComponent<TextMesh>().text = rechtsnum + "";
				Object clone2 = Instantiate(strasseRechts, new Vector2(0, 48.64f * (nextRoad-2) + 48.68f), Quaternion.identity);
				if(currentRoad == 0){
					AutoTriggerAufgabeWahl.alteRichtigeAntwort = false;
				}else{
					AutoTriggerAufgabeWahl.neueRichtigeAntwort = false;
				}
			}
			currentRoad = nextRoad;
		}else if(currentRoad >= maxRechnungen && currentRoad < nextRoad){
			Object clone3 = Instantiate(grasEnde,new Vector2(0.015f, 48.64f * (nextRoad-2) + 38.99f),Quaternion.identity);
			Object clone4 = Instantiate(straßeEnde, new Vector2(0, 48.64f * (nextRoad-2) + 38.39f), Quaternion.identity);
			Object clone5 = Instantiate(objekteEnde, new Vector2(0, 48.64f * (nextRoad-2) + 38.39f), Quaternion.identity);
			currentRoad = nextRoad;
		}
	}

	public void Geschafft()
	{
		// The shared statics must be reset here because they keep their values into the loaded
		// scene; this method then records 1 under raetselTypName + RaetselGeschafft.
		nextRoad = 1;
		punkte = 0;
		gameOver = false;
		finished = false;
		
		PlayerPrefs.SetInt(raetselTypName + "RaetselGeschafft",1);
		SceneManager.LoadScene(goToLevel);
	}
	
	public void Verloren()
	{
		// Same reset as Geschafft, but it records 0.
		nextRoad = 1;
		punkte = 0;
		gameOver = false;
		finished = false;
		
		PlayerPrefs.SetInt(raetselTypName + "RaetselGeschafft",0);
		SceneManager.LoadScene(goToLevel);
	}
	
	public void Nochmal()
	{
		// Records 0 and reloads the active scene so the player can try again from road 1.
		nextRoad = 1;
		punkte = 0;
		gameOver = false;
		finished = false;

		PlayerPrefs.SetInt(raetselTypName + "RaetselGeschafft",0);
		SceneManager.LoadScene(SceneManager.GetActiveScene().name);
	}

}
