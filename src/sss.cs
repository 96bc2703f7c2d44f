/*
 * Timed sequence that shows three after 1.5 seconds and one and two after 2 seconds, then loads
 * the next build index at 6 seconds. The time scale is set to 1 because Invoke counts scaled time.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class sss : MonoBehaviour {

    public GameObject one;
    public GameObject two;
    public GameObject three;

	void Start () {
        Invoke("ins2", 2.0f);
        Invoke("ins3", 1.5f);
        Invoke("ins", 6.0f);
        Time.timeScale = 1;
    }
	
	void Update () {
	
	}

    public void ins()
    {
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex + 1);
    }

    public void ins2()
    {
        one.SetActive(true);
        two.SetActive(true);
    }

    public void ins3()
    {
        three.SetActive(true);
    }
}
