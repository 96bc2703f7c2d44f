/*
 * Shows each tutorial panel only on the first call of its method: each method reads its own
 * PlayerPrefs key, and while that key is 0 it stores 2 and activates the matching panel.
 */
using UnityEngine;

public class TutorialLevelSelection : MonoBehaviour {

	public GameObject showInapp, showStory, showLevels, showGun, showLevelInfo;

	// Use this for initialization
	void Start () {
		
	}



	public void ShowInappPanel(){

		// GetInt gives 0 for a key never set, so the first call passes; once 2 is stored, later
		// calls skip the panel.
		if (PlayerPrefs.GetInt ("ShowInappPanel") == 0) {
			PlayerPrefs.SetInt ("ShowInappPanel", 2);
			showInapp.SetActive (true);
		}
	}
	public void ShowLevelsPanel(){
		if (PlayerPrefs.GetInt ("ShowLevelsPanel") == 0) {
			PlayerPrefs.SetInt ("ShowLevelsPanel", 2);
			showLevels.SetActive (true);
		}
	}
	public void ShowStoryPanel(){
		if (PlayerPrefs.GetInt ("ShowStoryPanel") == 0) {
			PlayerPrefs.SetInt ("ShowStoryPanel", 2);
			showStory.SetActive (true);
		}
	}
	public void ShowGunsPanel(){
		if (PlayerPrefs.GetInt ("ShowGunsPanel") == 0) {
			PlayerPrefs.SetInt ("ShowGunsPanel", 2);
			showGun.SetActive (true);
		}
	}
	public void ShowLevelsInfo(){
		if (PlayerPrefs.GetInt ("ShowLevelsInfo") == 0) {
			PlayerPrefs.SetInt ("ShowLevelsInfo", 2);
			showLevelInfo.SetActive (true);
		}
	}
}
