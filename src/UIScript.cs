/*
 * Publishes itself as Instance at Start and, when asked, shows ManagerScript.Counter in its label.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIScript : MonoBehaviour
{
    public static UIScript Instance { get; private set; }

    public Text pointsText;

    private void Start()
    {
        Instance = this;
    }

    public void UpdatePointsText()
    {
        pointsText.text = "" + ManagerScript.Counter;
    }
}
