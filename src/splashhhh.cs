using UnityEngine;

public class splashhhh : MonoBehaviour 
{
	// Use this for initialization
	void Start () 
	{
		// Invoke waits in scaled time, so a leftover zero timescale would never load the menu.
		Time.timeScale = 1;
		Invoke ("loadEyMenu", 3);
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
	void loadEyMenu()
	{
		Application.LoadLevel("Main Menu");
	}
}
