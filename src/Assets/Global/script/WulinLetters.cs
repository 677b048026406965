/*
 * Shows family letters in a shared Letter panel and gates each letter after the first on the saved
 * LetterIndex count. letterRestPosition moves this object to x -2077 at the same y of -211 used
 * when opening.
 */
using UnityEngine;
using UnityEngine.UI;

public class WulinLetters : MonoBehaviour
{

    int templetterIndex;

    public void letterRestPosition()
    {
        transform.localPosition = new Vector3(-2077, -211, 0);
    }

    public void wulinletter1()
    {
        GameObject.Find("Letter").transform.localPosition = new Vector3(0, -211, 0);
        // The first letter needs no saved progress, so it is always shown along with the hint.
        GameObject.Find("LetterHint").GetComponent<Text>().text = " 这是你的第一封家书,\n 获得并阅读完所有家书，游戏即通关";
        GameObject.Find("WulinLetterTXT").GetComponent<Text>().text = " 吾弟亲启：\n近日家父病情渐重，时常昏迷不醒.\n昨日他清醒半刻，一面校对《奇经八脉考》草稿，一面吩咐我与你书信一封.\n他嘱咐你务必去一趟 <color=#00FF00>少林普寂禅师</color>处，\n那里有解开你身世之谜的线索。\n祝一路安好。\n李建元亲笔";

    }

    public void wulinletter2()
    {
        GameObject.Find("Letter").transform.localPosition = new Vector3(0, -211, 0);
        templetterIndex = PlayerPrefs.GetInt("LetterIndex");
        // LetterIndex reads 0 when never saved, so letter two stays locked until the count reaches
        // 2.
        if (templetterIndex < 2)
        {
            GameObject.Find("WulinLetterTXT").GetComponent<Text>().text = "你尚未获得此封家书";
        }
        else if(templetterIndex >= 2)
        {
            GameObject.Find("LetterIndex2").GetComponent<Text>().text = "<color=#22FA34>第二封</color>";
            GameObject.Find("WulinLetterTXT").GetComponent<Text>().text = "吾儿，如果你看到这封信，说明你活下来了。我本是大夏朝公主，在昆仑山被奸人所害，我不知自己是否还能活着，不论我是生是死，你都有权力见到我，或者我的尸体。但为防不测，我不能直接告诉你我的归处，你去全真教，拜丘处机为师，等他告诉你大夏龙雀的所在，就能找到我，希望我们见面时，我还活着。\n这枚全真教<color=orange>重阳令牌</color>，可以让你进入全真教";
            // Reading this letter sets the Quanzhenjiao flag that MenpaiKey.testMenpaiKey compares
            // with 1; reading it again just writes 1 again.
            PlayerPrefs.SetInt("Quanzhenjiao", 1);
        }
    }

    public void wulinletter3()
    {
        
    }
}
