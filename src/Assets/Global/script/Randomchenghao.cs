/*
 * Picks one of twenty title strings at random and writes it into the Text on the object named
 * Chenghao, which is looked up by name on every call.
 */
using UnityEngine;
using UnityEngine.UI;

public class Randomchenghao : MonoBehaviour
{

    private int i;


    public void randomchenghao()
    {
        // Random.Range with int arguments excludes the upper bound, so i falls in 1 to 20
        // inclusive and each value matches exactly one branch below; a wider range would add draws
        // that leave the title unchanged.
        i = Random.Range(1, 21);

        if (i == 1)
        {
            // GameObject.Find searches active objects only, so if Chenghao is missing or inactive
            // the GetComponent call on its null result throws.
            GameObject.Find("Chenghao").GetComponent<Text>().text = "称号：塞北狂刀";
        }
        else if (i == 2)
        {
            GameObject.Find("Chenghao").GetComponent<Text>().text = "称号：风中侠客";
        }
        else if (i == 3)
        {
            GameObject.Find("Chenghao").GetComponent<Text>().text = "称号：东北拳师";
        }
        else if (i == 4)
        {
            GameObject.Find("Chenghao").GetComponent<Text>().text = "称号：江南怪侠";
        }
        else if (i == 5)
        {
            GameObject.Find("Chenghao").GetComponent<Text>().text = "称号：陆地剑仙";
        }
        else if (i == 6)
        {
            GameObject.Find("Chenghao").GetComponent<Text>().text = "称号：剑圣";
        }
        else if (i == 7)
        {
            GameObject.Find("Chenghao").GetComponent<Text>().text = "称号：拳皇";
        }
        else if (i == 8)
        {
            GameObject.Find("Chenghao").GetComponent<Text>().text = "称号：灭鬼之刃";
        }
        else if (i == 9)
        {
            GameObject.Find("Chenghao").GetComponent<Text>().text = "称号：刀王";
        }
        else if (i == 10)
        {
            GameObject.Find("Chenghao").GetComponent<Text>().text = "称号：东吴八绝";
        }
        else if (i == 11)
        {
            GameObject.Find("Chenghao").GetComponent<Text>().text = "称号：蛐蛐达人";
        }
        else if (i == 12)
        {
            GameObject.Find("Chenghao").GetComponent<Text>().text = "称号：吹箫高手";
        }
        else if (i == 13)
        {
            GameObject.Find("Chenghao").GetComponent<Text>().text = "称号：卖炭翁";
        }
        else if (i == 14)
        {
            GameObject.Find("Chenghao").GetComponent<Text>().text = "称号：抱薪人";
        }
        else if (i == 15)
        {
            GameObject.Find("Chenghao").GetComponent<Text>().text = "称号：白衣甲士";
        }
        else if (i == 16)
        {
            GameObject.Find("Chenghao").GetComponent<Text>().text = "称号：覆面刺客";
        }
        else if (i == 17)
        {
            GameObject.Find("Chenghao").GetComponent<Text>().text = "称号：懵懂武夫";
        }
        else if (i == 18)
        {
            // Branches 6 and 18 set the same title, so it comes up on 2 of 20 draws, 10 percent,
            // against 5 percent for each other title.
            GameObject.Find("Chenghao").GetComponent<Text>().text = "称号：剑圣";
        }
        else if (i == 19)
        {
            GameObject.Find("Chenghao").GetComponent<Text>().text = "称号：剑痴";
        }
        else if (i == 20)
        {
            GameObject.Find("Chenghao").GetComponent<Text>().text = "称号：魔门战将";
        }

    }
}
