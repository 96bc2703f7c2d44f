/*
 * Runs one level's HUD and dialogs. Awake picks a countdown and a cash reward from the scene's
 * build index and logs a start event; Update counts the time down and opens the lose dialog when
 * it runs out; Dia_Success and Dia_Failed freeze time and log the outcome. Button handlers pause,
 * resume or leave through LoadTheLevel, which shows a loading bar while the next scene loads.
 * Time.timeScale is the shared switch: dialogs set it to 0, which also halts the countdown and
 * every Invoke timer, and each scene-leaving button sets it back to 1. GiveCash and ShowInfo work
 * through delayed Invoke calls on this component.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.Advertisements;


public class UIScript : MonoBehaviour
{
    public GameObject soundeffect;

    /// <summary>
    /// Cash added to the saved total on a win; Awake sets it per build index, and where Awake does
    /// not set it, it keeps the int default of 0.
    /// </summary>
    int score;
	/// <summary>
	/// Seconds left on the countdown; Update subtracts scaled frame time from it, so it holds still
	/// while Time.timeScale is 0.
	/// </summary>
	float levelTime;
	public Text levelTimeText;

	public GameObject btn_pause;
	public GameObject dia_pause;
    public GameObject dia_success;
	public GameObject dia_failed;
    public GameObject dia_cash;
    public GameObject dollarImage;
    public GameObject fadePanel;

    public GameObject infoDia;
    public Text cashText;
    /// <summary>
    /// Text on the first child of infoDia, looked up in Awake before any ShowInfo call writes to
    /// it.
    /// </summary>
    Text infoText;

    /// <summary>
    /// Cash earned in this scene only and shown by cashText; each DollarMethod adds 10 here and the
    /// same 10 to the saved total.
    /// </summary>
    int cashCounter;
    /// <summary>
    /// Amount each DollarMethod adds to the saved Cash; DollarMethod sets it to 10 every time.
    /// </summary>
    int howManyCash;
    /// <summary>
    /// Starting spot of the dollar image, captured in Awake so that DollarMethod can put the image
    /// back after each flight.
    /// </summary>
    Vector3 dollarPrePos;
    /// <summary>
    /// True while the dollar image is flying toward the cash dialog; GiveCash sets it and
    /// DollarMethod clears it.
    /// </summary>
    bool dollarCheck;

    /// <summary>
    /// Handle of the scene load started by LoadLevelWithRealProgressBar, polled each frame for its
    /// progress.
    /// </summary>
    AsyncOperation ao;

    public GameObject loadingScreenBG;
    public Image fillImage;

    /// <summary>
    /// Set in the Inspector but replaced in Start by a lookup by name; the dialogs hide it and
    /// Btn_Resume shows it again.
    /// </summary>
    public GameObject HudSystemAM;

    void Awake()
	{
        cashCounter = 0;
        howManyCash = 0;

        // Hidden at start; only LoadTheLevel turns the loading screen on.
        loadingScreenBG.SetActive(false);

        dollarImage.SetActive(false);
        dollarCheck = false;
        dollarPrePos = dollarImage.transform.position;
        // This must run before the level chain below, because every branch calls ShowInfo, which
        // writes to infoText.
        infoText = infoDia.transform.GetChild(0).GetComponent<Text>();
        // Each build index from 4 to 43 gets its own countdown in seconds, its cash reward, and a
        // briefing with how long the briefing stays up. For example, index 4 gives 90 seconds, 100
        // cash and an 8.5 second message.
        if (SceneManager.GetActiveScene().buildIndex == 4)
        {
            levelTime = 90;
            score = 100;
            ShowInfo("Enemy has kidnaped our secret agent. Your mission is to kill the Enemies and search for the Hostage.", 8.5f);
        }
        else if (SceneManager.GetActiveScene().buildIndex == 5)
        {
            levelTime = 100;
            score = 130;
            ShowInfo("Shoot Enemies with your selected Gun.", 3.5f);
        }
        else if (SceneManager.GetActiveScene().buildIndex == 6)
        {
            levelTime = 120;
            score = 150;
            ShowInfo("Finally its time to rescue the Hostage. Go to basement and kill all enemies and rescue the girl.", 7.0f);
        }
        else if (SceneManager.GetActiveScene().buildIndex == 7)
        {
            levelTime = 100;
            score = 200;
            ShowInfo("Its time to find more hostage. and shoot enemies.", 5.0f);
        }
        else if (SceneManager.GetActiveScene().buildIndex == 8)
        {
            levelTime = 60;
            score = 200;
            ShowInfo("Kill all enemies.", 3.0f);
        }
        else if (SceneManager.GetActiveScene().buildIndex == 9)
        {
            levelTime = 110;
            score = 200;
            ShowInfo("Rescue the girl.", 3.0f);
        }
        else if (SceneManager.GetActiveScene().buildIndex == 10)
        {
            levelTime = 120;
            score = 200;
            ShowInfo("Shoot all enemies.", 3.0f);
        }
        else if (SceneManager.GetActiveScene().buildIndex == 11)
        {
            levelTime = 120;
            score = 250;
            ShowInfo("Its time to take perfect shots. Find and hunt enemies.", 4.0f);
        }
        else if (SceneManager.GetActiveScene().buildIndex == 12)
        {
            levelTime = 200;
            score = 250;
            ShowInfo("A wave of Enemy is gethered. Shoot them all.", 3.5f);
            Debug.Log("Story 2 starts here");
        }
        else if (SceneManager.GetActiveScene().buildIndex == 13)
        {
            levelTime = 200;
            score = 250;
            ShowInfo("A wave of Enemy is gethered. Shoot them all.", 3.5f);
            Debug.Log("Story 2 starts here");
        }
        else if (SceneManager.GetActiveScene().buildIndex == 14)
        {
            levelTime = 200;
            score = 250;
            ShowInfo("Enter the building by shooting all enemies.", 3.5f);
            Debug.Log("Story 2 starts here");
        }
        else if (SceneManager.GetActiveScene().buildIndex == 15)
        {
            levelTime = 80;
            score = 250;
            ShowInfo("A Enemy is on main sniping position. Kill him and all others.", 4.5f);
            Debug.Log("Story 2 starts here");
        }
        else if (SceneManager.GetActiveScene().buildIndex == 16)
        {
            levelTime = 200;
            score = 300;
            ShowInfo("Explore the enemies building and kill all the Enemies shown in map", 5.5f);
        }
        else if (SceneManager.GetActiveScene().buildIndex == 17)
        {
            levelTime = 200;
            score = 350;
            ShowInfo("Clear the Second part of the building by shooting all enemies.", 5.0f);
        }
        else if (SceneManager.GetActiveScene().buildIndex == 18)
        {
            levelTime = 200;
            score = 350;
            ShowInfo("Use explosive barrels to Kill the Enemies.", 3.5f);
        }
        else if (SceneManager.GetActiveScene().buildIndex == 19)
        {
            levelTime = 200;
            score = 350;
            ShowInfo("Shoot them all", 3.5f);
        }
        else if (SceneManager.GetActiveScene().buildIndex == 20)
        {
            levelTime = 200;
            score = 350;
            ShowInfo("A wave of Enemy is gethered. Shoot them all.", 3.5f);
        }
        else if(SceneManager.GetActiveScene().buildIndex == 21)
        {
            // Indices 21 to 23 set only the time, so score keeps its default of 0 and a win there
            // adds nothing to Cash.
            levelTime = 300;
            ShowInfo("Pulton of Enemy is gathered. Show your skills to kill them", 4.5f);
        }
        else if (SceneManager.GetActiveScene().buildIndex == 22)
        {
            levelTime = 300;
            ShowInfo("Clear the Building.", 3.5f);
        }
        else if (SceneManager.GetActiveScene().buildIndex == 23)
        {
            levelTime = 300;
            ShowInfo("There is bomb. Go and Difuse the Bomb before it explodes.", 4.5f);
        }
        else if (SceneManager.GetActiveScene().buildIndex == 24)
        {
            levelTime = 200;
            score = 250;
            ShowInfo("Enemy has kidnaped civilian. They went on a ship. Kill them all", 5.5f);
        }
        else if (SceneManager.GetActiveScene().buildIndex == 25)
        {
            levelTime = 200;
            score = 250;
            ShowInfo("Kill all enemies. Find key and rescue the girl", 4.5f);
        }
        else if (SceneManager.GetActiveScene().buildIndex == 26)
        {
            levelTime = 80;
            score = 250;
            ShowInfo("Eliminate all enemies.", 4.5f);
        }
        else if (SceneManager.GetActiveScene().buildIndex == 27)
        {
            levelTime = 200;
            score = 300;
            ShowInfo("Follow the map, explore the ship find and target all enemies.", 5.5f);
        }
        else if (SceneManager.GetActiveScene().buildIndex == 28)
        {
            levelTime = 100;
            score = 350;
            ShowInfo("Find key and rescue the Girl.", 5.0f);
        }
        else if (SceneManager.GetActiveScene().buildIndex == 29)
        {
            levelTime = 200;
            score = 350;
            ShowInfo("Use you shooting skills to Kill the Enemies.", 3.5f);
        }
        else if (SceneManager.GetActiveScene().buildIndex == 30)
        {
            levelTime = 200;
            score = 350;
            ShowInfo("Shoot them all", 3.5f);
        }
        else if (SceneManager.GetActiveScene().buildIndex == 31)
        {
            levelTime = 200;
            score = 350;
            ShowInfo("A bunch of enemies are hurdled around you, kill them", 3.5f);
        }
        else if (SceneManager.GetActiveScene().buildIndex == 32)
        {
            levelTime = 200;
            score = 500;
            ShowInfo("Crowd of Enemy is gathered. Show your skills to kill them", 4.5f);
        }
        else if (SceneManager.GetActiveScene().buildIndex == 33)
        {
            levelTime = 300;
            score = 500;
            ShowInfo("Rescue the Girl.", 3.5f);
        }
        else if (SceneManager.GetActiveScene().buildIndex == 34)
        {
            levelTime = 100;
            score = 320;
            ShowInfo("You are in Enemy Tank Base. Kill all enemies.", 4.5f);
        }
        else if (SceneManager.GetActiveScene().buildIndex == 35)
        {
            levelTime = 100;
            score = 250;
            ShowInfo("Kill all enemies and Find their Tank to Destroy.", 5.5f);
        }
        else if (SceneManager.GetActiveScene().buildIndex == 36)
        {
            levelTime = 150;
            score = 250;
            ShowInfo("Kill all enemies. Find key and rescue the girl", 4.5f);
        }
        else if (SceneManager.GetActiveScene().buildIndex == 37)
        {
            levelTime = 80;
            score = 250;
            ShowInfo("Eliminate all enemies. Then find and Destroy all the Tanks.", 4.5f);
        }
        else if (SceneManager.GetActiveScene().buildIndex == 38)
        {
            levelTime = 200;
            score = 300;
            ShowInfo("Follow the map, explore the enemy base find and target all enemies. Then rescue the Hostage.", 5.5f);
        }
        else if (SceneManager.GetActiveScene().buildIndex == 39)
        {
            levelTime = 100;
            score = 100;
            ShowInfo("Eliminate all enemies.", 5.0f);
        }
        else if (SceneManager.GetActiveScene().buildIndex == 40)
        {
            levelTime = 150;
            score = 350;
            ShowInfo("Use you shooting skills to Kill the Enemies and rescue the Girl.", 3.5f);
        }
        else if (SceneManager.GetActiveScene().buildIndex == 41)
        {
            levelTime = 150;
            score = 350;
            ShowInfo("Destroy tanks and Kill your Enemies.", 3.5f);
        }
        else if (SceneManager.GetActiveScene().buildIndex == 42)
        {
            levelTime = 150;
            score = 350;
            ShowInfo("A bunch of enemies are hurdled around you, kill them", 3.5f);
        }
        else if (SceneManager.GetActiveScene().buildIndex == 43)
        {
            levelTime = 150;
            score = 500;
            ShowInfo("Crowd of Enemy is gathered. Show your skills to kill them and rescue the Girl.", 4.5f);
        }
        else
        {
            // Any other index, including 0 to 3 and anything above 43, gets 150 seconds and 500
            // cash.
            score = 500; levelTime = 150; ShowInfo("Clear all Area from enemies", 3.0f);
        }

        // The level number in the event is the build index minus 3, and each block of ten indices
        // is one story: 4 to 13 is Story_01, 14 to 23 Story_02, 24 to 33 Story_03 and 34 to 43
        // Story_04. For example, index 15 logs Story_02 with level 12. Indices up to 3 or above 43
        // log nothing.
        if (SceneManager.GetActiveScene().buildIndex > 3)
        {
            if(SceneManager.GetActiveScene().buildIndex <= 13)
                GoogleGameAnalyticsAM.LogProgressionEvent(
                  GameAnalyticsSDK.GAProgressionStatus.Start,
                  "World_01",
                  "Story_01",
                  "Current Level is  " + (SceneManager.GetActiveScene().buildIndex - 3));
            else if (SceneManager.GetActiveScene().buildIndex <= 23)
                GoogleGameAnalyticsAM.LogProgressionEvent(
                  GameAnalyticsSDK.GAProgressionStatus.Start,
                  "World_01",
                  "Story_02",
                  "Current Level is  " + (SceneManager.GetActiveScene().buildIndex - 3));
            else if (SceneManager.GetActiveScene().buildIndex <= 33)
                GoogleGameAnalyticsAM.LogProgressionEvent(
                  GameAnalyticsSDK.GAProgressionStatus.Start,
                  "World_01",
                  "Story_03",
                  "Current Level is  " + (SceneManager.GetActiveScene().buildIndex - 3));
            else if (SceneManager.GetActiveScene().buildIndex <= 43)
                GoogleGameAnalyticsAM.LogProgressionEvent(
                  GameAnalyticsSDK.GAProgressionStatus.Start,
                  "World_01",
                  "Story_04",
                  "Current Level is  " + (SceneManager.GetActiveScene().buildIndex - 3));
        }
    }
    void Start () 
	{
		// Time.timeScale is global and keeps its value across scene loads, so a level entered
		// after a frozen dialog starts at normal speed here.
		Time.timeScale = 1;

        // This overrides the Inspector value. An active object named HudSystem must exist when
        // Start runs, because Find returns null otherwise and the .gameObject access would throw.
        HudSystemAM = GameObject.Find("HudSystem").gameObject;
    }
    void Update () 
	{

        // The Android back key closes the pause dialog as Resume does; on a win or lose dialog it
        // does nothing, so time stays frozen.
        if (Input.GetKeyDown(KeyCode.Escape) && dia_pause.activeSelf)
            Btn_Resume();
        
        // Time.deltaTime is 0 while Time.timeScale is 0, so pausing and the result dialogs stop
        // the countdown.
        levelTime -= Time.deltaTime;
		// Once the time is below 1 it stays there, so the open lose dialog keeps Dia_Failed from
		// running again each frame.
		if (levelTime < 1 && !dia_failed.activeSelf)
			Dia_Failed ();

        // The cast truncates, so 89.7 seconds shows as 89, and once the time drops below 1 the
        // label reads 0.
        levelTimeText.text = ((int)levelTime).ToString ();

        // Slerp gets t = Time.deltaTime * 1.5, about 0.025 at 60 frames per second, and starts
        // from the current position each frame. The image therefore keeps easing toward the first
        // child of dia_cash with no fixed arrival time.
        if(dollarCheck)
        {
            dollarImage.transform.position = Vector3.Slerp(dollarImage.transform.position, dia_cash.transform.GetChild(0).transform.position, Time.deltaTime * 1.5f);
        }

        // Redrawn every frame, so a change DollarMethod makes to cashCounter shows on the next
        // frame.
        cashText.text = cashCounter.ToString();
	}

    public void ShowFadePanel()
    {
        // This only turns the panel on; nothing in this class turns it off.
        fadePanel.SetActive(true);
    }



	public void Dia_Success()
	{
        // Dia_Failed and Dia_Paused hide the HUD the same way, and Btn_Resume is the only method
        // here that shows it again.
        HudSystemAM.SetActive(false);
        // LockLevels holds the highest level number won (build index minus 3) and only ever grows.
        // For example, winning index 10 with 5 stored saves 7, and winning index 6 afterwards
        // leaves 7 in place. GetInt returns 0 when the key is missing.
        if (PlayerPrefs.GetInt("LockLevels") < SceneManager.GetActiveScene().buildIndex - 3)
        {
            PlayerPrefs.SetInt("LockLevels", SceneManager.GetActiveScene().buildIndex - 3);
        }
        btn_pause.SetActive(false);

        dia_success.SetActive (true);
        // Adds this level's score to the saved Cash total; cashCounter is not touched here.
        PlayerPrefs.SetInt("Cash", PlayerPrefs.GetInt("Cash") + score);
        if (SceneManager.GetActiveScene().buildIndex > 3)
        {
            // Uses the same story ranges and level numbering as the start event in Awake, with the
            // Complete status.
            if (SceneManager.GetActiveScene().buildIndex <= 13)
                GoogleGameAnalyticsAM.LogProgressionEvent(
                  GameAnalyticsSDK.GAProgressionStatus.Complete,
                  "World_01",
                  "Story_01",
                  "Current Level is  " + (SceneManager.GetActiveScene().buildIndex - 3));
            else if (SceneManager.GetActiveScene().buildIndex <= 23)
                GoogleGameAnalyticsAM.LogProgressionEvent(
                  GameAnalyticsSDK.GAProgressionStatus.Complete,
                  "World_01",
                  "Story_02",
                  "Current Level is  " + (SceneManager.GetActiveScene().buildIndex - 3));
            else if (SceneManager.GetActiveScene().buildIndex <= 33)
                GoogleGameAnalyticsAM.LogProgressionEvent(
                  GameAnalyticsSDK.GAProgressionStatus.Complete,
                  "World_01",
                  "Story_03",
                  "Current Level is  " + (SceneManager.GetActiveScene().buildIndex - 3));
            else if (SceneManager.GetActiveScene().buildIndex <= 43)
                GoogleGameAnalyticsAM.LogProgressionEvent(
                  GameAnalyticsSDK.GAProgressionStatus.Complete,
                  "World_01",
                  "Story_04",
                  "Current Level is  " + (SceneManager.GetActiveScene().buildIndex - 3));
        }
            // Freezing time also stops the countdown in Update, so the lose dialog cannot open
            // after a win, and pending Invoke timers such as HideInfoDia wait until time resumes.
            Time.timeScale = 0;

        

    }

	public void Dia_Failed()
	{
        // Update calls this only while the lose dialog is closed; unlike Dia_Success, it saves no
        // progress and no cash.
        HudSystemAM.SetActive(false);
        dia_failed.SetActive (true);

        if (SceneManager.GetActiveScene().buildIndex > 3)
        {
            // Logs Fail with the same story ranges and level number as Awake.
            if (SceneManager.GetActiveScene().buildIndex <= 13)
                GoogleGameAnalyticsAM.LogProgressionEvent(
                  GameAnalyticsSDK.GAProgressionStatus.Fail,
                  "World_01",
                  "Story_01",
                  "Current Level is  " + (SceneManager.GetActiveScene().buildIndex - 3));
            else if (SceneManager.GetActiveScene().buildIndex <= 23)
                GoogleGameAnalyticsAM.LogProgressionEvent(
                  GameAnalyticsSDK.GAProgressionStatus.Fail,
                  "World_01",
                  "Story_02",
                  "Current Level is  " + (SceneManager.GetActiveScene().buildIndex - 3));
            else if (SceneManager.GetActiveScene().buildIndex <= 33)
                GoogleGameAnalyticsAM.LogProgressionEvent(
                  GameAnalyticsSDK.GAProgressionStatus.Fail,
                  "World_01",
                  "Story_03",
                  "Current Level is  " + (SceneManager.GetActiveScene().buildIndex - 3));
            else if (SceneManager.GetActiveScene().buildIndex <= 43)
                GoogleGameAnalyticsAM.LogProgressionEvent(
                  GameAnalyticsSDK.GAProgressionStatus.Fail,
                  "World_01",
                  "Story_04",
                  "Current Level is  " + (SceneManager.GetActiveScene().buildIndex - 3));
        }
            // Freezes the scene behind the lose dialog; leaving it goes through one of the
            // scene-loading buttons, which set time back to 1.
            Time.timeScale = 0;
	}

	public void Dia_Paused()
	{
        HudSystemAM.SetActive(false);
        // Freezing time stops the countdown while paused; Btn_Resume, or the back key in Update,
        // undoes each step here.
        Time.timeScale = 0;
		dia_pause.SetActive (true);
	}

	public void Btn_MainMenu()
	{
        // Each of the four scene-leaving buttons calls the ad first, then restores time, then
        // loads build index 2, whatever the current scene is.
        AdManagerNew.VideoAds();
        // Time is restored before loading because the time scale carries over into the next scene.
        Time.timeScale = 1;
        LoadTheLevel(2);
    }

	public void Btn_Paused()
	{
		Dia_Paused ();
	}

	public void Btn_Restart()
	{
        // Loads build index 2, the same target as Btn_MainMenu.
        AdManagerNew.VideoAds();
        Time.timeScale = 1;
        LoadTheLevel(2);
	}


	public void Btn_Resume()
	{
        // Reverses Dia_Paused step by step: it shows the HUD, restarts time and with it the
        // countdown, and closes the pause dialog.
        HudSystemAM.SetActive(true);
        Time.timeScale = 1;
		dia_pause.SetActive (false);
	}

    public void Btn_Next()
    {
        // Loads build index 2, the same target as Btn_MainMenu.
        AdManagerNew.VideoAds();
        Time.timeScale = 1;
        LoadTheLevel(2);
    }

    public void BtnOk()
    {
        // This only restarts time; it opens or closes no dialog.
        Time.timeScale = 1;
    }

	//######  new loading screen functions

	public void BtnLevels()

	{

        AdManagerNew.VideoAds();
        Time.timeScale = 1;
        LoadTheLevel(2);

	}
	/// <summary>
	/// Shows the loading screen and then loads that scene in the background, so the bar can move
	/// while it loads.
	/// </summary>
	public void LoadTheLevel(int sceneIndex)

	{

		loadingScreenBG.gameObject.SetActive(true);

		fillImage.gameObject.SetActive(true);

		// The coroutine waits with yield return null, which resumes on the next frame rather than
		// after scaled time, so the bar would keep updating even at time scale 0.
		StartCoroutine (LoadLevelWithRealProgressBar (sceneIndex));

	}


	IEnumerator LoadLevelWithRealProgressBar(int sceneIndex)

	{
        // The handle is stored in ao. With allowSceneActivation true, the new scene replaces this
        // one as soon as it has loaded, which ends the loop along with this object.
        ao = SceneManager.LoadSceneAsync(sceneIndex);
		ao.allowSceneActivation = true;

		while (!ao.isDone) {

			// Unity reports load progress from 0 to 0.9 and keeps the rest for activation, so the
			// bar fills only that far; for example, progress 0.45 fills 45 percent.
			fillImage.fillAmount = ao.progress;

			// This is an exact float match: only when progress reads exactly 0.9f is the bar drawn
			// full for that frame.
			if (ao.progress == 0.9f) {

				fillImage.fillAmount = 1f;

			}

			yield return null;

		}

	}




    public void GiveCash()
    {
        // Shows the dollar image and starts its flight in Update; the reward comes two seconds of
        // scaled time later, in DollarMethod. Each call schedules its own DollarMethod, so two
        // calls within two seconds add 20.
        dollarImage.gameObject.SetActive(true);
        dollarCheck = true;
        Invoke("DollarMethod", 2.0f);
    }

    void DollarMethod()
    {
        // Ends one dollar flight: it adds 10 to this scene's counter and 10 to the saved Cash,
        // then stops the movement and returns the image, hidden, to its Awake position.
        cashCounter += 10;
        howManyCash = 10;

        PlayerPrefs.SetInt("Cash", PlayerPrefs.GetInt("Cash") + howManyCash);
        dollarCheck = false;
        dollarImage.transform.position = dollarPrePos;
        dollarImage.gameObject.SetActive(false);
    }


    public void ShowInfo(string text, float time)
    {
        infoText.text = text;
        infoDia.SetActive(true);
        // Each call schedules its own HideInfoDia, so an earlier pending timer can hide a newer
        // message. For example, a 3 second message followed one second later by another hides the
        // second one after two seconds.
        Invoke("HideInfoDia", time);
    }

    void HideInfoDia()
    {
        infoDia.SetActive(false);
    }

    public void soundeffectFun()
    {
        // Random.Range with int arguments excludes the upper bound, so this picks 0 to 10; the
        // object named SoundEffects needs at least 11 children, each with an AudioSource.
        int randomNumber = Random.Range(0, 11);
        print(randomNumber);
        GameObject.Find("SoundEffects").gameObject.transform.GetChild(randomNumber).gameObject.GetComponent<AudioSource>().Play();
       
    }

}
