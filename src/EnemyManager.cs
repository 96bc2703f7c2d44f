/*
 * Every frame it refreshes the list of objects tagged whatTag; about once a second it checks
 * whether none remain, then calls Dia_Success on the Canvas's UIScript.
 */
using UnityEngine;

public class EnemyManager : MonoBehaviour {
	public GameObject[] enemies;
	public string whatTag;
	float time;
	bool check;

	// Use this for initialization
	void Start () {
		time = 1;
		check = false;
	}
	
	// Update is called once per frame
	void Update () {
		enemies = GameObject.FindGameObjectsWithTag (whatTag);
		time = time - Time.deltaTime;
		if(time < 0.1 && check == false){
				time = 1;
			if(GameObject.FindGameObjectsWithTag (whatTag).Length < 1) {
				// Once check is true it never resets, so success is reported only once.
				check = true;
			GameObject.FindGameObjectWithTag("Canvas").GetComponent<UIScript>().Dia_Success();
			}
		}
	}
}
