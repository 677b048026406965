/*
 * Reads saved gold, study points and five ore counts from PlayerPrefs and writes them into labels
 * without changing any saved value.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class loadGame : MonoBehaviour
{
    private int tempTiekuang;
    private int tempTongkuang;
    private int tempYinkuang;
    private int tempJinkuang;
    private int tempFeishi;


    private int tStudypoint;

    private int tTaizuCQ;
    private int tLuohanQuan;

    private int WulinGold;

    public void loadgame()
    {
        // Keys that were never saved read as 0, so a fresh profile shows zero for every count.
        tempTiekuang = PlayerPrefs.GetInt("WLTiekuang");
        tempTongkuang = PlayerPrefs.GetInt("WLTongkuang");
        tempYinkuang = PlayerPrefs.GetInt("WLYinkuang");
        tempJinkuang = PlayerPrefs.GetInt("WLJinkuang");
        tempFeishi = PlayerPrefs.GetInt("WLFeishi");

        tStudypoint = PlayerPrefs.GetInt("StudyPoint");
        WulinGold = PlayerPrefs.GetInt("WulinGold");


        // The gold and points labels are found by name across the scene. The ore labels use
        // transform.Find, which with a plain name searches only direct children, so they must sit
        // directly under this object.
        GameObject.Find("WulinGold").GetComponent<Text>().text = "金钱：" + WulinGold + "两";
        GameObject.Find("XuexiDian").GetComponent<Text>().text = "经验：" + tStudypoint + "点";

        transform.Find("tiekuangshiShuliang").GetComponent<Text>().text = "铁矿总数： "+ tempTiekuang.ToString();
        transform.Find("tongkuangshiShuliang").GetComponent<Text>().text = "铜矿总数： " + tempTongkuang.ToString();
        transform.Find("yinkuangshiShuliang").GetComponent<Text>().text = "银矿总数： " + tempYinkuang.ToString();
        transform.Find("jinkuangshiShuliang").GetComponent<Text>().text = "金矿总数： " + tempJinkuang.ToString();
        transform.Find("feishiShuliang").GetComponent<Text>().text = "废石总数： " + tempFeishi.ToString();
    }


}
