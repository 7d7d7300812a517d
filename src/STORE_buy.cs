/*
 * Handles the shop's buy button for skins 1 to 8. For the skin in variables.currentSkin it sets
 * that skin's flag to 1, subtracts the skin's price from variables.money, saves both to
 * PlayerPrefs and plays the buy sound. The prices are 15, 30, 45, 75, 100, 115, 130 and 145, the
 * same thresholds STORE_skins uses to dim icons. The pressed flag lets each press buy only once:
 * BuyPress does nothing again until BuyRelease clears it.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class STORE_buy : MonoBehaviour
{
	// This script controls the buy button of the shop and the purchased skins.
	// By using the current skin number if sets the respective skin to 1 which marks
	// it as purchased. It also plays an audio when the respective skin is purchased.

	public bool pressed;
	/// <summary>
	/// Any Inspector value is replaced in Start by the AudioSource on the active scene object named
	/// BuyAudio.
	/// </summary>
	public AudioSource buyAudio;
	
	public void  Start (){
		pressed = false;
		// GameObject.Find returns null when no active object has this name, and GetComponent on
		// that null would throw, so BuyAudio must exist and be active when Start runs.
		buyAudio = GameObject.Find("BuyAudio").GetComponent<AudioSource>();
	}

    public void BuyPress()
    {
        // Skin 0 and any number outside 1 to 8 match no branch, so nothing is bought or spent.
        if (variables.currentSkin == 1)
        {
            if (!pressed)
            {
                variables.skin1 = 1;
                variables.money -= 15;

                // Both keys are saved at once so the stored flag and balance stay in step;
                // variables.Start reads these same keys back on the next launch.
                PlayerPrefs.SetInt("pa_save_skin1", variables.skin1);
                PlayerPrefs.SetInt("pa_save_money", variables.money);

                buyAudio.Play();
                // Example: a second BuyPress before release sees pressed as true, so 15 is spent
                // only once.
                pressed = true;
            }
        }
        else if (variables.currentSkin == 2)
        {
            if (!pressed)
            {
                variables.skin2 = 1;
                variables.money -= 30;

                PlayerPrefs.SetInt("pa_save_skin2", variables.skin2);
                PlayerPrefs.SetInt("pa_save_money", variables.money);

                buyAudio.Play();
                pressed = true;
            }
        }
        else if (variables.currentSkin == 3)
        {
            if (!pressed)
            {
                variables.skin3 = 1;
                variables.money -= 45;

                PlayerPrefs.SetInt("pa_save_skin3", variables.skin3);
                PlayerPrefs.SetInt("pa_save_money", variables.money);

                buyAudio.Play();
                pressed = true;
            }
        }
        else if (variables.currentSkin == 4)
        {
            if (!pressed)
            {
                variables.skin4 = 1;
                variables.money -= 75;

                PlayerPrefs.SetInt("pa_save_skin4", variables.skin4);
                PlayerPrefs.SetInt("pa_save_money", variables.money);

                buyAudio.Play();
                pressed = true;
            }
        }
        else if (variables.currentSkin == 5)
        {
            if (!pressed)
            {
                variables.skin5 = 1;
                variables.money -= 100;

                PlayerPrefs.SetInt("pa_save_skin5", variables.skin5);
                PlayerPrefs.SetInt("pa_save_money", variables.money);

                buyAudio.Play();
                pressed = true;
            }
        }
        else if (variables.currentSkin == 6)
        {
            if (!pressed)
            {
                variables.skin6 = 1;
                variables.money -= 115;

                PlayerPrefs.SetInt("pa_save_skin6", variables.skin6);
                PlayerPrefs.SetInt("pa_save_money", variables.money);

                buyAudio.Play();
                pressed = true;
            }
        }
        else if (variables.currentSkin == 7)
        {
            if (!pressed)
            {
                variables.skin7 = 1;
                variables.money -= 130;

                PlayerPrefs.SetInt("pa_save_skin7", variables.skin7);
                PlayerPrefs.SetInt("pa_save_money", variables.money);

                buyAudio.Play();
                pressed = true;
            }
        }
        else if (variables.currentSkin == 8)
        {
            if (!pressed)
            {
                variables.skin8 = 1;
                variables.money -= 145;

                PlayerPrefs.SetInt("pa_save_skin8", variables.skin8);
                PlayerPrefs.SetInt("pa_save_money", variables.money);

                buyAudio.Play();
                pressed = true;
            }
        }
    }

    /// <summary>
    /// Re-arms BuyPress for the next purchase.
    /// </summary>
    public void BuyRelease()
    {
        pressed = false;
    }
}
