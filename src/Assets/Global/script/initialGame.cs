/*
 * Shows saved gold and study points in two Text labels. It then sets the Tiandi1 to Tiandi12 stage
 * flags to 1 and TiandiIndex to 0. hideOP moves the OP object to local x -2058.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class initialGame : MonoBehaviour
{

    private int tStudypoint;

    private int WulinGold;

    public void initialgame()
    {
        // Gold and points are only read, not reset, so a new game keeps any amounts saved earlier.
        tStudypoint = PlayerPrefs.GetInt("StudyPoint");
        WulinGold = PlayerPrefs.GetInt("WulinGold");


        GameObject.Find("WulinGold").GetComponent<Text>().text = "金钱：" + WulinGold + "两";
        GameObject.Find("XuexiDian").GetComponent<Text>().text = "经验：" + tStudypoint + "点";

        //关卡状态
            //初始第1关状态值为1

        PlayerPrefs.SetInt("Tiandi1", 1);
        PlayerPrefs.SetInt("Tiandi2", 1);
        PlayerPrefs.SetInt("Tiandi3", 1);
        PlayerPrefs.SetInt("Tiandi4", 1);
        PlayerPrefs.SetInt("Tiandi5", 1);
        PlayerPrefs.SetInt("Tiandi6", 1);
        PlayerPrefs.SetInt("Tiandi7", 1);
        PlayerPrefs.SetInt("Tiandi8", 1);
        PlayerPrefs.SetInt("Tiandi9", 1);
        PlayerPrefs.SetInt("Tiandi10", 1);
        PlayerPrefs.SetInt("Tiandi11", 1);
        PlayerPrefs.SetInt("Tiandi12", 1);
        PlayerPrefs.SetInt("TiandiIndex", 0);


    }
    public void hideOP()
    {
        GameObject.Find("OP").transform.localPosition = new Vector3(-2058, 0, 0);

    }




}
