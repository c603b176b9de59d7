/*
 * Keeps a static point counter. Each increment refreshes the UI, and a restart reports the total
 * to a leaderboard before clearing it.
 */
using UnityEngine;

public class ManagerScript : MonoBehaviour
{
    public static ManagerScript Instance { get; private set; }

    /// <summary>
    /// Counter is static, so it survives scene reloads until RestartGame clears it.
    /// </summary>
    public static int Counter { get; private set; }

    // Use this for initialization
    private void Start()
    {
        Instance = this;
    }

    public void IncrementCounter()
    {
        Counter++;
        UIScript.Instance.UpdatePointsText();
    }

    public void RestartGame()
    {
        // The score is reported first, because the counter is zeroed right after.
        PlayGamesScript.AddScoreToLeaderboard("YOUR_LEADERBOARD_ID", Counter);
        Counter = 0;
    }
}
