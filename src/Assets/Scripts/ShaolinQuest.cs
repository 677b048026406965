/*
 * Drives the Shaolin quest panels and the stat labels. Detail panels are shown by moving them to
 * the local origin and hidden by moving them to x -2076, while the shared EnemyPanel is hidden at
 * x -4134. Entering the boss fight needs LuohanQuan level 1 or more, and entering the thief fight
 * needs YiZhiChan level 1 or more; otherwise EnemyPanel opens with a hint. showStudyPoint and
 * showGold copy the saved values into their labels.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
public class ShaolinQuest : MonoBehaviour
{
    private int ShanZeiKill;
    private int tempstudypoint;
    private int tempGold;
    private int tempWugong;
    private int tempJian;
    private string TempStudypt;
    public void getintoShanzei()
    {
        GameObject.Find("ShanZeiDetail").transform.localPosition = new Vector3(0f, 0f, 0f);
    }
    public void getintoShanzeiBoss()
    {
        tempWugong = PlayerPrefs.GetInt("LuohanQuan");
        // Any level above zero is enough; the art only has to have been learned once.
        if (tempWugong >= 1)
        {
            GameObject.Find("ShanZeiBossDetail").transform.localPosition = new Vector3(0f, 0f, 0f);
        }
        else if (tempWugong < 1)
        {
            GameObject.Find("EnemyPanel").transform.localPosition = new Vector3(0f, 0f, 0f);
            GameObject.Find("EnemyNotice").GetComponent<Text>().text = "你不会<color=orange>【罗汉拳】</color>，打不过山贼头目，\n可在大雄宝殿向普寂禅师修习<color=orange>【罗汉拳】</color>";
        }
    }
    public void getintocaihuazeiPanel()
    {
        tempWugong = PlayerPrefs.GetInt("YiZhiChan");
        if (tempWugong >= 1)
        {
            // This is the same CHZPanel that Enemys uses, but this class hides it at x -2076
            // rather than -2058.
            GameObject.Find("CHZPanel").transform.localPosition = new Vector3(0f, 0f, 0f);
        }
        else if (tempWugong < 1)
        {
            GameObject.Find("EnemyPanel").transform.localPosition = new Vector3(0f, 0f, 0f);
            GameObject.Find("EnemyNotice").GetComponent<Text>().text = "你不会<color=orange>【一指禅】</color>，戳不过采花贼，\n可在大雄宝殿向普寂禅师修习<color=orange>【一指禅】</color>";
        }
    }
    public void movebackShanzeiDetail()
    {
        GameObject.Find("ShanZeiDetail").transform.localPosition = new Vector3(-2076f, 0f, 0f);
    }
    public void movebackShanzeiBossDetail()
    {
        GameObject.Find("ShanZeiBossDetail").transform.localPosition = new Vector3(-2076f, 0f, 0f);
    }
    public void movebackCaihuazei()
    {
        GameObject.Find("CHZPanel").transform.localPosition = new Vector3(-2076f, 0f, 0f);
    }
    public void movebackEnemyPanel()
    {
        GameObject.Find("EnemyPanel").transform.localPosition = new Vector3(-4134f, 0f, 0f);
    }
    public void showStudyPoint()
    {
        // PlayerPrefs.GetInt returns 0 for a key that was never set, so a new save shows 0 points.
        tempstudypoint = PlayerPrefs.GetInt("StudyPoint");
        TempStudypt = tempstudypoint.ToString();
        GameObject.Find("XuexiDian").GetComponent<Text>().text = "经验：" + TempStudypt;
    }
    public void showGold()
    {
        tempGold = PlayerPrefs.GetInt("WulinGold");
        GameObject.Find("WulinGold").GetComponent<Text>().text = "金钱：" + tempGold;
    }
    
}
