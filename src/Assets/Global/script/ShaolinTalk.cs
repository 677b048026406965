/*
 * Chooses one of two dialog texts for the ShaolinTalkDialog Text from the saved PujiTalk value.
 */
using UnityEngine.UI;
using UnityEngine;

public class ShaolinTalk : MonoBehaviour
{

    private int pujiTalk;

    
    public void PujiTalk()
    {
        pujiTalk = PlayerPrefs.GetInt("PujiTalk");
        // PujiTalk reads 0 when never saved; values other than 0 or 1 leave the text as it was.
        if(pujiTalk==0)
        {
             GameObject.Find("ShaolinTalkDialog").GetComponent<Text>().text="佛本无相，相由心生。\n从低到高，我教授三种武艺：太祖长拳、罗汉拳、一指禅。\n等到你的一指禅修炼到100级，我将传授你我的绝技：大照金提势";
        }
        else if(pujiTalk==1)
        {
             GameObject.Find("ShaolinTalkDialog").GetComponent<Text>().text="观自在菩萨，度一切苦厄。\n你已经能与山贼头目抗衡，还有什么烦恼吗？\n从低到高，我教授三种武艺：太祖长拳、罗汉拳、一指禅。\n等到你的一指禅修炼到100级，我将传授你我的绝技：大照金提势";
        }
    }

    
}
