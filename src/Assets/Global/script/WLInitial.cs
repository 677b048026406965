/*
 * Resets four saved gold and bonus counters to zero and shows zero in the Gold Text.
 */
using UnityEngine;
using UnityEngine.UI;

public class WLInitial : MonoBehaviour
{
   
    public void intialGold()
    {
        PlayerPrefs.SetInt("CurrentGold", 0);
        PlayerPrefs.SetInt("FinalBonus", 0);
        PlayerPrefs.SetInt("YBRandom", 0);
        PlayerPrefs.SetInt("YBBBonus", 0);
        GameObject.Find("Gold").GetComponent<Text>().text = "盘缠：0两";
    }
}
