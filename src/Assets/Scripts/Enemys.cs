/*
 * Gates and rewards the enemy fights. Each getinto method compares one saved art level with a
 * threshold (30 or 10). If the level is high enough it opens that enemy's panel by moving it to
 * the local origin; otherwise it opens EnemyPanel with a hint naming the art. Each move method
 * slides the enemy's panel back to x -2058. Each fight method adds its study-point reward to
 * PlayerPrefs at once, then starts a one-second coroutine that re-enables the fight button and
 * shows the reward text. CAIHUAZEI also adds to the TCaiHuaZei tally that KillShanzei.showChengJiu
 * displays.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
public class Enemys : MonoBehaviour
{
    /// <summary>
    /// tempSP and tempWG are scratch values reloaded from PlayerPrefs on every call, so they carry
    /// nothing from one call to the next.
    /// </summary>
    private int tempSP;
    private int Leveli;
    private int tempWG;
    public void getintoSDER()
    {
        // Taijiquan level 30 unlocks this fight; level 29 or lower goes to the shared warning
        // panel.
        tempWG = PlayerPrefs.GetInt("Taijiquan");
        if (tempWG >= 30)
        {
            // Show and hide calls must be paired, because the panel stays wherever it was last
            // moved.
            GameObject.Find("SDERPanel").transform.localPosition = new Vector3(0f, 0f, 0f);
        }
        else if (tempWG < 30)
        {
            GameObject.Find("EnemyPanel").transform.localPosition = new Vector3(0f, 0f, 0f);
            GameObject.Find("EnemyNotice").GetComponent<Text>().text = "你的太极拳不足30级，无法打败敌人，\n可在武当派修习<color=orange>【太极拳】</color>";
        }
        
    }
    public void moveSDER()
    {
        GameObject.Find("SDERPanel").transform.localPosition = new Vector3(-2058f, 0f, 0f);
    }
    public void sidaeren()
    {
        tempSP = PlayerPrefs.GetInt("StudyPoint");
        // The reward is saved immediately; for example, 400 points become 500 before the coroutine
        // runs.
        tempSP = tempSP + 100;
        PlayerPrefs.SetInt("StudyPoint", tempSP);
        // The coroutine runs on this MonoBehaviour, so deactivating its GameObject within the
        // second skips the button and notice updates.
        StartCoroutine(Sidaerenwait(1f));
       
        
    }
    IEnumerator Sidaerenwait(float t)
    {
        yield return new WaitForSeconds(t);
        // GameObject.Find only locates active objects, so fightSDER must still be active when the
        // delay ends.
        GameObject.Find("fightSDER").GetComponent<Button>().enabled = true;
        GameObject.Find("SDERNotice").GetComponent<Text>().text = "你获得100点经验";
    }
    public void getintoCHZ()
    {
        tempWG = PlayerPrefs.GetInt("Taijiquan");
        // This enemy needs only Taijiquan 10, against 30 for the previous one.
        if (tempWG >= 10)
        {
            GameObject.Find("CHZPanel").transform.localPosition = new Vector3(0f, 0f, 0f);
        }
        else if (tempWG < 10)
        {
            GameObject.Find("EnemyPanel").transform.localPosition = new Vector3(0f, 0f, 0f);
            GameObject.Find("EnemyNotice").GetComponent<Text>().text = "你的太极拳不足10级，无法打败敌人，\n可在武当派修习<color=orange>【太极拳】</color>";
        }
    }
    public void moveCHZ()
    {
        GameObject.Find("CHZPanel").transform.localPosition = new Vector3(-2058f, 0f, 0f);
    }
    public void CAIHUAZEI()
    {
        // The kill count is read and incremented in one statement and kept as a lifetime tally.
        PlayerPrefs.SetInt("TCaiHuaZei", PlayerPrefs.GetInt("TCaiHuaZei") + 1);
        tempSP = PlayerPrefs.GetInt("StudyPoint");
        tempSP = tempSP + 50;
        PlayerPrefs.SetInt("StudyPoint", tempSP);
        StartCoroutine(CHZwait(1f));
        
    }
    IEnumerator CHZwait(float t)
    {
        yield return new WaitForSeconds(t);
        GameObject.Find("fightCHZ").GetComponent<Button>().enabled = true;
        GameObject.Find("CHZNotice").GetComponent<Text>().text = "你获得50点经验";
    }
    public void getintoMOLUO()
    {
        // This fight is gated on YujingJianfa level 10 rather than on Taijiquan.
        tempWG = PlayerPrefs.GetInt("YujingJianfa");
        if (tempWG >= 10)
        {
            GameObject.Find("MOLUOPanel").transform.localPosition = new Vector3(0f, 0f, 0f);
        }
        else if (tempWG < 10)
        {
            GameObject.Find("EnemyPanel").transform.localPosition = new Vector3(0f, 0f, 0f);
            GameObject.Find("EnemyNotice").GetComponent<Text>().text = "你的玉京剑法不足10级，无法打败敌人，\n可在武当派修习<color=orange>【玉京剑法】</color>";
        }
    }
    public void moveMOLUO()
    {
       
        GameObject.Find("MOLUOPanel").transform.localPosition = new Vector3(-2058f, 0f, 0f);
       

    }
    public void MOLUO()
    {
        
        tempSP = PlayerPrefs.GetInt("StudyPoint");
        tempSP = tempSP + 250;
        PlayerPrefs.SetInt("StudyPoint", tempSP);
       
        StartCoroutine(Mlwait(1f));
       

    }
    IEnumerator Mlwait(float t)
    {
        yield return new WaitForSeconds(t);
        GameObject.Find("fightMOLUO").GetComponent<Button>().enabled = true;
        GameObject.Find("moluoNotice").GetComponent<Text>().text = "你获得250点经验";
    }
    public void getintoSCGR()
    {
        // This fight is gated on BaiyuanTBQ level 10, which the hint says is learned at Emei.
        tempWG = PlayerPrefs.GetInt("BaiyuanTBQ");
        if (tempWG >= 10)
        {
            GameObject.Find("ShichuanPanel").transform.localPosition = new Vector3(0f, 0f, 0f);
        }
        else if (tempWG < 10)
        {
            GameObject.Find("EnemyPanel").transform.localPosition = new Vector3(0f, 0f, 0f);
            GameObject.Find("EnemyNotice").GetComponent<Text>().text = "你的白猿通背拳不足10级，无法打败敌人，\n可在峨眉派修习<color=orange>【白猿通背拳】</color>";
        }
    }
    public void moveShichuan()
    {
        GameObject.Find("ShichuanPanel").transform.localPosition = new Vector3(-2058f, 0f, 0f);
    }
    public void Shichuan()
    {
        tempSP = PlayerPrefs.GetInt("StudyPoint");
        tempSP = tempSP + 550;
        PlayerPrefs.SetInt("StudyPoint", tempSP);
        StartCoroutine(Shichuanwait(1f));
    }
    IEnumerator Shichuanwait(float t)
    {
        yield return new WaitForSeconds(t);
        GameObject.Find("fightShichuan").GetComponent<Button>().enabled = true;
        GameObject.Find("ShichuanNotice").GetComponent<Text>().text = "你获得550点经验";
    }
    public void getintoMojiao()
    {
        // This fight is gated on Wujishenjian level 10.
        tempWG = PlayerPrefs.GetInt("Wujishenjian");
        if (tempWG >= 10)
        {
            GameObject.Find("MOJIAOPanel").transform.localPosition = new Vector3(0f, 0f, 0f);
        }
        else if (tempWG < 10)
        {
            GameObject.Find("EnemyPanel").transform.localPosition = new Vector3(0f, 0f, 0f);
            GameObject.Find("EnemyNotice").GetComponent<Text>().text = "你的无极神剑不足10级，无法打败敌人，\n可在大雪山修习<color=orange>【无极神剑】</color>";
        }
    }
    public void moveMojiao()
    {
        GameObject.Find("MOJIAOPanel").transform.localPosition = new Vector3(-2058f, 0f, 0f);
    }
    public void Mojiao()
    {
        tempSP = PlayerPrefs.GetInt("StudyPoint");
        // Rewards grow with later enemies: 250, 550, 2000 and then 5000 points.
        tempSP = tempSP + 2000;
        PlayerPrefs.SetInt("StudyPoint", tempSP);
        StartCoroutine(Mojiaowait(1f));
    }
    IEnumerator Mojiaowait(float t)
    {
        yield return new WaitForSeconds(t);
        GameObject.Find("fightMojiao").GetComponent<Button>().enabled = true;
        GameObject.Find("MojiaoNotice").GetComponent<Text>().text = "你获得2000点经验";
    }
    public void getintosHIHUN()
    {
        // This fight is gated on Zhixuanjing level 10.
        tempWG = PlayerPrefs.GetInt("Zhixuanjing");
        if (tempWG >= 10)
        {
            GameObject.Find("ShihunrenPanel").transform.localPosition = new Vector3(0f, 0f, 0f);
        }
        else if (tempWG < 10)
        {
            GameObject.Find("EnemyPanel").transform.localPosition = new Vector3(0f, 0f, 0f);
            GameObject.Find("EnemyNotice").GetComponent<Text>().text = "你的指玄经不足10级，无法打败敌人，\n可在华山修习<color=orange>【指玄经】</color>";
        }
    }
    public void moveshihun()
    {
        GameObject.Find("ShihunrenPanel").transform.localPosition = new Vector3(-2058f, 0f, 0f);
    }
    public void shihunren()
    {
        tempSP = PlayerPrefs.GetInt("StudyPoint");
        tempSP = tempSP + 5000;
        PlayerPrefs.SetInt("StudyPoint", tempSP);
        StartCoroutine(SHwait(1f));
    }
    IEnumerator SHwait(float t)
    {
        yield return new WaitForSeconds(t);
        GameObject.Find("fightSH").GetComponent<Button>().enabled = true;
        GameObject.Find("SHNotice").GetComponent<Text>().text = "你获得5000点经验";
    }
}
