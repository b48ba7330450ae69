/*
 * Help-choice buttons: Ja sets the stored talker's help to 2, Nein sets it to 1.
 */
using UnityEngine;

public class DialogQuizHelfenEntscheidung : MonoBehaviour {

    public GameObject talker;

	public void Ja()
    {
        talker.GetComponent<DialogController>().help = 2;
    }

    public void Nein()
    {
        talker.GetComponent<DialogController>().help = 1;
    }
}
