/*
 * Loads the build index saved in PlayerPrefs, using scene 1 when the index is below 1.
 */
using UnityEngine;

public class Loadlast : MonoBehaviour
{
    public int index;
  public void load()
    {
        index = PlayerPrefs.GetInt("index");
      Application.LoadLevel(index);
       if(index <1)
        {
            Application.LoadLevel(1);
        }
    }
}
