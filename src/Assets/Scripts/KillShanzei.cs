/*
 * Counts bandit kills and rewards them. ShanzeiKill handles one click: it disables the button for
 * half a second, adds one to the lifetime TShanzei total and to shanzeiAmount, and grants one
 * study point. shanzeiAmount is a per-session count that RestShanzei zeroes. ShanzeiBossKill
 * grants ten points and 1 to 4 gold, sets the ShanZeiBoss and PujiTalk flags, and schedules the
 * result texts and the closing of the fight panel for five seconds later. showChengJiu prints the
 * three lifetime kill tallies.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
public class KillShanzei : MonoBehaviour
{
    private int shanzeiAmount;
    private int tempTotal;
    private int tempStudypoint;
    private int tempGold;
    private int randomGold;
    private int tempChengJiu;
    public void ShanzeiKill()
    {
        GameObject.Find("KillShanzei").GetComponent<Button>().enabled = false;
        tempTotal = PlayerPrefs.GetInt("TShanzei");
        tempTotal++;
        PlayerPrefs.SetInt("TShanzei", tempTotal);
        // The notice clears at 0.4 seconds and the button comes back at 0.5 seconds.
        StartCoroutine(wait(0.5f));
        StartCoroutine(waitAgain(0.4f));
        // shanzeiAmount is a field, not loaded from PlayerPrefs, so each component instance starts
        // it at 0; for example, the third click after RestShanzei shows 3 bandits.
        shanzeiAmount++;
        GameObject.Find("TotalShanzei").GetComponent<Text>().text = "你使用<color=orange>【太祖长拳】</color>捶死了"+ shanzeiAmount + "个山贼" + "\n你获得了"+"<color=green>"+ shanzeiAmount + "点经验</color>";
        PlayerPrefs.SetInt("ShanzeiAmount", shanzeiAmount);
        tempStudypoint = PlayerPrefs.GetInt("StudyPoint");
        tempStudypoint = tempStudypoint + 1;
        PlayerPrefs.SetInt("StudyPoint", tempStudypoint);
        GameObject.Find("XuexiDian").GetComponent<Text>().text = "经验：" + tempStudypoint;
    }
    public void ShanzeiBossKill()
    {
        tempTotal = PlayerPrefs.GetInt("TShanzeiBoss");
        tempTotal++;
        PlayerPrefs.SetInt("TShanzeiBoss", tempTotal);
        // All three coroutines fire after 5 seconds. waitKillProcess reads randomGold when it
        // fires, so it shows the amount from the latest boss kill.
        StartCoroutine(waitBossKilled(5f));
        StartCoroutine(waitKillProcess(5));
        StartCoroutine(waitbossfightPanel(5f));
        tempStudypoint = PlayerPrefs.GetInt("StudyPoint");
        tempStudypoint = tempStudypoint + 10;
        PlayerPrefs.SetInt("StudyPoint", tempStudypoint);
        // With int arguments Random.Range excludes the max, so the gold reward is 1 to 4; it is
        // kept in the field for the delayed result text.
        randomGold = Random.Range(1, 5);
        tempGold = PlayerPrefs.GetInt("WulinGold");
        tempGold = tempGold + randomGold;
        PlayerPrefs.SetInt("WulinGold", tempGold);
        PlayerPrefs.SetInt("ShanZeiBoss",1);
        PlayerPrefs.SetInt("PujiTalk",1);
        GameObject.Find("SZBossFightProcess").GetComponent<Text>().text = "你挥舞着剑，剑光夺目，\n山贼头目以为你是个用剑高手，不禁心慌意乱，\n你趁机用<color=#00FF00>【罗汉拳】</color>一顿乱锤……";
    }
   
    
    public void RestShanzei()
    {
        shanzeiAmount = 0;
    }
    public void showChengJiu()
    {
        
        tempChengJiu = PlayerPrefs.GetInt("TShanzei");
        GameObject.Find("chengjiu1").GetComponent<Text>().text = tempChengJiu+"个山贼";
        tempChengJiu = PlayerPrefs.GetInt("TShanzeiBoss");
        GameObject.Find("chengjiu2").GetComponent<Text>().text = tempChengJiu + "个山贼头目";
        tempChengJiu = PlayerPrefs.GetInt("TCaiHuaZei");
        GameObject.Find("chengjiu3").GetComponent<Text>().text = tempChengJiu + "个采花贼";
    }
    IEnumerator wait(float t)
        {
            yield return new WaitForSeconds(t);
            GameObject.Find("KillShanzei").GetComponent<Button>().enabled = true;
    

    }
    IEnumerator waitAgain(float t)
    {
        yield return new WaitForSeconds(t);
        GameObject.Find("ShanzeiNotice").GetComponent<Text>().text = "";
    }
    IEnumerator waitBossKilled(float t)
    {
        yield return new WaitForSeconds(t);
        GameObject.Find("ShanzeiBossNotice").GetComponent<Text>().text = "你干掉了山贼头目";
    }
    IEnumerator waitKillProcess(float t)
    {
        yield return new WaitForSeconds(t);
        GameObject.Find("SZBossResult").GetComponent<Text>().text = "你干掉了山贼头目，获得<color=#FF9900>" + randomGold + "两银子</color>，<color=white>10点经验</color>";
    }
    IEnumerator waitbossfightPanel(float t)
    {
        yield return new WaitForSeconds(t);
        // Once deactivated, KillShanzeiB can no longer be located with GameObject.Find.
        GameObject.Find("KillShanzeiB").gameObject.SetActive(false);
    }
}
