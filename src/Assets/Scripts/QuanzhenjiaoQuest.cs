/*
 * Shows the Quanzhen NPC's reply: praise if QCJzhishajian is 1, which a forge sets when it rolls
 * the first sword bonus, and otherwise a request to forge that sword.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
public class QuanzhenjiaoQuest : MonoBehaviour
{
    private int tempQuanzhen;
    public void zhishajian()
    {
        tempQuanzhen = PlayerPrefs.GetInt("QCJzhishajian");
        if (tempQuanzhen == 1)
        {
            transform.Find("QCJTalkDialog").GetComponent<Text>().text = "你还挺幸运，有些面黑人,\n一辈子也炼不出带有<color=orange>马放南山</color>的<color=white>止杀剑</color>";
        }
        else
        {
            transform.Find("QCJTalkDialog").GetComponent<Text>().text = "炼剑，就是炼心。\n欺骗自己的内心，徒劳无益。\n炼出一把带有<color=orange>马放南山</color>的<color=white>止杀剑</color>。\n再来找我";
        }
    }
   
}
