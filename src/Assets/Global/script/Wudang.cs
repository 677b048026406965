/*
 * Trains martial arts by spending a shared StudyPoint pool saved in PlayerPrefs. Each skill needs
 * a prerequisite skill at a minimum level: Taijiquan needs TaizuCQ at 10, Shiduanjin needs
 * Taijiquan at 10, Taijijian needs Shiduanjin at 20, and Shentongqi needs Taijijian at 30, so they
 * unlock as a chain. Huolongwugong runs the same steps, but takes its keys, level, cost and
 * display names from inspector fields. Every outcome writes a message into the WDWugongNotice
 * Text.
 */
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Wudang : MonoBehaviour
{
    /// <summary>
    /// A reused scratch value: it holds the prerequisite level first, then the level of the skill
    /// being trained.
    /// </summary>
    private int leveli;
    private int tempStudypoint;

    /// <summary>
    /// Inspector settings for Huolongwugong. HLQianzhiKey and HLqianzhiLevel gate training,
    /// HLXuexiWGKey is the level that is raised, and HLexpNeed is the number of points spent. The
    /// two name strings appear only in messages.
    /// </summary>
    public int HLexpNeed;
    public int HLqianzhiLevel;
    public string HLQianzhiKey;
    public string HLXuexiWG;
    public string HLQianzhi;
    public string HLXuexiWGKey;

    public void Taijiquan()
    {
        tempStudypoint = PlayerPrefs.GetInt("StudyPoint");
        leveli = PlayerPrefs.GetInt("TaizuCQ");
        // An unsaved key reads as 0, so a fresh save stops here until TaizuCQ reaches 10.
        if (leveli < 10)
        {
            GameObject.Find("WDWugongNotice").GetComponent<Text>().text = "!!你的太祖长拳还未到<color=red>10级</color>，无法修炼太极拳!!";
        }

        if (leveli >= 10)
        {
            // On success both the new level and the reduced pool are saved before returning; for
            // example, 5 points with Taijiquan at 3 become 4 points and level 4.
            if (tempStudypoint >= 1)
            {
                leveli = PlayerPrefs.GetInt("Taijiquan");
                leveli += 1;
                PlayerPrefs.SetInt("Taijiquan", leveli);
                tempStudypoint = tempStudypoint - 1;
                PlayerPrefs.SetInt("StudyPoint", tempStudypoint);
                GameObject.Find("WDWugongNotice").GetComponent<Text>().text = "你正在修炼<color=orange>太极拳</color>\n消耗1点经验\n太极拳等级：" + leveli;
                // The return stops the shortfall check below from testing the already reduced
                // pool. Without it, a call starting with exactly 1 point would drop to 0 and
                // overwrite the success message.
                return;
            }
            if (tempStudypoint < 1)
            {
                GameObject.Find("WDWugongNotice").GetComponent<Text>().text = "!!!!!你的<color=red>经验不足1点</color>，无法修炼太极拳!!!!!!";
            }
        }
    }
    public void Shiduanjin()
    {
        tempStudypoint = PlayerPrefs.GetInt("StudyPoint");
        leveli = PlayerPrefs.GetInt("Taijiquan");
        if (leveli < 10)
        {
            GameObject.Find("WDWugongNotice").GetComponent<Text>().text = "!!你的太极拳还未到<color=red>10级</color>，无法修炼十段锦!!";
        }

        if (leveli >= 10)
        {
            if (tempStudypoint >= 10)
            {
                leveli = PlayerPrefs.GetInt("Shiduanjin");
                leveli += 1;
                PlayerPrefs.SetInt("Shiduanjin", leveli);
                tempStudypoint = tempStudypoint - 10;
                PlayerPrefs.SetInt("StudyPoint", tempStudypoint);
                GameObject.Find("WDWugongNotice").GetComponent<Text>().text = "你正在修炼<color=orange>十段锦</color>\n消耗10点经验\n十段锦等级：" + leveli;
                return;
            }
            if (tempStudypoint < 10)
            {
                GameObject.Find("WDWugongNotice").GetComponent<Text>().text = "!!!!!你的<color=red>经验不足10点</color>，无法修炼十段锦!!!!!!";
            }
        }
    }
    public void Taijijian()
    {
        tempStudypoint = PlayerPrefs.GetInt("StudyPoint");
        leveli = PlayerPrefs.GetInt("Shiduanjin");
        if (leveli < 20)
        {
            GameObject.Find("WDWugongNotice").GetComponent<Text>().text = "!!你的十段锦还未到<color=red>20级</color>，无法修炼太极剑!!";
        }

        if (leveli >= 20)
        {
            // Costs grow along the chain: 1, 10, 80 and 1000 points per level.
            if (tempStudypoint >= 80)
            {
                leveli = PlayerPrefs.GetInt("Taijijian");
                leveli += 1;
                PlayerPrefs.SetInt("Taijijian", leveli);
                tempStudypoint = tempStudypoint - 80;
                PlayerPrefs.SetInt("StudyPoint", tempStudypoint);
                GameObject.Find("WDWugongNotice").GetComponent<Text>().text = "你正在修炼<color=orange>太极剑</color>\n消耗80点经验\n太极剑等级：" + leveli;
                return;
            }
            if (tempStudypoint < 80)
            {
                GameObject.Find("WDWugongNotice").GetComponent<Text>().text = "!!!!!你的<color=red>经验不足80点</color>，无法修炼太极剑!!!!!!";
            }
        }
    }

    public void Shentongqi()
    {
        tempStudypoint = PlayerPrefs.GetInt("StudyPoint");
        leveli = PlayerPrefs.GetInt("Taijijian");
        if (leveli < 30)
        {
            GameObject.Find("WDWugongNotice").GetComponent<Text>().text = "!!你的太极剑还未到<color=red>30级</color>，无法修炼绝技：参同契!!";
        }

        if (leveli >= 30)
        {
            if (tempStudypoint >= 1000)
            {
                leveli = PlayerPrefs.GetInt("Shentongqi");
                leveli += 1;
                PlayerPrefs.SetInt("Shentongqi", leveli);
                tempStudypoint = tempStudypoint - 1000;
                PlayerPrefs.SetInt("StudyPoint", tempStudypoint);
                GameObject.Find("WDWugongNotice").GetComponent<Text>().text = "你正在修炼<color=orange>绝技：参同契</color>\n消耗1000点经验\n绝技：参同契等级" + leveli;
                return;
            }
            if (tempStudypoint < 1000)
            {
                GameObject.Find("WDWugongNotice").GetComponent<Text>().text = "!!!!!你的<color=red>经验不足1000点</color>，无法修炼绝技：参同契!!!!!!";
            }
        }
    }

    public void testhuolong(int yyy)
    {

    }

    public void Huolongwugong()
    {
        tempStudypoint = PlayerPrefs.GetInt("StudyPoint");
        leveli = PlayerPrefs.GetInt(HLQianzhiKey);
        if (leveli < HLqianzhiLevel)
        {
            GameObject.Find("WDWugongNotice").GetComponent<Text>().text = "!!你的" + HLQianzhi + "还未到<color=red>" + HLqianzhiLevel + "级</color>，无法修炼" + HLXuexiWG + "!!";
        }

        // When the prerequisite fails, nothing is written to PlayerPrefs and only the prerequisite
        // message is shown.
        if (leveli >= HLqianzhiLevel)
        {
            // With HLexpNeed at 0, any pool passes this test and stays unchanged while the level
            // still rises.
            if (tempStudypoint >= HLexpNeed)
            {
                leveli = PlayerPrefs.GetInt(HLXuexiWGKey);
                leveli += 1;
                PlayerPrefs.SetInt(HLXuexiWGKey, leveli);
                tempStudypoint = tempStudypoint - HLexpNeed;
                PlayerPrefs.SetInt("StudyPoint", tempStudypoint);
                GameObject.Find("WDWugongNotice").GetComponent<Text>().text = "你正在修炼<color=orange>" + HLXuexiWG + " </color>\n消耗" + HLexpNeed + "点经验\n" + HLXuexiWG + "等级:" + leveli;
                return;
            }
            if (tempStudypoint < HLexpNeed)
            {
                GameObject.Find("WDWugongNotice").GetComponent<Text>().text = "!!!!!你的<color=red>经验不足" + HLexpNeed + "点</color>，无法修炼" + HLXuexiWG + "!!!!!!";
            }
        }
    }
}
