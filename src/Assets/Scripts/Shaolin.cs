/*
 * Spends a StudyPoint balance kept in PlayerPrefs to raise skill levels that are also kept in
 * PlayerPrefs under keys such as "TaizuCQ" and "LuohanQuan". Each public training method reads the
 * balance and one prerequisite level. If either is too low it only rewrites the notice texts.
 * Otherwise it adds 1 to its own key, deducts its cost, writes both values back, updates two Text
 * objects found by name, and moves FStudyPanel to the local origin. StudyPanelWait then moves the
 * panel back after a delay. The prerequisite chain runs TaizuCQ, LuohanQuan, YiZhiChan, DZTJS,
 * NianHuaZhi, ShaoHuoGun, DaMoZhang, DTLXB.
 */
using DG.Tweening;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Shaolin: MonoBehaviour
{

    /// <summary>
    /// Scratch copies of PlayerPrefs values; every method reloads what it uses before reading, so
    /// nothing carries over between calls. leveli holds whichever level the current method is
    /// checking or raising.
    /// </summary>
    int leveli;
    int luohanLevel;
    int yizhichanLevel;
    int dztjslevel;
    int tempStudypoint;
    int nianhuazhilevel;

    /// <summary>
    /// Written only by putongshangren.
    /// </summary>
    int tempShangren;



    /// <summary>
    /// Entry point of the chain: it has no prerequisite and costs 1 point. For example, StudyPoint
    /// 5 and TaizuCQ 24 become 4 and 25, which is enough to unlock LuoHanQuan.
    /// </summary>
    public void TaiZuChangQuan()
    {
        {
            // GetInt yields 0 for a missing key, so a fresh save starts with no points and all
            // levels at 0.
            tempStudypoint = PlayerPrefs.GetInt("StudyPoint");

            if (tempStudypoint > 0)
            {
                // Nothing caps the level, so repeated calls keep raising it as long as points
                // remain.
                leveli = PlayerPrefs.GetInt("TaizuCQ");
                leveli = leveli + 1;
                tempStudypoint = tempStudypoint - 1;
                PlayerPrefs.SetInt("StudyPoint", tempStudypoint);
                PlayerPrefs.SetInt("TaizuCQ", leveli);

                // GameObject.Find only returns active objects, so the notice texts and FStudyPanel
                // must exist and be active whenever any training method runs.
                GameObject.Find("ShaolinWugongNotice").GetComponent<Text>().text = "你正在修炼<color=orange>太祖长拳</color>,\n消耗1点经验";
                GameObject.Find("ShaolinWGLevelNotice").GetComponent<Text>().text = "【太祖长拳】等级：" + leveli;

                // Shows the panel; the coroutine started next moves it back after 1 second here,
                // while other skills use 2, 3 or 10 seconds.
                GameObject.Find("FStudyPanel").transform.localPosition = new Vector3(-0f, 0, 0);
                StartCoroutine(StudyPanelWait(1F));
            }

            else if (tempStudypoint <= 0)
            {
                // Clamps a zero or negative balance to 0, so a stored -3 is saved as 0.
                PlayerPrefs.SetInt("StudyPoint", 0);
                GameObject.Find("ShaolinWugongNotice").GetComponent<Text>().text = "!!!!!你的<color=red>经验不足</color>，无法修炼太祖长拳!!!!!!";
                GameObject.Find("ShaolinWGLevelNotice").GetComponent<Text>().text = "<color=red>!!!!!!无法修炼太祖拳，可消灭敌人获取<color=red>经验</color>!!!!!</color>";
            }
        }
    }
    public void LuoHanQuan()
    {

        tempStudypoint = PlayerPrefs.GetInt("StudyPoint");
        // Only the prerequisite level is compared; this skill's own level plays no part in the
        // gate.
        leveli = PlayerPrefs.GetInt("TaizuCQ");

        if (leveli < 25)
        {
            GameObject.Find("ShaolinWugongNotice").GetComponent<Text>().text = "!!!!!你的太祖长拳还未到<color=red>25级</color>，无法修炼罗汉拳!!!!!!";
            GameObject.Find("ShaolinWGLevelNotice").GetComponent<Text>().text = "<color=red>!!!!!!先提升【太祖长拳】等级到25级!!!!!</color>";

        }

        else if (leveli >= 25)
        {

            // The cost is checked before any write, so a refusal leaves both the balance and the
            // level unchanged. For example, 9 points with TaizuCQ at 30 is refused, while 10
            // points leaves 0.
            if (tempStudypoint >= 10)
            {

                luohanLevel = PlayerPrefs.GetInt("LuohanQuan");
                luohanLevel = luohanLevel + 1;
                PlayerPrefs.SetInt("LuohanQuan", luohanLevel);

                tempStudypoint = tempStudypoint - 10;
                PlayerPrefs.SetInt("StudyPoint", tempStudypoint);

                GameObject.Find("ShaolinWugongNotice").GetComponent<Text>().text = "你正在修炼<color=orange>罗汉拳</color>\n消耗10点经验";

                GameObject.Find("ShaolinWGLevelNotice").GetComponent<Text>().text = "【罗汉拳】等级：" + luohanLevel;
                GameObject.Find("FStudyPanel").transform.localPosition = new Vector3(-0f, 0, 0);
                StartCoroutine(StudyPanelWait(2F));

            }

            else if (tempStudypoint < 10)
            {
                GameObject.Find("ShaolinWugongNotice").GetComponent<Text>().text = "!!!!!你的<color=red>经验不足10点</color>，无法修炼罗汉拳!!!!!!";
                GameObject.Find("ShaolinWGLevelNotice").GetComponent<Text>().text = "<color=red>!!!!!!无法修炼罗汉拳，可消灭敌人获取经验!!!!!</color>";
            }
        }
    }


    public void Yizhichan()
    {

        tempStudypoint = PlayerPrefs.GetInt("StudyPoint");
        // The gate reads LuohanQuan, which must reach 50 before YiZhiChan can be trained at 80
        // points each.
        leveli = PlayerPrefs.GetInt("LuohanQuan");
        if (leveli < 50)
        {

            GameObject.Find("ShaolinWugongNotice").GetComponent<Text>().text = "!!你的罗汉拳还未到<color=red>50级</color>，无法修炼一指禅!!";
            GameObject.Find("ShaolinWGLevelNotice").GetComponent<Text>().text = "<color=red>!!!!!!先提升【罗汉拳】等级到50级!!</color>";
        }

        else if (leveli >= 50)
        {

            if (tempStudypoint >= 80)
            {

                yizhichanLevel = PlayerPrefs.GetInt("YiZhiChan");
                yizhichanLevel = yizhichanLevel + 1;
                PlayerPrefs.SetInt("YiZhiChan", yizhichanLevel);

                tempStudypoint = tempStudypoint - 80;
                PlayerPrefs.SetInt("StudyPoint", tempStudypoint);

                GameObject.Find("ShaolinWugongNotice").GetComponent<Text>().text = "你正在修炼<color=orange>一指禅</color>\n消耗80点经验";

                GameObject.Find("ShaolinWGLevelNotice").GetComponent<Text>().text = "【一指禅】等级：" + yizhichanLevel;
                GameObject.Find("FStudyPanel").transform.localPosition = new Vector3(-0f, 0, 0);
                StartCoroutine(StudyPanelWait(3F));
            }

            else if (tempStudypoint < 80)
            {
                GameObject.Find("ShaolinWugongNotice").GetComponent<Text>().text = "!!!!!你的<color=red>经验不足80点</color>，无法修炼一指禅!!!!!!";
                GameObject.Find("ShaolinWGLevelNotice").GetComponent<Text>().text = "<color=red>!!!!!!无法修炼一指禅，可消灭敌人获取经验!!!!!</color>";
            }
        }
    }


    public void DZJTS()
    {
        tempStudypoint = PlayerPrefs.GetInt("StudyPoint");
        // Needs YiZhiChan of at least 80 and costs 1000 points, the largest delay (10 seconds) in
        // the class.
        leveli = PlayerPrefs.GetInt("YiZhiChan");

        if (leveli < 80)
        {

            GameObject.Find("ShaolinWugongNotice").GetComponent<Text>().text = "!!你的一指禅还未到<color=red>80级</color>，无法修炼绝技：大照提金势!!";
            GameObject.Find("ShaolinWGLevelNotice").GetComponent<Text>().text = "<color=red>!!!!!!先提升【一指禅】等级到80级!!</color>";
        }

        else if (leveli >= 50)
        {

            // Reached only when YiZhiChan is at least 80, because the first branch takes every
            // value below 80.
            if (tempStudypoint >= 1000)
            {

                dztjslevel = PlayerPrefs.GetInt("DZTJS");
                dztjslevel = dztjslevel + 1;
                PlayerPrefs.SetInt("DZTJS", dztjslevel);

                tempStudypoint = tempStudypoint - 1000;
                PlayerPrefs.SetInt("StudyPoint", tempStudypoint);

                GameObject.Find("ShaolinWugongNotice").GetComponent<Text>().text = "你正在修炼<color=orange>绝技：大照提金势</color>\n消耗1000点经验";

                GameObject.Find("ShaolinWGLevelNotice").GetComponent<Text>().text = "【绝技：大照提金势】等级：" + dztjslevel;
                GameObject.Find("FStudyPanel").transform.localPosition = new Vector3(-0f, 0, 0);
                StartCoroutine(StudyPanelWait(10F));
            }

            else if (tempStudypoint < 1000)
            {
                GameObject.Find("ShaolinWugongNotice").GetComponent<Text>().text = "!!!!!你的<color=red>经验不足1000点</color>，无法修炼绝技：大照提金势!!!!!!";
                GameObject.Find("ShaolinWGLevelNotice").GetComponent<Text>().text = "<color=red>!!!!!!无法修炼绝技：大照提金势，可消灭敌人获取经验!!!!!</color>";
            }
        }
    }


    public void Nianhuazhi()
    {

        tempStudypoint = PlayerPrefs.GetInt("StudyPoint");
        // The gate is DZTJS at 3, so three DZTJS trainings (3000 points) unlock this 2-point
        // skill.
        leveli = PlayerPrefs.GetInt("DZTJS");
        if (leveli < 3)
        {

            GameObject.Find("ShaolinWugongNotice").GetComponent<Text>().text = "!!你的大照提金势还未到<color=red>3级</color>，无法修炼拈花指!!";
            GameObject.Find("ShaolinWGLevelNotice").GetComponent<Text>().text = "<color=red>!!!!!!先提升【大照提金势】等级到3级!!</color>";
        }

        else if (leveli >= 3)
        {

            if (tempStudypoint >= 2)
            {

                nianhuazhilevel = PlayerPrefs.GetInt("NianHuaZhi");
                nianhuazhilevel = nianhuazhilevel + 1;
                PlayerPrefs.SetInt("NianHuaZhi", nianhuazhilevel);

                tempStudypoint = tempStudypoint - 2;
                PlayerPrefs.SetInt("StudyPoint", tempStudypoint);

                GameObject.Find("ShaolinWugongNotice").GetComponent<Text>().text = "你正在修炼<color=orange>拈花指</color>\n消耗2点经验";

                GameObject.Find("ShaolinWGLevelNotice").GetComponent<Text>().text = "【拈花指】等级：" + nianhuazhilevel;
                GameObject.Find("FStudyPanel").transform.localPosition = new Vector3(-0f, 0, 0);
                StartCoroutine(StudyPanelWait(3F));
            }

            else if (tempStudypoint < 2)
            {
                GameObject.Find("ShaolinWugongNotice").GetComponent<Text>().text = "!!!!!你的<color=red>经验不足2点</color>，无法修炼拈花指!!!!!!";
                GameObject.Find("ShaolinWGLevelNotice").GetComponent<Text>().text = "<color=red>!!!!!!可消灭敌人获取经验!!!!!</color>";
            }
        }
    }


    public void Shaohuogun()
    {

        tempStudypoint = PlayerPrefs.GetInt("StudyPoint");
        // Requires NianHuaZhi of at least 40 and costs 20 points.
        leveli = PlayerPrefs.GetInt("NianHuaZhi");
        if (leveli < 40)
        {

            // This and the other refusal paths from here on set only ShaolinWugongNotice, so
            // ShaolinWGLevelNotice keeps whatever text it last showed.
            GameObject.Find("ShaolinWugongNotice").GetComponent<Text>().text = "!!你的拈花指还未到<color=red>40级</color>，无法修炼烧火棍!!";
        }

        else if (leveli >= 40)
        {

            if (tempStudypoint >= 20)
            {

                // The nianhuazhilevel field is reused to hold the ShaoHuoGun level, so after this
                // call it no longer mirrors the "NianHuaZhi" key.
                nianhuazhilevel = PlayerPrefs.GetInt("ShaoHuoGun");
                nianhuazhilevel = nianhuazhilevel + 1;
                PlayerPrefs.SetInt("ShaoHuoGun", nianhuazhilevel);

                tempStudypoint = tempStudypoint - 20;
                PlayerPrefs.SetInt("StudyPoint", tempStudypoint);

                GameObject.Find("ShaolinWugongNotice").GetComponent<Text>().text = "你正在修炼<color=orange>烧火棍</color>\n消耗20点经验";

                GameObject.Find("ShaolinWGLevelNotice").GetComponent<Text>().text = "【烧火棍】等级：" + nianhuazhilevel;
                GameObject.Find("FStudyPanel").transform.localPosition = new Vector3(-0f, 0, 0);
                StartCoroutine(StudyPanelWait(3F));
            }

            else if (tempStudypoint < 20)
            {
                GameObject.Find("ShaolinWugongNotice").GetComponent<Text>().text = "!!!!!你的<color=red>经验不足20点</color>，无法修炼烧火棍!!!!!!";
            }
        }
    }


    public void Damozhang()
    {

        tempStudypoint = PlayerPrefs.GetInt("StudyPoint");
        // Requires ShaoHuoGun of at least 60 and costs 160 points.
        leveli = PlayerPrefs.GetInt("ShaoHuoGun");
        if (leveli < 60)
        {

            GameObject.Find("ShaolinWugongNotice").GetComponent<Text>().text = "!!你的烧火棍还未到<color=red>60级</color>，无法修炼烧达摩杖!!";
        }

        else if (leveli >= 60)
        {

            if (tempStudypoint >= 160)
            {

                // leveli held ShaoHuoGun for the gate and is now overwritten with DaMoZhang, so
                // the displayed number is the new DaMoZhang level.
                leveli = PlayerPrefs.GetInt("DaMoZhang");
                leveli = leveli + 1;
                PlayerPrefs.SetInt("DaMoZhang", leveli);

                tempStudypoint = tempStudypoint - 160;
                PlayerPrefs.SetInt("StudyPoint", tempStudypoint);

                GameObject.Find("ShaolinWugongNotice").GetComponent<Text>().text = "你正在修炼<color=orange>达摩杖</color>\n消耗160点经验";

                GameObject.Find("ShaolinWGLevelNotice").GetComponent<Text>().text = "【达摩杖】等级：" + leveli;
                GameObject.Find("FStudyPanel").transform.localPosition = new Vector3(-0f, 0, 0);
                StartCoroutine(StudyPanelWait(3F));
            }

            else if (tempStudypoint < 160)
            {
                GameObject.Find("ShaolinWugongNotice").GetComponent<Text>().text = "!!!!!你的<color=red>经验不足160点</color>，无法修炼达摩杖!!!!!!";
            }
        }
    }


    public void DTLXB()
    {

        tempStudypoint = PlayerPrefs.GetInt("StudyPoint");
        // Last link of the chain: it needs DaMoZhang of at least 100 and costs 5000 points.
        leveli = PlayerPrefs.GetInt("DaMoZhang");

        if (leveli < 100)
        {

            GameObject.Find("ShaolinWugongNotice").GetComponent<Text>().text = "!!你的达摩杖还未到<color=red>100级</color>，无法修炼绝技：大通流星步!!";
        }

        else if (leveli >= 100)
        {

            if (tempStudypoint >= 5000)
            {

                // Reads and raises the "DTLXB" key, which no gate in this class reads.
                leveli = PlayerPrefs.GetInt("DTLXB");
                leveli = leveli + 1;
                PlayerPrefs.SetInt("DTLXB", leveli);

                tempStudypoint = tempStudypoint - 5000;
                PlayerPrefs.SetInt("StudyPoint", tempStudypoint);

                GameObject.Find("ShaolinWugongNotice").GetComponent<Text>().text = "你正在修炼<color=orange>绝技：大通流星步</color>\n消耗5000点经验";

                GameObject.Find("ShaolinWGLevelNotice").GetComponent<Text>().text = "【绝技：大通流星步】等级：" + leveli;
                GameObject.Find("FStudyPanel").transform.localPosition = new Vector3(-0f, 0, 0);
                StartCoroutine(StudyPanelWait(3f));
            }

            else if (tempStudypoint < 5000)
            {
                GameObject.Find("ShaolinWugongNotice").GetComponent<Text>().text = "!!!!!你的<color=red>经验不足5000点</color>，无法修炼绝技：大通流星步!!!!!!";
            }
        }
    }
    

    /// <summary>
    /// Every successful training starts its own copy. If a second training starts before the first
    /// delay ends, the earlier coroutine moves the panel back before the later one's delay has run
    /// out. Deactivating this GameObject stops pending coroutines, leaving the panel at the origin.
    /// </summary>
    IEnumerator StudyPanelWait(float t)
    {
        yield return new WaitForSeconds(t);
        // Moves the panel back to x = -2076, the position every training method moves it away
        // from.
        GameObject.Find("FStudyPanel").transform.localPosition = new Vector3(-2076, 0, 0);
    }

    public void putongshangren()
    {
      
        // Copies the current DZTJS level into tempShangren; the balance and the other keys are
        // left untouched.
        tempShangren = PlayerPrefs.GetInt("DZTJS");
    }




}
