/*
 * Runs one attempt to study a configured Emei art, plus a check for the ending. EMwugong requires
 * nine gold first, then the prerequisite level, then enough study points. Only a successful study
 * raises the level under EMXuexiWGKey, spends EMexpNeed points and nine gold, and updates the gold
 * label. endingtest opens the ending panel once the saved WTESSP level is at least 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class EmeiWG : MonoBehaviour
{
    private int leveli;
    private int tempStudypoint;
    private int tempgold;
    public int EMexpNeed;//需要经验数
    public int EMqianzhiLevel;//所需前置等级
    public string EMQianzhiKey;//获取前置等级方法
    public string EMXuexiWG;//学习武功名
    public string EMQianzhi;//前置武功名字
    public string EMXuexiWGKey;//学武功时使用经验， 武功等级升级用的key
    public void EMwugong()
    {

        tempStudypoint = PlayerPrefs.GetInt("StudyPoint");
        leveli = PlayerPrefs.GetInt(EMQianzhiKey);
        tempgold = PlayerPrefs.GetInt("WulinGold");
        if (tempgold>=9)
        {
            if (leveli < EMqianzhiLevel)
            {
                GameObject.Find("EMWugongNotice").GetComponent<Text>().text = "!!你的" + EMQianzhi + "还未到<color=red>" + EMqianzhiLevel + "级</color>，无法修炼" + EMXuexiWG + "!!";
            }
            else if (leveli >= EMqianzhiLevel)
            {
                if (tempStudypoint >= EMexpNeed)
                {
                    // leveli switches here from the prerequisite level to the level of the art
                    // being studied.
                    leveli = PlayerPrefs.GetInt(EMXuexiWGKey);
                    leveli++;
                    PlayerPrefs.SetInt(EMXuexiWGKey, leveli);
                    tempStudypoint = tempStudypoint - EMexpNeed;
                    PlayerPrefs.SetInt("StudyPoint", tempStudypoint);
                    GameObject.Find("EMWugongNotice").GetComponent<Text>().text = "你正在修炼<color=orange>" + EMXuexiWG + " </color>\n消耗" + EMexpNeed + "点经验\n" + EMXuexiWG + "等级:" + leveli;
                    // Gold is spent only after the study succeeds, so a failed check costs
                    // nothing; for example, 20 gold becomes 11.
                    tempgold = tempgold - 9;
                    PlayerPrefs.SetInt("WulinGold", tempgold);
                    GameObject.Find("WulinGold").GetComponent<Text>().text = "金钱：" + tempgold + "两";
                   
                    
                }
                else if (tempStudypoint < EMexpNeed)
                {
                    GameObject.Find("EMWugongNotice").GetComponent<Text>().text = "!!!!!你的<color=red>经验不足" + EMexpNeed + "点</color>，无法修炼" + EMXuexiWG + "!!!!!!";
                }
            }
        }
        else if (tempgold < 9)
        {
            GameObject.Find("EMWugongNotice").GetComponent<Text>().text = "!!<color=orange>金钱不足9两</color>!!，峨眉派弟子众多，每次学习至少需要花费9两，请去医馆给病人看病赚钱";
        }

    }
    public void endingtest()
    {
        leveli = PlayerPrefs.GetInt("WTESSP");
        if (leveli >= 1)
        {
            // A panel is shown by moving it to the local origin; Enemys and ShaolinQuest hide
            // panels by moving them far to the left.
            GameObject.Find("EndingPanel").transform.localPosition = new Vector3(0f, 0f, 0f);
        }
    }
}
