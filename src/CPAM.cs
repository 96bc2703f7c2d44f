using UnityEngine;

public class CPAM : MonoBehaviour 
{
	// Use this for initialization
	void Start () 
	{

	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}

	void OnTriggerEnter(Collider col)
	{
		// Only objects tagged Flesh are logged; other colliders entering are ignored.
		if(col.gameObject.tag == "Flesh")
			print ("player is in");
	}
}
