/*
 * On first launch, writes starting save values to PlayerPrefs, targets the "game" scene and waits
 * four seconds; later launches wait 1.5 seconds and may show an ad. Both paths end by loading the
 * scene named in gamedata.nextloadscene.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class loading : MonoBehaviour {

    IEnumerator Start()
    {
        if (PlayerPrefs.GetInt("firstload") != 1)
        {

            PlayerPrefs.SetInt("money", 0);
            PlayerPrefs.SetInt("gold", 0);
            PlayerPrefs.SetInt("currentmission", 1);
            PlayerPrefs.SetInt("car_2_owned", 1);
            PlayerPrefs.SetInt("car_2_wheel", 1);
            PlayerPrefs.SetString("car_2_color", "carred");
            PlayerPrefs.SetInt("carselected", 0);
            // Once firstload is 1, later launches take the else branch and keep their saved
            // values.
            PlayerPrefs.SetInt("firstload", 1);
            PlayerPrefs.SetInt("missionscompleted", 1);
            PlayerPrefs.SetInt("shownextad", 2);
            PlayerPrefs.SetInt("weatherstartTime", 59);
            PlayerPrefs.SetInt("weathermoonPhaseChangeTime", 0);

            PlayerPrefs.SetString("lastloadedlevel", "game");
            PlayerPrefs.SetInt("lastmissiontype", 1);
            PlayerPrefs.SetInt("LU_game", 1);

            gamedata.nextloadscene = "game";
            garage.carid = 18;

            PlayerPrefs.SetString("car_18_color", "carred");
            gamedata.LoadData();

            yield return new WaitForSeconds(4.0f);
        }
        else
        {
            yield return new WaitForSeconds(1.5f);
            // An ad needs all three conditions: no skip request, a next scene other than "shop",
            // and ads not removed.
            if (PlayerPrefs.GetInt("dontshowadnow") != 1 &&
                gamedata.nextloadscene != "shop" && PlayerPrefs.GetInt("adsremoved") != 1)
            {

                GoogleAnalytics.Client.SendEventHit("Advertising", "ads", "ads", 10);
                showad.showadvertising();
            }
            // Cleared on every later launch, so a skip request suppresses only one loading pass.
            PlayerPrefs.SetInt("dontshowadnow", 0);
        }
        Application.LoadLevel(gamedata.nextloadscene);

    }

    // Update is called once per frame
    void Update () {
	}
}
