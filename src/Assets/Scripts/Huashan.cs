/*
 * Runs one training attempt for a technique, gated in this order: WulinGold of at least 5,
 * WLJinkuang of at least 1, the level under HSQianzhiKey reaching HSqianzhiLevel, and StudyPoint
 * covering HSexpNeed. Only when all of these pass does it add one to the level under HSXuexiWGKey,
 * deduct HSexpNeed points and 5 gold, and refresh the gold label on the object named WulinGold.
 * Each outcome goes to the HSWugongNotice text, and every value is read fresh from PlayerPrefs on
 * each call.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class Huashan : MonoBehaviour
{
    int leveli;
    int tempStudypoint;
    int tempgold;
    int tempkuang;
    public int HSexpNeed;
    public int HSqianzhiLevel;

    public string HSQianzhiKey;
    public string HSXuexiWG;
    public string HSQianzhi;
    public string HSXuexiWGKey;

    public void HSwugong()
    {

        tempStudypoint = PlayerPrefs.GetInt("StudyPoint");
        tempkuang = PlayerPrefs.GetInt("WLJinkuang");
        // leveli first holds the prerequisite level, and is later overwritten with the trained
        // technique's level.
        leveli = PlayerPrefs.GetInt(HSQianzhiKey);
        tempgold = PlayerPrefs.GetInt("WulinGold");

        if (tempgold >= 5)
        {

            if (tempkuang >= 1)
            {

                if (leveli < HSqianzhiLevel)
                {

                    GameObject.Find("HSWugongNotice").GetComponent<Text>().text = "!!你的" + HSQianzhi + "还未到<color=red>" + HSqianzhiLevel + "级</color>，无法修炼" + HSXuexiWG + "!!";

                }
                else if (leveli >= HSqianzhiLevel)
                {

                    if (tempStudypoint >= HSexpNeed)
                    {

                        // The stored level is read before it is incremented. For example, a stored
                        // 3 becomes 4, and the notice shows 4.
                        leveli = PlayerPrefs.GetInt(HSXuexiWGKey);
                        leveli = leveli + 1;
                        PlayerPrefs.SetInt(HSXuexiWGKey, leveli);

                        tempStudypoint = tempStudypoint - HSexpNeed;
                        PlayerPrefs.SetInt("StudyPoint", tempStudypoint);

                        GameObject.Find("HSWugongNotice").GetComponent<Text>().text = "你正在修炼<color=orange>" + HSXuexiWG + " </color>\n消耗" + HSexpNeed + "点经验\n" + HSXuexiWG + "等级:" + leveli;

                        // The 5 gold is deducted after the level and points are saved. For
                        // example, 12 gold becomes 7, and both PlayerPrefs and the label show 7.
                        tempgold -= 5;
                        PlayerPrefs.SetInt("WulinGold", tempgold);
                        GameObject.Find("WulinGold").GetComponent<Text>().text = "金钱：" + tempgold + "两";
                    }

                    else if (tempStudypoint < HSexpNeed)
                    {
                        GameObject.Find("HSWugongNotice").GetComponent<Text>().text = "!!!!!你的<color=red>经验不足" + HSexpNeed + "点</color>，无法修炼" + HSXuexiWG + "!!!!!!";
                    }
                }
            }
            else if (tempkuang < 1)
            {

                GameObject.Find("HSWugongNotice").GetComponent<Text>().text = "!!!!!你的<color=red>金矿不足1个</color>，华山武功，每次学习，至少需要5两银子和1个金矿";
            }
        }

        else if (tempgold < 5)
        {

            GameObject.Find("HSWugongNotice").GetComponent<Text>().text = "!!!!!你的<color=red>金钱不足5两</color>，华山武功，每次学习，至少需要5两银子和1个金矿";
        }
    }














}
