/*
 * Handles one attempt to train a technique. It reads StudyPoint, the level stored under
 * GBQianzhiKey and the WLYinkuang count from PlayerPrefs, then checks them in a fixed order. If
 * every check passes, it raises the level stored under GBXuexiWGKey by one and subtracts GBexpNeed
 * from StudyPoint. The success summary, or the message for the first check that fails, is written
 * as rich text to the Text on the object named GBgongNotice.
 */
using UnityEngine;
using UnityEngine.UI;

public class GaiBang : MonoBehaviour
{
    /// <summary>
    /// Holds the prerequisite level at first, and is then overwritten with the trained technique's
    /// new level for the notice.
    /// </summary>
    int leveli;
    int tempStudypoint;
    int tempKuang;

    public int GBexpNeed;
    public int GBqianzhiLevel;

    public string GBQianzhiKey;
    public string GBXuexiWG;
    public string GBQianzhi;
    public string GBXuexiWGKey;

    public void GBwugong()
    {
        tempStudypoint = PlayerPrefs.GetInt("StudyPoint");
        leveli = PlayerPrefs.GetInt(GBQianzhiKey);
        tempKuang = PlayerPrefs.GetInt("WLYinkuang");
        // The ore check comes first, so a player with fewer than 2 WLYinkuang sees only that
        // message, even if the level and point checks would also fail.
        if (tempKuang >= 2)
        {
            if (leveli < GBqianzhiLevel)
            {

                GameObject.Find("GBgongNotice").GetComponent<Text>().text = "!!你的" + GBQianzhi + "还未到<color=red>" + GBqianzhiLevel + "级</color>，无法修炼" + GBXuexiWG + "!!";
 
            }
            else if (leveli >= GBqianzhiLevel)
            {

                if (tempStudypoint >= GBexpNeed)
                {

                    leveli = PlayerPrefs.GetInt(GBXuexiWGKey);
                    leveli = leveli + 1;
                    PlayerPrefs.SetInt(GBXuexiWGKey, leveli);

                    tempStudypoint = tempStudypoint - GBexpNeed;
                    PlayerPrefs.SetInt("StudyPoint", tempStudypoint);

                    GameObject.Find("GBgongNotice").GetComponent<Text>().text = "你正在修炼<color=orange>" + GBXuexiWG + " </color>\n消耗" + GBexpNeed + "点经验\n" + GBXuexiWG + "等级:" + leveli;

                }

                else if (tempStudypoint < GBexpNeed)
                {
  
                    GameObject.Find("GBgongNotice").GetComponent<Text>().text = "!!!!!你的<color=red>经验不足" + GBexpNeed + "点</color>，无法修炼" + GBXuexiWG + "!!!!!!";

                }

            }
        }
        else if (tempKuang < 2)
        {

            GameObject.Find("GBgongNotice").GetComponent<Text>().text = "!!!!!你的银矿石不足2个，学习丐帮武功，需要至少2个银矿";
        }

    }
           
}
