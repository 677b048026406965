/*
 * Forges a weapon from ore stored in PlayerPrefs. DaZaoBingqi needs at least one each of iron,
 * copper and silver ore. It takes one of each, saves the counts and refreshes their labels. If
 * tuzhixuanze earlier stored blueprint 1 under BingqiTuzhi, it rolls one of six bonus texts. Only
 * the first roll sets QCJzhishajian, the flag that QuanzhenjiaoQuest reads. Without the blueprint
 * a fixed message is shown, and if any of the three ores is at zero nothing is spent.
 */
using UnityEngine;
using UnityEngine.UI;
public class DaZaoBingQi : MonoBehaviour
{
    private int tempTiekuang;
    private int tempTongkuang;
    private int tempYinkuang;
    private int tempJinkuang;
    private int randomBingqi;
    private int tempTuzhi;
    private string tuzhiname;
    public void DaZaoBingqi()
    {
        tempTiekuang = PlayerPrefs.GetInt("WLTiekuang");
        tempTongkuang = PlayerPrefs.GetInt("WLTongkuang");
        tempYinkuang = PlayerPrefs.GetInt("WLYinkuang");
        tempJinkuang= PlayerPrefs.GetInt("WLJinkuang");
        // Only a zero count of one of the three ores blocks forging. The clamps below keep each
        // saved count at zero or more.
        if (tempTiekuang!=0&&tempTongkuang!=0&&tempYinkuang!=0)
        {
            transform.Find("DaZaoWuQiNotice").GetComponent<Text>().text = "银矿石-1，铜矿石-1，铁矿石-1";
            tempYinkuang--;
            tempTongkuang--;
            tempTiekuang--;
            if (tempYinkuang<0)
            {
                tempYinkuang = 0;
            }
            if (tempTongkuang<0)
            {
                tempTongkuang = 0;
            }
            if (tempTiekuang<0)
            {
                tempTiekuang = 0;
            }
            PlayerPrefs.SetInt("WLYinkuang", tempYinkuang);
            PlayerPrefs.SetInt("WLTongkuang", tempTongkuang);
            PlayerPrefs.SetInt("WLTiekuang", tempTiekuang);
            GameObject.Find("TieKuangShiNO").GetComponent<Text>().text = tempTiekuang.ToString();
            GameObject.Find("TongKuangShiNO").GetComponent<Text>().text = tempTongkuang.ToString();
            GameObject.Find("YinKuangShiNO").GetComponent<Text>().text = tempYinkuang.ToString();
            // The blueprint choice persists across calls. tuzhixuanze can only ever store 1.
            tempTuzhi = PlayerPrefs.GetInt("BingqiTuzhi");
            if (tempTuzhi == 1)
            {
                // With int arguments Random.Range excludes the max, so the roll is 1 to 6 with
                // equal odds; for example, a 4 picks the fourth bonus text.
                randomBingqi = Random.Range(1, 7);
                if (randomBingqi == 1)
                {
                    GameObject.Find("DazaoBingqiRandom").GetComponent<Text>().text = "兵器属性\n攻击力：+20.00\n内力：+10.00\n<color=orange>马放南山：</color> <color=#00FF00>生命 +80.00%</color>";
                    // The flag stays 1 after later forges, because nothing here resets it.
                    PlayerPrefs.SetInt("QCJzhishajian", 1);
                }
                if (randomBingqi == 2)
                {
                    GameObject.Find("DazaoBingqiRandom").GetComponent<Text>().text = "兵器属性\n攻击力：+20.00\n内力：+10.00\n<color=orange>倚马千言：</color> <color=#00FF00>出招速度 +6.00%</color>";
                }
                if (randomBingqi == 3)
                {
                    GameObject.Find("DazaoBingqiRandom").GetComponent<Text>().text = "兵器属性\n攻击力：+20.00\n内力：+10.00\n<color=orange>马上墙头：</color> <color=#00FF00>异性缘 +30.00%</color>";
                }
                if (randomBingqi == 4)
                {
                    GameObject.Find("DazaoBingqiRandom").GetComponent<Text>().text = "兵器属性\n攻击力：+20.00\n内力：+10.00\n<color=orange>风马牛：</color> <color=#00FF00>出招速度 +6.00%</color>";
                }
                if (randomBingqi == 5)
                {
                    GameObject.Find("DazaoBingqiRandom").GetComponent<Text>().text = "兵器属性\n攻击力：+20.00\n内力：+10.00\n<color=orange>金戈铁马：</color> <color=#00FF00>军心 +11.00%</color>";
                }
                if (randomBingqi == 6)
                {
                    GameObject.Find("DazaoBingqiRandom").GetComponent<Text>().text = "兵器属性\n攻击力：+20.00\n内力：+10.00\n<color=orange>马前卒：</color> <color=#00FF00>攻击 +20.00%</color>";
                }
            }
            else
            {
                GameObject.Find("DazaoBingqiRandom").GetComponent<Text>().text = "打造非止杀剑";
            }
        }
        else
        {
            // On this path the ore counts are untouched, and both the panel notice and the result
            // text report the shortage.
            transform.Find("DaZaoWuQiNotice").GetComponent<Text>().text = "<color=red>你的银铜铁某种矿石为0，无法打造，请开采矿石</color>";
            GameObject.Find("DazaoBingqiRandom").GetComponent<Text>().text = "你的银铜铁某种矿石为0，无法打造，请开采矿石";
        }

    }
    /// <summary>
    /// Stores the blueprint choice; any tuzhiI other than 1 leaves BingqiTuzhi as it was.
    /// </summary>
    public void tuzhixuanze(int tuzhiI)
    {
        if (tuzhiI ==1)
        {
            PlayerPrefs.SetInt("BingqiTuzhi", 1);
        }
    }
    
}
