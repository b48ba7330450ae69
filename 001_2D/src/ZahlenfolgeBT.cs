/*
 * Answer button: Gedrueckt shows richtigPanel if GameManagerZahlenfolge flagged this button
 * richtigerBT, otherwise falschPanel.
 */
using UnityEngine;

public class ZahlenfolgeBT : MonoBehaviour {
    public bool richtigerBT;
    public GameObject richtigPanel;
    public GameObject falschPanel;

    public void Gedrueckt()
    {
        if (richtigerBT)
        {
            richtigPanel.SetActive(true);
        }
        else
        {
            falschPanel.SetActive(true);
        }
    }

}
