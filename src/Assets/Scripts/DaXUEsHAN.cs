/*
 * Handles one attempt to study a configured Daxueshan art. It reads study points, the prerequisite
 * art's level and the copper-ore count from PlayerPrefs, then checks ore, prerequisite level and
 * points, in that order. On success it raises the art's level stored under DXSXuexiWGKey by one,
 * deducts DXSexpNeed points and shows the new level in DXSWugongNotice. Each failed check writes
 * its own message to that same text instead.
 */
using UnityEngine;
using UnityEngine.UI;
public class DaXUEsHAN : MonoBehaviour
{
    private int leveli;
    private int tempStudypoint;
    private int tempKuang;
    public int DXSexpNeed;//需要经验数
    public int DXSqianzhiLevel;//所需前置等级
    public string DXSQianzhiKey;//获取前置等级方法
    public string DXSXuexiWG;//学习武功名
    public string DXSQianzhi;//前置武功名字
    public string DXSXuexiWGKey;//学武功时使用经验， 武功等级升级用的key
    public void HSwugong()
    {
       
        tempStudypoint = PlayerPrefs.GetInt("StudyPoint");
        leveli = PlayerPrefs.GetInt(DXSQianzhiKey);
        tempKuang = PlayerPrefs.GetInt("WLTongkuang");
        if (tempKuang>=3)
        {
            if (leveli < DXSqianzhiLevel)
            {
                GameObject.Find("DXSWugongNotice").GetComponent<Text>().text = "!!你的" + DXSQianzhi + "还未到<color=red>" + DXSqianzhiLevel + "级</color>，无法修炼" + DXSXuexiWG + "!!";
            }
            if (leveli >= DXSqianzhiLevel)
            {
                if (tempStudypoint >= DXSexpNeed)
                {
                    // leveli is reused here: from this point it holds the level of the art being
                    // learned, not the prerequisite level checked above.
                    leveli = PlayerPrefs.GetInt(DXSXuexiWGKey);
                    leveli++;
                    PlayerPrefs.SetInt(DXSXuexiWGKey, leveli);
                    // For example, 120 saved points with DXSexpNeed 50 leaves 70 written back to
                    // StudyPoint.
                    tempStudypoint = tempStudypoint - DXSexpNeed;
                    PlayerPrefs.SetInt("StudyPoint", tempStudypoint);
                    GameObject.Find("DXSWugongNotice").GetComponent<Text>().text = "你正在修炼<color=orange>" + DXSXuexiWG + " </color>\n消耗" + DXSexpNeed + "点经验\n" + DXSXuexiWG + "等级:" + leveli;
                }
                else if (tempStudypoint < DXSexpNeed)
                {
                    GameObject.Find("DXSWugongNotice").GetComponent<Text>().text = "!!!!!你的<color=red>经验不足" + DXSexpNeed + "点</color>，无法修炼" + DXSXuexiWG + "!!!!!!";
                }
            }
        }
        else if (tempKuang<3)
        {
            GameObject.Find("DXSWugongNotice").GetComponent<Text>().text = "!!!!!你的铜矿不足3个，学习大雪山武功，至少需要3个铜矿";
        }




    }

}
