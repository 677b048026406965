/*
 * Performs one training attempt for a technique. If WLTiekuang is at least 1, the level under
 * QZQianzhiKey reaches QZqianzhiLevel and StudyPoint covers QZexpNeed, it raises the level under
 * QZXuexiWGKey by one. It also deducts QZexpNeed points and one WLTiekuang, saving all of these in
 * PlayerPrefs. The success summary, or the message for the first check that fails, is shown in the
 * QZWugongNotice text.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class Quanzhenjiao : MonoBehaviour
{
    int leveli;
    int tempStudypoint;
    int tempkuang;
    public int QZexpNeed;
    public int QZqianzhiLevel;

    public string QZQianzhiKey;
    public string QZXuexiWG;
    public string QZQianzhi;
    public string QZXuexiWGKey;

    public void QZwugong()
    {

        tempStudypoint = PlayerPrefs.GetInt("StudyPoint");
        leveli = PlayerPrefs.GetInt(QZQianzhiKey);
        tempkuang = PlayerPrefs.GetInt("WLTiekuang");

        // A failed ore check skips the level and point checks, so its message takes priority over
        // theirs.
        if (tempkuang >= 1)
        {

            if (leveli < QZqianzhiLevel)
            {

                GameObject.Find("QZWugongNotice").GetComponent<Text>().text = "!!你的" + QZQianzhi + "还未到<color=red>" + QZqianzhiLevel + "级</color>，无法修炼" + QZXuexiWG + "!!";
            }
            else if (leveli >= QZqianzhiLevel)
            {

                if (tempStudypoint >= QZexpNeed)
                {

                    // leveli is reused here, and now holds the trained technique's current level
                    // rather than the prerequisite level.
                    leveli = PlayerPrefs.GetInt(QZXuexiWGKey);
                    leveli = leveli + 1;
                    PlayerPrefs.SetInt(QZXuexiWGKey, leveli);

                    tempStudypoint = tempStudypoint - QZexpNeed;
                    PlayerPrefs.SetInt("StudyPoint", tempStudypoint);

                    // Ore is spent only on success. For example, 3 ore becomes 2, while any
                    // refusal leaves the stored count unchanged.
                    tempkuang = tempkuang - 1;
                    PlayerPrefs.SetInt("WLTiekuang", tempkuang);

                    GameObject.Find("QZWugongNotice").GetComponent<Text>().text = "你正在修炼<color=orange>" + QZXuexiWG + " </color>\n消耗" + QZexpNeed + "点经验\n" + QZXuexiWG + "等级:" + leveli;
                }

                else if (tempStudypoint < QZexpNeed)
                {

                    GameObject.Find("QZWugongNotice").GetComponent<Text>().text = "!!!!!你的<color=red>经验不足" + QZexpNeed + "点</color>，无法修炼" + QZXuexiWG + "!!!!!!";
                }
            }
        }
        else if (tempkuang < 1)
        {

            GameObject.Find("QZWugongNotice").GetComponent<Text>().text = "!!!!!你的铁矿石不足1个，学习全真教武功，每次消耗1个铁矿石";
        }
    }
}
