/*
 * Handles the in-game buttons: restart, return to menu, pause, resume and quit. Pausing freezes
 * time and starts countAd, which shows the pause interstitial after half a real second unless
 * resume stops it first.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class ButtonControler : MonoBehaviour {

    public Animator PauseAnim;
    public Button pause;
    public Advertisement ads;
	void Start () {

        PlayerPrefs.SetInt("CFM",1); 
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    public void restartGAme()
    {
        // Time.timeScale outlives scene loads, so it is reset here in case the game was paused.
        Time.timeScale = 1;
        Application.LoadLevel(Application.loadedLevel);
    }

    public void MenuPage()
    {
        Time.timeScale = 1;
        Application.LoadLevel("MenuSystem");
    }

    public void PauseButton()
    {
        // countAd waits in real time, so it still finishes after timeScale becomes 0.
        StartCoroutine(countAd());
        pause.interactable = false;
        Time.timeScale = 0;
        PauseAnim.Play("pausecome");
       
    }

    public void REsumeBUtton()
    {
        // Resuming within 0.5 seconds cancels countAd, so no pause ad appears.
        StopAllCoroutines();
        pause.interactable = true;
        Time.timeScale = 1;
        PauseAnim.Play("pausego");
    }

    public void ExitButtonPause() {
        Application.Quit();
    }

    IEnumerator countAd()
    {
        float waitTime = Time.realtimeSinceStartup + 0.5f;
        while (Time.realtimeSinceStartup < waitTime)
        {
            yield return 0;
        }
        
        ads.AdShowPause();
   
    }
}
