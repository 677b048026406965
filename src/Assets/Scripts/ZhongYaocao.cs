/*
 * Runs a herb-planting screen with twelve plots and twenty-one herb kinds, and keeps all of its
 * lasting state in PlayerPrefs. A plot button method checks that plot's "TiandiN" state (1 free, 2
 * planted), opens the seed panel and stores the plot number in "TiandiIndex". BoSaZhongzi then
 * reads that number, adds one to the pending counter for the chosen herb and labels the plot.
 * ShoujiCaoyao adds each nonzero pending counter into the matching "CaoN" inventory key. Its
 * coroutine shoujiDone runs ten seconds later: it zeroes the pending counters, frees all twelve
 * plots and shows what was gained, while saveZongCao only reads the inventory keys to print the
 * stock list.
 */
using DG.Tweening;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
/// <summary>
/// Holds no references to scene objects: each method finds its UI elements by name with
/// GameObject.Find. The named objects must exist and be active when the method runs, because Find
/// returns null otherwise and the member access that follows throws. Panels and icons are shown or
/// hidden by moving their localPosition rather than by deactivating them, and that keeps them
/// findable.
/// </summary>
public class ZhongYaocao : MonoBehaviour
{
    /// <summary>
    /// Plot state last read from a "TiandiN" key: 1 means free, 2 means planted, and a key that was
    /// never set reads as 0.
    /// </summary>
    private int temptiandi;
    /// <summary>
    /// Plot number copied from "TiandiIndex" at the start of BoSaZhongzi; it decides which plot
    /// label and icon are updated.
    /// </summary>
    private int tempTiandiIndex;
    /// <summary>
    /// Rich-text label of the herb last chosen in BoSaZhongzi. It is a field, so a t outside 1 to
    /// 21 leaves the previous label here, or null if none was ever set, and that value is then
    /// written to the plot.
    /// </summary>
    private string tempZhongzi;
    /// <summary>
    /// Scratch value for the read, increment and write of one pending herb counter.
    /// </summary>
    private int tempZhongCaoyaoShuliang;
    /// <summary>
    /// cao1 to cao21 first hold the pending count for herbs 1 to 21 from the "Zhong…" keys. After
    /// the result text is built they are overwritten with the new inventory total.
    /// </summary>
    private int cao1;
    private int cao2;
    private int cao3;
    private int cao4;
    private int cao5;
    private int cao6;
    private int cao7;
    private int cao8;
    private int cao9;
    private int cao10;
    private int cao11;
    private int cao12;
    private int cao13;
    private int cao14;
    private int cao15;
    private int cao16;
    private int cao17;
    private int cao18;
    private int cao19;
    private int cao20;
    private int cao21;
    /// <summary>
    /// Result fragments for herbs 1 to 21, built in ShoujiCaoyao and joined by shoujiDone after its
    /// wait. They are fields so that they are still there when the coroutine resumes.
    /// </summary>
    private string cao1txt;
    private string cao2txt;
    private string cao3txt;
    private string cao4txt;
    private string cao5txt;
    private string cao6txt;
    private string cao7txt;
    private string cao8txt;
    private string cao9txt;
    private string cao10txt;
    private string cao11txt;
    private string cao12txt;
    private string cao13txt;
    private string cao14txt;
    private string cao15txt;
    private string cao16txt;
    private string cao17txt;
    private string cao18txt;
    private string cao19txt;
    private string cao20txt;
    private string cao21txt;
    private int caot1;
    private int caot2;
    private int caot3;
    private int caot4;
    private int caot5;
    private int caot6;
    private int caot7;
    private int caot8;
    private int caot9;
    private int caot10;
    private int caot11;
    private int caot12;
    private int caot13;
    private int caot14;
    private int caot15;
    private int caot16;
    private int caot17;
    private int caot18;
    private int caot19;
    private int caot20;
    private int caot21;
    private int tempZong;
    /// <summary>
    /// t1 to t21 hold the inventory snapshot of "Cao1" to "Cao21" that saveZongCao formats into the
    /// stock list.
    /// </summary>
    private int t1;
    private int t2;
    private int t3;
    private int t4;
    private int t5;
    private int t6;
    private int t7;
    private int t8;
    private int t9;
    private int t10;
    private int t11;
    private int t12;
    private int t13;
    private int t14;
    private int t15;
    private int t16;
    private int t17;
    private int t18;
    private int t19;
    private int t20;
    private int t21;

    /// <summary>
    /// Button handler for plot 1. If the plot is free, it opens the seed panel, remembers plot 1
    /// for BoSaZhongzi and marks the plot planted. If the plot is already planted, it shows a
    /// notice instead.
    /// </summary>
    public void tiandi1ZhongCao()
    {
        // PlayerPrefs.GetInt returns 0 for a missing key, so until something stores 1 here neither
        // branch matches and the click does nothing. shoujiDone is where the shown code sets it to
        // 1.
        temptiandi = PlayerPrefs.GetInt("Tiandi1");
        if (temptiandi == 1)
        {
            // Moves the seed selection panel to the local origin. BoSaZhongzi moves it back out to
            // x = -2083 once a seed is chosen.
            GameObject.Find("ZhongZiPanel").transform.localPosition = new Vector3(0, 0, 0);
            // Must be stored before a seed button is pressed, because BoSaZhongzi takes the target
            // plot from this key and not from any argument.
            PlayerPrefs.SetInt("TiandiIndex", 1);
            // The plot is marked planted when the panel opens, not when a seed is chosen. A second
            // click on this plot therefore takes the notice branch even if no seed was picked.
            PlayerPrefs.SetInt("Tiandi1", 2);
        }
        else if (temptiandi == 2)
        {
            // Shows a message that this plot already has herbs planted. No state changes in this
            // branch.
            GameObject.Find("tiandiStatusNotice").GetComponent<Text>().text = "此块田地已经种植药草";
        }
    }
    /// <summary>
    /// Plot 2 version of tiandi1ZhongCao: it checks "Tiandi2" and stores 2 in "TiandiIndex".
    /// </summary>
    public void tiandi2ZhongCao()
    {
        temptiandi = PlayerPrefs.GetInt("Tiandi2");
        if (temptiandi == 1)
        {
            GameObject.Find("ZhongZiPanel").transform.localPosition = new Vector3(0, 0, 0);
            PlayerPrefs.SetInt("TiandiIndex", 2);
            PlayerPrefs.SetInt("Tiandi2", 2);
        }
        else if (temptiandi == 2)
        {
            GameObject.Find("tiandiStatusNotice").GetComponent<Text>().text = "此块田地已经种植药草";
        }
    }
    /// <summary>
    /// Plot 3 version of tiandi1ZhongCao: it checks "Tiandi3" and stores 3 in "TiandiIndex".
    /// </summary>
    public void tiandi3ZhongCao()
    {
        temptiandi = PlayerPrefs.GetInt("Tiandi3");
        if (temptiandi == 1)
        {
            GameObject.Find("ZhongZiPanel").transform.localPosition = new Vector3(0, 0, 0);
            PlayerPrefs.SetInt("TiandiIndex", 3);
            PlayerPrefs.SetInt("Tiandi3", 2);
        }
        else if (temptiandi == 2)
        {
            GameObject.Find("tiandiStatusNotice").GetComponent<Text>().text = "此块田地已经种植药草";
        }
    }
    /// <summary>
    /// Plot 4 version of tiandi1ZhongCao: it checks "Tiandi4" and stores 4 in "TiandiIndex".
    /// </summary>
    public void tiandi4ZhongCao()
    {
        temptiandi = PlayerPrefs.GetInt("Tiandi4");
        if (temptiandi == 1)
        {
            GameObject.Find("ZhongZiPanel").transform.localPosition = new Vector3(0, 0, 0);
            PlayerPrefs.SetInt("TiandiIndex", 4);
            PlayerPrefs.SetInt("Tiandi4", 2);
        }
        else if (temptiandi == 2)
        {
            GameObject.Find("tiandiStatusNotice").GetComponent<Text>().text = "此块田地已经种植药草";
        }
    }
    /// <summary>
    /// Plot 5 version of tiandi1ZhongCao: it checks "Tiandi5" and stores 5 in "TiandiIndex".
    /// </summary>
    public void tiandi5ZhongCao()
    {
        temptiandi = PlayerPrefs.GetInt("Tiandi5");
        if (temptiandi == 1)
        {
            GameObject.Find("ZhongZiPanel").transform.localPosition = new Vector3(0, 0, 0);
            PlayerPrefs.SetInt("TiandiIndex", 5);
            PlayerPrefs.SetInt("Tiandi5", 2);
        }
        else if (temptiandi == 2)
        {
            GameObject.Find("tiandiStatusNotice").GetComponent<Text>().text = "此块田地已经种植药草";
        }
    }
    /// <summary>
    /// Plot 6 version of tiandi1ZhongCao: it checks "Tiandi6" and stores 6 in "TiandiIndex".
    /// </summary>
    public void tiandi6ZhongCao()
    {
        temptiandi = PlayerPrefs.GetInt("Tiandi6");
        if (temptiandi == 1)
        {
            GameObject.Find("ZhongZiPanel").transform.localPosition = new Vector3(0, 0, 0);
            PlayerPrefs.SetInt("TiandiIndex", 6);
            PlayerPrefs.SetInt("Tiandi6", 2);
        }
        else if (temptiandi == 2)
        {
            GameObject.Find("tiandiStatusNotice").GetComponent<Text>().text = "此块田地已经种植药草";
        }
    }
    /// <summary>
    /// Plot 7 version of tiandi1ZhongCao: it checks "Tiandi7" and stores 7 in "TiandiIndex".
    /// </summary>
    public void tiandi7ZhongCao()
    {
        temptiandi = PlayerPrefs.GetInt("Tiandi7");
        if (temptiandi == 1)
        {
            GameObject.Find("ZhongZiPanel").transform.localPosition = new Vector3(0, 0, 0);
            PlayerPrefs.SetInt("TiandiIndex", 7);
            PlayerPrefs.SetInt("Tiandi7", 2);
        }
        else if (temptiandi == 2)
        {
            GameObject.Find("tiandiStatusNotice").GetComponent<Text>().text = "此块田地已经种植药草";
        }
    }
    /// <summary>
    /// Plot 8 version of tiandi1ZhongCao: it checks "Tiandi8" and stores 8 in "TiandiIndex".
    /// </summary>
    public void tiandi8ZhongCao()
    {
        temptiandi = PlayerPrefs.GetInt("Tiandi8");
        if (temptiandi == 1)
        {
            GameObject.Find("ZhongZiPanel").transform.localPosition = new Vector3(0, 0, 0);
            PlayerPrefs.SetInt("TiandiIndex", 8);
            PlayerPrefs.SetInt("Tiandi8", 2);
        }
        else if (temptiandi == 2)
        {
            GameObject.Find("tiandiStatusNotice").GetComponent<Text>().text = "此块田地已经种植药草";
        }
    }
    /// <summary>
    /// Plot 9 version of tiandi1ZhongCao: it checks "Tiandi9" and stores 9 in "TiandiIndex".
    /// </summary>
    public void tiandi9ZhongCao()
    {
        temptiandi = PlayerPrefs.GetInt("Tiandi9");
        if (temptiandi == 1)
        {
            GameObject.Find("ZhongZiPanel").transform.localPosition = new Vector3(0, 0, 0);
            PlayerPrefs.SetInt("TiandiIndex", 9);
            PlayerPrefs.SetInt("Tiandi9", 2);
        }
        else if (temptiandi == 2)
        {
            GameObject.Find("tiandiStatusNotice").GetComponent<Text>().text = "此块田地已经种植药草";
        }
    }
    /// <summary>
    /// Plot 10 version of tiandi1ZhongCao: it checks "Tiandi10" and stores 10 in "TiandiIndex".
    /// </summary>
    public void tiandi10ZhongCao()
    {
        temptiandi = PlayerPrefs.GetInt("Tiandi10");
        if (temptiandi == 1)
        {
            GameObject.Find("ZhongZiPanel").transform.localPosition = new Vector3(0, 0, 0);
            PlayerPrefs.SetInt("TiandiIndex", 10);
            PlayerPrefs.SetInt("Tiandi10", 2);
        }
        else if (temptiandi == 2)
        {
            GameObject.Find("tiandiStatusNotice").GetComponent<Text>().text = "此块田地已经种植药草";
        }
    }
    /// <summary>
    /// Plot 11 version of tiandi1ZhongCao: it checks "Tiandi11" and stores 11 in "TiandiIndex".
    /// </summary>
    public void tiandi11ZhongCao()
    {
        temptiandi = PlayerPrefs.GetInt("Tiandi11");
        if (temptiandi == 1)
        {
            GameObject.Find("ZhongZiPanel").transform.localPosition = new Vector3(0, 0, 0);
            PlayerPrefs.SetInt("TiandiIndex", 11);
            PlayerPrefs.SetInt("Tiandi11", 2);
        }
        else if (temptiandi == 2)
        {
            GameObject.Find("tiandiStatusNotice").GetComponent<Text>().text = "此块田地已经种植药草";
        }
    }
    /// <summary>
    /// Plot 12 version of tiandi1ZhongCao: it checks "Tiandi12" and stores 12 in "TiandiIndex".
    /// </summary>
    public void tiandi12ZhongCao()
    {
        temptiandi = PlayerPrefs.GetInt("Tiandi12");
        if (temptiandi == 1)
        {
            GameObject.Find("ZhongZiPanel").transform.localPosition = new Vector3(0, 0, 0);
            PlayerPrefs.SetInt("TiandiIndex", 12);
            PlayerPrefs.SetInt("Tiandi12", 2);
        }
        else if (temptiandi == 2)
        {
            GameObject.Find("tiandiStatusNotice").GetComponent<Text>().text = "此块田地已经种植药草";
        }
    }
    /// <summary>
    /// Seed button handler: t from 1 to 21 picks the herb, and the target plot comes from
    /// "TiandiIndex". The herb's pending counter rises by one, and then that plot gets the herb
    /// label, the seed panel is moved away and the plot's icon is shown. The herb order here (t =
    /// N) matches cao N and key "CaoN" in ShoujiCaoyao and line N of saveZongCao.
    /// </summary>
    public void BoSaZhongzi(int t)
    {
        // Read before the herb branches, so a missing key yields 0 and no plot branch below runs.
        // The pending counter is still incremented in that case.
        tempTiandiIndex = PlayerPrefs.GetInt("TiandiIndex");
        if (t == 1)
        {
            // Wraps the herb name in a Unity rich-text color tag. saveZongCao uses the same color
            // for this herb, so the two lists match visually.
            tempZhongzi = "<color=#00CA0D>" + "龙胆草" + "</color>";

            // Read, add one and write back. Example: with "ZhongLongDan" at 0, planting it on
            // plots 1 and 4 leaves 2, and the next harvest then reports 2 of this herb.
            tempZhongCaoyaoShuliang = PlayerPrefs.GetInt("ZhongLongDan");
            tempZhongCaoyaoShuliang++;
            PlayerPrefs.SetInt("ZhongLongDan", tempZhongCaoyaoShuliang);
        }
        else if (t == 2)
        {
            // Each remaining branch follows the same pattern with its own color, name and "Zhong…"
            // key. Changing a key here also requires the same change in ShoujiCaoyao and in
            // shoujiDone, which read and reset these keys by name.
            tempZhongzi = "<color=#CAA900>" + "木香草" + "</color>";
            tempZhongCaoyaoShuliang = PlayerPrefs.GetInt("ZhongMuXiang");
            tempZhongCaoyaoShuliang++;
            PlayerPrefs.SetInt("ZhongMuXiang", tempZhongCaoyaoShuliang);
        }
        else if (t == 3)
        {
            // Herb 3's counter key is "ZhongWBLX". ShoujiCaoyao reads it into cao3 and credits it
            // to "Cao3".
            tempZhongzi = "<color=#CA5800>" + "王不留行" + "</color>";
            tempZhongCaoyaoShuliang = PlayerPrefs.GetInt("ZhongWBLX");
            tempZhongCaoyaoShuliang++;
            PlayerPrefs.SetInt("ZhongWBLX", tempZhongCaoyaoShuliang);
        }
        else if (t == 4)
        {
            tempZhongzi = "<color=#00CA93>" + "菖蒲草" + "</color>";
            tempZhongCaoyaoShuliang = PlayerPrefs.GetInt("ZhongChangPu");
            tempZhongCaoyaoShuliang++;
            PlayerPrefs.SetInt("ZhongChangPu", tempZhongCaoyaoShuliang);
        }
        else if (t == 5)
        {
            tempZhongzi = "<color=#96EE78>" + "麦门冬草" + "</color>";
            tempZhongCaoyaoShuliang = PlayerPrefs.GetInt("ZhongMMD");
            tempZhongCaoyaoShuliang++;
            PlayerPrefs.SetInt("ZhongMMD", tempZhongCaoyaoShuliang);
        }
        else if (t == 6)
        {
            tempZhongzi = "<color=#039368>" + "远志草" + "</color>";
            tempZhongCaoyaoShuliang = PlayerPrefs.GetInt("ZhongYuanZhi");
            tempZhongCaoyaoShuliang++;
            PlayerPrefs.SetInt("ZhongYuanZhi", tempZhongCaoyaoShuliang);
        }
        else if (t == 7)
        {
            tempZhongzi = "<color=#EE74BF>" + "五味子草" + "</color>";
            tempZhongCaoyaoShuliang = PlayerPrefs.GetInt("ZhongWWZ");
            tempZhongCaoyaoShuliang++;
            PlayerPrefs.SetInt("ZhongWWZ", tempZhongCaoyaoShuliang);
        }
        else if (t == 8)
        {
            tempZhongzi = "<color=#F5EA26>" + "防风草" + "</color>";
            tempZhongCaoyaoShuliang = PlayerPrefs.GetInt("ZhongFangFeng");
            tempZhongCaoyaoShuliang++;
            PlayerPrefs.SetInt("ZhongFangFeng", tempZhongCaoyaoShuliang);
        }
        else if (t == 9)
        {
            tempZhongzi = "<color=#CA0050>" + "香蒲草" + "</color>";
            tempZhongCaoyaoShuliang = PlayerPrefs.GetInt("ZhongXiangPu");
            tempZhongCaoyaoShuliang++;
            PlayerPrefs.SetInt("ZhongXiangPu", tempZhongCaoyaoShuliang);
        }
        else if (t == 10)
        {
            tempZhongzi = "<color=#937FD4>" + "决明子草" + "</color>";
            tempZhongCaoyaoShuliang = PlayerPrefs.GetInt("ZhongJMZ");
            tempZhongCaoyaoShuliang++;
            PlayerPrefs.SetInt("ZhongJMZ", tempZhongCaoyaoShuliang);
        }
        else if (t == 11)
        {
            // Herb 11 uses "ZhongXCQ", which pairs with cao11 and "Cao11".
            tempZhongzi = "<color=#3BD9FF>" + "徐长卿草" + "</color>";
            tempZhongCaoyaoShuliang = PlayerPrefs.GetInt("ZhongXCQ");
            tempZhongCaoyaoShuliang++;
            PlayerPrefs.SetInt("ZhongXCQ", tempZhongCaoyaoShuliang);
        }
        else if (t == 12)
        {
            tempZhongzi = "<color=#A6A8EC>" + "云实草" + "</color>";
            tempZhongCaoyaoShuliang = PlayerPrefs.GetInt("ZhongYunShi");
            tempZhongCaoyaoShuliang++;
            PlayerPrefs.SetInt("ZhongYunShi", tempZhongCaoyaoShuliang);

        }
        else if (t == 13)
        {
            tempZhongzi = "<color=#F89BB7>" + "淮木草" + "</color>";
            tempZhongCaoyaoShuliang = PlayerPrefs.GetInt("ZhongHuaiMu");
            tempZhongCaoyaoShuliang++;
            PlayerPrefs.SetInt("ZhongHuaiMu", tempZhongCaoyaoShuliang);

        }
        else if (t == 14)
        {
            tempZhongzi = "<color=#E9B638>" + "贝母草" + "</color>";
            tempZhongCaoyaoShuliang = PlayerPrefs.GetInt("ZhongBeiMu");
            tempZhongCaoyaoShuliang++;
            PlayerPrefs.SetInt("ZhongBeiMu", tempZhongCaoyaoShuliang);
        }
        else if (t == 15)
        {
            tempZhongzi = "<color=#A66AE7>" + "白薇草" + "</color>";
            tempZhongCaoyaoShuliang = PlayerPrefs.GetInt("ZhongBaiWei");
            tempZhongCaoyaoShuliang++;
            PlayerPrefs.SetInt("ZhongBaiWei", tempZhongCaoyaoShuliang);
        }
        else if (t == 16)
        {
            tempZhongzi = "<color=#4575E7>" + "翘根草" + "</color>";
            tempZhongCaoyaoShuliang = PlayerPrefs.GetInt("ZhongQiaoGen");
            tempZhongCaoyaoShuliang++;
            PlayerPrefs.SetInt("ZhongQiaoGen", tempZhongCaoyaoShuliang);
        }
        else if (t == 17)
        {
            tempZhongzi = "<color=#E76447>" + "积雪草" + "</color>";
            tempZhongCaoyaoShuliang = PlayerPrefs.GetInt("ZhongJiXue");
            tempZhongCaoyaoShuliang++;
            PlayerPrefs.SetInt("ZhongJiXue", tempZhongCaoyaoShuliang);
        }
        else if (t == 18)
        {
            tempZhongzi = "<color=#48F353>" + "当归草" + "</color>";
            tempZhongCaoyaoShuliang = PlayerPrefs.GetInt("ZhongDangGui");
            tempZhongCaoyaoShuliang++;
            PlayerPrefs.SetInt("ZhongDangGui", tempZhongCaoyaoShuliang);
        }
        else if (t == 19)
        {
            tempZhongzi = "<color=#EFCA0D>" + "射干草" + "</color>";
            tempZhongCaoyaoShuliang = PlayerPrefs.GetInt("ZhongSheGan");
            tempZhongCaoyaoShuliang++;
            PlayerPrefs.SetInt("ZhongSheGan", tempZhongCaoyaoShuliang);
        }
        else if (t == 20)
        {
            tempZhongzi = "<color=#99CA00>" + "桔梗草" + "</color>";
            tempZhongCaoyaoShuliang = PlayerPrefs.GetInt("ZhongJuGeng");
            tempZhongCaoyaoShuliang++;
            PlayerPrefs.SetInt("ZhongJuGeng", tempZhongCaoyaoShuliang);
        }
        else if (t == 21)
        {
            // Herb 21 is the last branch. Any other t falls through with no counter changed and
            // tempZhongzi left as it was.
            tempZhongzi = "<color=#D2E2D3>" + "白头翁草" + "</color>";
            tempZhongCaoyaoShuliang = PlayerPrefs.GetInt("ZhongBTW");
            tempZhongCaoyaoShuliang++;
            PlayerPrefs.SetInt("ZhongBTW", tempZhongCaoyaoShuliang);
        }

        // Picks the plot's own label and icon by the stored index. Only indices 1 to 12 have a
        // branch.
        if (tempTiandiIndex == 1)
        {
            // Replaces the plot label with the colored herb name. shoujiDone later resets it to
            // the default plot text.
            GameObject.Find("tiandi1TXT").GetComponent<Text>().text = tempZhongzi;
            // Moves the seed panel out to x = -2083, which closes the selection opened by the plot
            // method.
            GameObject.Find("ZhongZiPanel").transform.localPosition = new Vector3(-2083, 0, 0);
            // Brings the plot's herb icon to (0, 180). shoujiDone parks every icon at x = -2000
            // after harvesting.
            GameObject.Find("YaoCaoIcon1").transform.localPosition = new Vector3(0, 180, 0);

        }
        else if (tempTiandiIndex == 2)
        {
            GameObject.Find("tiandi2TXT").GetComponent<Text>().text = tempZhongzi;
            GameObject.Find("ZhongZiPanel").transform.localPosition = new Vector3(-2083, 0, 0);
            GameObject.Find("YaoCaoIcon2").transform.localPosition = new Vector3(0, 180, 0);

        }
        else if (tempTiandiIndex == 3)
        {
            GameObject.Find("tiandi3TXT").GetComponent<Text>().text = tempZhongzi;
            GameObject.Find("ZhongZiPanel").transform.localPosition = new Vector3(-2083, 0, 0);
            GameObject.Find("YaoCaoIcon3").transform.localPosition = new Vector3(0, 180, 0);

        }
        else if (tempTiandiIndex == 4)
        {
            GameObject.Find("tiandi4TXT").GetComponent<Text>().text = tempZhongzi;
            GameObject.Find("ZhongZiPanel").transform.localPosition = new Vector3(-2083, 0, 0);
            GameObject.Find("YaoCaoIcon4").transform.localPosition = new Vector3(0, 180, 0);

        }
        else if (tempTiandiIndex == 5)
        {
            GameObject.Find("tiandi5TXT").GetComponent<Text>().text = tempZhongzi;
            GameObject.Find("ZhongZiPanel").transform.localPosition = new Vector3(-2083, 0, 0);
            GameObject.Find("YaoCaoIcon5").transform.localPosition = new Vector3(0, 180, 0);

        }
        else if (tempTiandiIndex == 6)
        {
            GameObject.Find("tiandi6TXT").GetComponent<Text>().text = tempZhongzi;
            GameObject.Find("ZhongZiPanel").transform.localPosition = new Vector3(-2083, 0, 0);
            GameObject.Find("YaoCaoIcon6").transform.localPosition = new Vector3(0, 180, 0);

        }
        else if (tempTiandiIndex == 7)
        {
            GameObject.Find("tiandi7TXT").GetComponent<Text>().text = tempZhongzi;
            GameObject.Find("ZhongZiPanel").transform.localPosition = new Vector3(-2083, 0, 0);
            GameObject.Find("YaoCaoIcon7").transform.localPosition = new Vector3(0, 180, 0);

        }
        else if (tempTiandiIndex == 8)
        {
            GameObject.Find("tiandi8TXT").GetComponent<Text>().text = tempZhongzi;
            GameObject.Find("ZhongZiPanel").transform.localPosition = new Vector3(-2083, 0, 0);
            GameObject.Find("YaoCaoIcon8").transform.localPosition = new Vector3(0, 180, 0);

        }
        else if (tempTiandiIndex == 9)
        {
            GameObject.Find("tiandi9TXT").GetComponent<Text>().text = tempZhongzi;
            GameObject.Find("ZhongZiPanel").transform.localPosition = new Vector3(-2083, 0, 0);
            GameObject.Find("YaoCaoIcon9").transform.localPosition = new Vector3(0, 180, 0);

        }
        else if (tempTiandiIndex == 10)
        {
            GameObject.Find("tiandi10TXT").GetComponent<Text>().text = tempZhongzi;
            GameObject.Find("ZhongZiPanel").transform.localPosition = new Vector3(-2083, 0, 0);
            GameObject.Find("YaoCaoIcon10").transform.localPosition = new Vector3(0, 180, 0);

        }
        else if (tempTiandiIndex == 11)
        {
            GameObject.Find("tiandi11TXT").GetComponent<Text>().text = tempZhongzi;
            GameObject.Find("ZhongZiPanel").transform.localPosition = new Vector3(-2083, 0, 0);
            GameObject.Find("YaoCaoIcon11").transform.localPosition = new Vector3(0, 180, 0);

        }
        else if (tempTiandiIndex == 12)
        {
            // Plot 12 is the last branch. Each branch differs only in the label and icon names it
            // looks up.
            GameObject.Find("tiandi12TXT").GetComponent<Text>().text = tempZhongzi;
            GameObject.Find("ZhongZiPanel").transform.localPosition = new Vector3(-2083, 0, 0);
            GameObject.Find("YaoCaoIcon12").transform.localPosition = new Vector3(0, 180, 0);

        }
    }
    /// <summary>
    /// Harvest handler. It covers the screen, credits every pending herb count into the inventory
    /// keys right away and prepares one result fragment per herb. It then starts shoujiDone, which
    /// clears the pending counts and restores the plots after ten seconds.
    /// </summary>
    public void ShoujiCaoyao()
    {
        // Moves the cover panel to the local origin for the duration of the wait. shoujiDone moves
        // it back to (-2077, 830).
        GameObject.Find("ZheDangCaoyaoPanel").transform.localPosition = new Vector3(0, 0, 0);
        // Shows a message saying herbs are being grown and collected. shoujiDone clears it.
        GameObject.Find("shoujiCaoyao").GetComponent<Text>().text = "药草培育收集中……";

         // Snapshot of all twenty-one pending counters. Missing keys read as 0, which this method
         // treats as nothing planted.
         cao1 = PlayerPrefs.GetInt("ZhongLongDan");
         cao2 = PlayerPrefs.GetInt("ZhongMuXiang");
         cao3 = PlayerPrefs.GetInt("ZhongWBLX");
         cao4 = PlayerPrefs.GetInt("ZhongChangPu");
         cao5 = PlayerPrefs.GetInt("ZhongMMD");
         cao6 = PlayerPrefs.GetInt("ZhongYuanZhi");
         cao7 = PlayerPrefs.GetInt("ZhongWWZ");
         cao8 = PlayerPrefs.GetInt("ZhongFangFeng");
         cao9 = PlayerPrefs.GetInt("ZhongXiangPu");
         cao10 = PlayerPrefs.GetInt("ZhongJMZ");
         cao11 = PlayerPrefs.GetInt("ZhongXCQ");
         cao12 = PlayerPrefs.GetInt("ZhongYunShi");
         cao13 = PlayerPrefs.GetInt("ZhongHuaiMu");
         cao14 = PlayerPrefs.GetInt("ZhongBeiMu");
         cao15 = PlayerPrefs.GetInt("ZhongBaiWei");
         cao16 = PlayerPrefs.GetInt("ZhongQiaoGen");
         cao17 = PlayerPrefs.GetInt("ZhongJiXue");
         cao18 = PlayerPrefs.GetInt("ZhongDangGui");
         cao19 = PlayerPrefs.GetInt("ZhongSheGan");
        cao20 = PlayerPrefs.GetInt("ZhongJuGeng");
        cao21 = PlayerPrefs.GetInt("ZhongBTW");

        // Zero gives an empty fragment, and any other value gives a "gained N" fragment and adds N
        // to the inventory. Example: ZhongLongDan = 3 and Cao1 = 5 give the text "获得3棵龙胆草 " and
        // store Cao1 = 8.
        if (cao1 != 0)
        {
            // The text is built before the addition on the next line, so it shows the harvested
            // count and not the new total. Swapping the two lines would report the total.
            cao1txt = "获得" + cao1 + "棵龙胆草 ";
            cao1 = cao1 + PlayerPrefs.GetInt("Cao1");
            PlayerPrefs.SetInt("Cao1", cao1);
        }
        else if (cao1 == 0)
        {
            // An empty string, rather than the previous call's fragment, keeps herbs that were not
            // planted out of the joined result in shoujiDone.
            cao1txt = "";
        }
        if (cao2 != 0)
        {
            cao2txt = "获得" + cao2 + "棵木香草 ";
            cao2 = cao2 + PlayerPrefs.GetInt("Cao2");
            PlayerPrefs.SetInt("Cao2", cao2);
        }
        else if (cao2 == 0)
        {
            cao2txt = "";
        }
        if (cao3 != 0)
        {
            // This label says 王不留行草 while BoSaZhongzi and saveZongCao use 王不留行 without the last
            // character. The three lists are written out separately, so each must be edited by
            // hand.
            cao3txt = "获得" + cao3 + "棵王不留行草 ";
            cao3 = cao3 + PlayerPrefs.GetInt("Cao3");
            PlayerPrefs.SetInt("Cao3", cao3);

        }
        else if (cao3 == 0)
        {
            cao3txt = "";
        }
        if (cao4 != 0)
        {
            cao4txt = "获得" + cao4 + "棵菖蒲草 ";
            cao4 = cao4 + PlayerPrefs.GetInt("Cao4");
            PlayerPrefs.SetInt("Cao4", cao4);
        }
        else if (cao4 == 0)
        {
            cao4txt = "";
        }
        if (cao5 != 0)
        {
            cao5txt = "获得" + cao5 + "棵麦门冬草 ";
            cao5 = cao5 + PlayerPrefs.GetInt("Cao5");
            PlayerPrefs.SetInt("Cao5", cao5);
        }
        else if (cao5 == 0)
        {
            cao5txt = "";
        }
        if (cao6 != 0)
        {
            cao6txt = "获得" + cao6 + "棵远志草 ";
            cao6 = cao6 + PlayerPrefs.GetInt("Cao6");
            PlayerPrefs.SetInt("Cao6", cao6);
        }
        else if (cao6 == 0)
        {
            cao6txt = "";
        }
        if (cao7 != 0)
        {
            cao7txt = "获得" + cao7 + "棵五味子草 ";
            cao7 = cao7 + PlayerPrefs.GetInt("Cao7");
            PlayerPrefs.SetInt("Cao7", cao7);
        }
        else if (cao7 == 0)
        {
            cao7txt = "";
        }
        if (cao8 != 0)
        {
            cao8txt = "获得" + cao8 + "棵防风草 ";
            cao8 = cao8 + PlayerPrefs.GetInt("Cao8");
            PlayerPrefs.SetInt("Cao8", cao8);
        }
        else if (cao8 == 0)
        {
            cao8txt = "";
        }
        if (cao9 != 0)
        {
            cao9txt = "获得" + cao9 + "棵香蒲草 ";
            cao9 = cao9 + PlayerPrefs.GetInt("Cao9");
            PlayerPrefs.SetInt("Cao9", cao9);
        }
        else if (cao9 == 0)
        {
            cao9txt = "";
        }
        if (cao10 != 0)
        {
            cao10txt = "获得" + cao10 + "棵决明子草 ";
            cao10 = cao10 + PlayerPrefs.GetInt("Cao10");
            PlayerPrefs.SetInt("Cao10", cao10);
        }
        else if (cao10 == 0)
        {
            cao10txt = "";
        }
        if (cao11 != 0)
        {
            // Same pattern for herb 11: pending "ZhongXCQ" is credited into "Cao11".
            cao11txt = "获得" + cao11 + "棵徐长卿草 ";
            cao11 = cao11 + PlayerPrefs.GetInt("Cao11");
            PlayerPrefs.SetInt("Cao11", cao11);
        }
        else if (cao11 == 0)
        {
            cao11txt = "";
        }
        if (cao12 != 0)
        {
            cao12txt = "获得" + cao12 + "棵云实草 ";
            cao12 = cao12 + PlayerPrefs.GetInt("Cao12");
            PlayerPrefs.SetInt("Cao12", cao12);
        }
        else if (cao12 == 0)
        {
            cao12txt = "";
        }
        if (cao13 != 0)
        {
            cao13txt = "获得" + cao13 + "棵淮木草 ";
            cao13 = cao13 + PlayerPrefs.GetInt("Cao13");
            PlayerPrefs.SetInt("Cao13", cao13);
        }
        else if (cao13 == 0)
        {
            cao13txt = "";
        }
        if (cao14 != 0)
        {
            cao14txt = "获得" + cao14 + "棵贝母草 ";
            cao14 = cao14 + PlayerPrefs.GetInt("Cao14");
            PlayerPrefs.SetInt("Cao14", cao14);
        }
        else if (cao14 == 0)
        {
            cao14txt = "";
        }
        if (cao15 != 0)
        {
            cao15txt = "获得" + cao15 + "棵白薇草 ";
            cao15 = cao15 + PlayerPrefs.GetInt("Cao15");
            PlayerPrefs.SetInt("Cao15", cao15);
        }
        else if (cao15 == 0)
        {
            cao15txt = "";
        }
        if (cao16 != 0)
        {
            cao16txt = "获得" + cao16 + "棵翘根草 ";
            cao16 = cao16 + PlayerPrefs.GetInt("Cao16");
            PlayerPrefs.SetInt("Cao16", cao16);
        }
        else if (cao16 == 0)
        {
            cao16txt = "";
        }
        if (cao17 != 0)
        {
            cao17txt = "获得" + cao17 + "棵积雪草 ";
            cao17 = cao17 + PlayerPrefs.GetInt("Cao17");
            PlayerPrefs.SetInt("Cao17", cao17);
        }
        else if (cao17 == 0)
        {
            cao17txt = "";
        }
        if (cao18 != 0)
        {
            cao18txt = "获得" + cao18 + "棵当归草 ";
            cao18 = cao18 + PlayerPrefs.GetInt("Cao18");
            PlayerPrefs.SetInt("Cao18", cao18);
        }
        else if (cao18 == 0)
        {
            cao18txt = "";
        }
        if (cao19 != 0)
        {
            cao19txt = "获得" + cao19 + "棵射干草 ";
            cao19 = cao19 + PlayerPrefs.GetInt("Cao19");
            PlayerPrefs.SetInt("Cao19", cao19);      
        }
        else if (cao19 == 0)
        {
            cao19txt = "";
        }
        if (cao20 != 0)
        {
            cao20txt = "获得" + cao20 + "棵桔梗草 ";
            cao20 = cao20 + PlayerPrefs.GetInt("Cao20");
            PlayerPrefs.SetInt("Cao20", cao20);
        }
        else if (cao20 == 0)
        {
            cao20txt = "";
        }
        // Last herb. After this block all nonzero pending counts have been added to the inventory,
        // but the pending keys still hold their values until shoujiDone zeroes them.
        if (cao21 != 0)
        {
            cao21txt = "获得" + cao21 + "棵白头翁草 ";
            cao21 = cao21 + PlayerPrefs.GetInt("Cao21");
            PlayerPrefs.SetInt("Cao21", cao21);
        }
        else if (cao21 == 0)
        {
            cao21txt = "";
        }

        // The harvest is completed ten seconds later, in real gameplay time, by the coroutine. It
        // runs on this MonoBehaviour, so it stops if the object is disabled or destroyed first.
        StartCoroutine(shoujiDone(10f));
    }
    /// <summary>
    /// Builds the stock list from the inventory keys "Cao1" to "Cao21" without changing any of
    /// them. It can be called at any time, and it shows credited harvests as soon as ShoujiCaoyao
    /// has run.
    /// </summary>
    public void saveZongCao()
    {
          // Missing inventory keys read as 0, so herbs never harvested show a stock of 0.
          t1 = PlayerPrefs.GetInt("Cao1");
          t2 = PlayerPrefs.GetInt("Cao2");
          t3 = PlayerPrefs.GetInt("Cao3");
          t4 = PlayerPrefs.GetInt("Cao4");
          t5 = PlayerPrefs.GetInt("Cao5");
          t6 = PlayerPrefs.GetInt("Cao6");
          t7 = PlayerPrefs.GetInt("Cao7");
          t8 = PlayerPrefs.GetInt("Cao8");
          t9 = PlayerPrefs.GetInt("Cao9");
         t10 = PlayerPrefs.GetInt("Cao10");
         t11 = PlayerPrefs.GetInt("Cao11");
         t12 = PlayerPrefs.GetInt("Cao12");
         t13 = PlayerPrefs.GetInt("Cao13");
         t14 = PlayerPrefs.GetInt("Cao14");
         t15 = PlayerPrefs.GetInt("Cao15");
         t16 = PlayerPrefs.GetInt("Cao16");
         t17 = PlayerPrefs.GetInt("Cao17");
         t18 = PlayerPrefs.GetInt("Cao18");
         t19 = PlayerPrefs.GetInt("Cao19");
        t20 = PlayerPrefs.GetInt("Cao20");
        t21 = PlayerPrefs.GetInt("Cao21");

        // One colored line per herb in the same order and colors as BoSaZhongzi, joined by "\n".
        // The last line has no trailing newline.
        GameObject.Find("CaoZong").GetComponent<Text>().text = "<color=#00CA0D>" + "龙胆草库存：" + "</color>" + t1 + " 棵" + "\n"
                                                             + "<color=#CAA900>" + "木香草库存：" + "</color>" + t2 + " 棵" + "\n"
                                                             + "<color=#CA5800>" + "王不留行库存：" + "</color>" + t3 + " 棵" + "\n"
                                                             + "<color=#00CA93>" + "菖蒲草库存：" + "</color>" + t4 + " 棵" + "\n"
                                                             + "<color=#96EE78>" + "麦门冬草库存：" + "</color>" + t5 + " 棵" + "\n"
                                                             + "<color=#039368>" + "远志草库存：" + "</color>" + t6 + " 棵" + "\n"
                                                             + "<color=#EE74BF>" + "五味子草库存：" + "</color>" + t7 + " 棵" + "\n"
                                                             + "<color=#F5EA26>" + "防风草库存：" + "</color>" + t8 + " 棵" + "\n"
                                                             + "<color=#CA0050>" + "香蒲草库存：" + "</color>" + t9 + " 棵" + "\n"
                                                             + "<color=#937FD4>" + "决明子草库存：" + "</color>" + t10 + " 棵" + "\n"
                                                             + "<color=#3BD9FF>" + "徐长卿草库存：" + "</color>" + t11 + " 棵" + "\n"
                                                             + "<color=#A6A8EC>" + "云实草库存：" + "</color>" + t12 + " 棵" + "\n"
                                                             + "<color=#F89BB7>" + "淮木草库存：" + "</color>" + t13 + " 棵" + "\n"
                                                             + "<color=#E9B638>" + "贝母草库存：" + "</color>" + t14 + " 棵" + "\n"
                                                             + "<color=#A66AE7>" + "白薇草库存：" + "</color>" + t15 + " 棵" + "\n"
                                                             + "<color=#4575E7>" + "翘根草库存：" + "</color>" + t16 + " 棵" + "\n"
                                                             + "<color=#E76447>" + "积雪草库存：" + "</color>" + t17 + " 棵" + "\n"
                                                             + "<color=#48F353>" + "当归草库存：" + "</color>" + t18 + " 棵" + "\n"
                                                             + "<color=#EFCA0D>" + "射干草库存：" + "</color>" + t19 + " 棵" + "\n"
                                                             + "<color=#99CA00>" + "桔梗草库存：" + "</color>" + t20 + " 棵" + "\n"
                                                             + "<color=#D2E2D3>" + "白头翁草库存：" + "</color>" + t21 + " 棵";

    }
    /// <summary>
    /// Finishes a harvest started by ShoujiCaoyao after waiting t seconds. It clears the message,
    /// hides every herb icon, zeroes every pending counter and removes the cover. It then shows the
    /// joined result text, resets every plot label and marks every plot free again.
    /// </summary>
    IEnumerator shoujiDone(float t)
    {
        // WaitForSeconds uses scaled time, so a Time.timeScale of 0 holds the harvest here until
        // time runs again.
        yield return new WaitForSeconds(t);  
        // Clears the collecting message set in ShoujiCaoyao.
        GameObject.Find("shoujiCaoyao").GetComponent<Text>().text = "";
        // Parks each herb icon at x = -2000. This undoes the (0, 180) placement made in
        // BoSaZhongzi, for planted and empty plots alike.
        GameObject.Find("YaoCaoIcon1").transform.localPosition = new Vector3(-2000, 120, 0);
        GameObject.Find("YaoCaoIcon2").transform.localPosition = new Vector3(-2000, 120, 0);
        GameObject.Find("YaoCaoIcon3").transform.localPosition = new Vector3(-2000, 120, 0);
        GameObject.Find("YaoCaoIcon4").transform.localPosition = new Vector3(-2000, 120, 0);
        GameObject.Find("YaoCaoIcon5").transform.localPosition = new Vector3(-2000, 120, 0);
        GameObject.Find("YaoCaoIcon6").transform.localPosition = new Vector3(-2000, 120, 0);
        GameObject.Find("YaoCaoIcon7").transform.localPosition = new Vector3(-2000, 120, 0);
        GameObject.Find("YaoCaoIcon8").transform.localPosition = new Vector3(-2000, 120, 0);
        GameObject.Find("YaoCaoIcon9").transform.localPosition = new Vector3(-2000, 120, 0);
        GameObject.Find("YaoCaoIcon10").transform.localPosition = new Vector3(-2000, 120, 0);
        GameObject.Find("YaoCaoIcon11").transform.localPosition = new Vector3(-2000, 120, 0);
        GameObject.Find("YaoCaoIcon12").transform.localPosition = new Vector3(-2000, 120, 0);
        // Zeroes all twenty-one pending counters after they were credited in ShoujiCaoyao. Any
        // seed planted during the wait is also cleared here without being credited.
        PlayerPrefs.SetInt("ZhongLongDan", 0);
        PlayerPrefs.SetInt("ZhongMuXiang", 0);
        PlayerPrefs.SetInt("ZhongWBLX", 0);
        PlayerPrefs.SetInt("ZhongChangPu", 0);
        PlayerPrefs.SetInt("ZhongMMD", 0);
        PlayerPrefs.SetInt("ZhongYuanZhi", 0);
        PlayerPrefs.SetInt("ZhongWWZ", 0);
        PlayerPrefs.SetInt("ZhongFangFeng", 0);
        PlayerPrefs.SetInt("ZhongXiangPu", 0);
        PlayerPrefs.SetInt("ZhongJMZ", 0);
        PlayerPrefs.SetInt("ZhongXCQ", 0);
        PlayerPrefs.SetInt("ZhongYunShi", 0);
        PlayerPrefs.SetInt("ZhongHuaiMu", 0);
        PlayerPrefs.SetInt("ZhongBeiMu", 0);
        PlayerPrefs.SetInt("ZhongBaiWei", 0);
        PlayerPrefs.SetInt("ZhongQiaoGen", 0);
        PlayerPrefs.SetInt("ZhongJiXue", 0);
        PlayerPrefs.SetInt("ZhongDangGui", 0);
        PlayerPrefs.SetInt("ZhongSheGan", 0);
        PlayerPrefs.SetInt("ZhongJuGeng", 0);
        PlayerPrefs.SetInt("ZhongBTW", 0);
        // Moves the cover panel from ShoujiCaoyao back out to (-2077, 830).
        GameObject.Find("ZheDangCaoyaoPanel").transform.localPosition = new Vector3(-2077, 830, 0);
        // Joins the fragments in herb order. Example: only herbs 1 and 8 planted, once each, gives
        // "获得1棵龙胆草 获得1棵防风草 ". If nothing was planted the result text becomes empty.
        GameObject.Find("shoujiCaoyaoResult").GetComponent<Text>().text = cao1txt + cao2txt + cao3txt + cao4txt + cao5txt + cao6txt+ cao7txt+ cao8txt+ cao9txt+cao10txt+ cao11txt+ cao12txt+cao13txt+ cao14txt+ cao15txt+ cao16txt+ cao17txt+ cao18txt+ cao19txt+cao20txt+cao21txt;
        // Restores each plot label to the default green text, replacing the herb names written by
        // BoSaZhongzi.
        GameObject.Find("tiandi1TXT").GetComponent<Text>().text = "<color=#00CA0D>" + "田地" + "</color>";
        GameObject.Find("tiandi2TXT").GetComponent<Text>().text = "<color=#00CA0D>" + "田地" + "</color>";
        GameObject.Find("tiandi3TXT").GetComponent<Text>().text = "<color=#00CA0D>" + "田地" + "</color>";
        GameObject.Find("tiandi4TXT").GetComponent<Text>().text = "<color=#00CA0D>" + "田地" + "</color>";
        GameObject.Find("tiandi5TXT").GetComponent<Text>().text = "<color=#00CA0D>" + "田地" + "</color>";
        GameObject.Find("tiandi6TXT").GetComponent<Text>().text = "<color=#00CA0D>" + "田地" + "</color>";
        GameObject.Find("tiandi7TXT").GetComponent<Text>().text = "<color=#00CA0D>" + "田地" + "</color>";
        GameObject.Find("tiandi8TXT").GetComponent<Text>().text = "<color=#00CA0D>" + "田地" + "</color>";
        GameObject.Find("tiandi9TXT").GetComponent<Text>().text = "<color=#00CA0D>" + "田地" + "</color>";
        GameObject.Find("tiandi10TXT").GetComponent<Text>().text = "<color=#00CA0D>" + "田地" + "</color>";
        GameObject.Find("tiandi11TXT").GetComponent<Text>().text = "<color=#00CA0D>" + "田地" + "</color>";
        GameObject.Find("tiandi12TXT").GetComponent<Text>().text = "<color=#00CA0D>" + "田地" + "</color>";
        // Stores 1 (free) for all twelve plots. This is the only place in this class that stores
        // 1, and the plot methods act only on 1 or 2, so plots become usable after the first
        // completed harvest.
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
    }
}
