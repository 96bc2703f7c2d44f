using UnityEngine;

public class DONTDESTROY : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Must be a root object; it then survives later scene loads.
		DontDestroyOnLoad (this.gameObject);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
