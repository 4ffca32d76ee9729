/*
 * Toggles the ronces object off on a root hit and back on at reset.
 */
using UnityEngine;

public class door : MonoBehaviour
{
  public GameObject ronces;
  public static door instance;

  public void hit_root()
  {
    ronces.SetActive(false);
  }

  public void reset()
  {
    ronces.SetActive(true);
  }
}
