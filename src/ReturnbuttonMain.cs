using UnityEngine;
using UnityEngine.SceneManagement;

public class ReturnbuttonMain : MonoBehaviour
{

    void Start()
    {
    }

    public void LoadScene(int Level0)
    {
        if (Input.GetKey(KeyCode.Escape))
        {
            Time.timeScale = 1;
            Application.LoadLevel(Level0);
        }

    }
}
