/*
 * Runs a doctor side activity. A saved profession flag decides whether the player may see
 * patients, and becoming a doctor costs 10 taels of saved gold. WenZhen picks a random ailment
 * from 1 to 21 and keeps it in randomBingZheng, which CheckYiDian and KaiYao then read. Ailment n
 * is shown with its prescription, is cured by herb n, and uses herb n's stock under key "Cao" plus
 * n. A correct prescription uses up two herbs and pays a fixed reward. All lasting state is kept
 * in PlayerPrefs, and panels are shown or hidden by moving their local position.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

/// <summary>
/// Every field is a working copy filled from PlayerPrefs or by WenZhen and is not saved by itself.
/// Only randomBingZheng carries meaning between calls on the same instance.
/// </summary>
public class YiSheng : MonoBehaviour
{
    /// <summary>
    /// Holds the copy of the saved "YiShengZhiYe" flag. 0 means not yet a doctor and 1 means a
    /// doctor; no other value is handled.
    /// </summary>
    int tempZhiYe;
    /// <summary>
    /// Holds the gold amount read from "WulinGold". Each method that changes gold rereads the saved
    /// value first, so a stale copy here is not reused.
    /// </summary>
    int tempGold;
    /// <summary>
    /// Holds the ailment chosen by the last WenZhen call, from 1 to 21. It is 0 until WenZhen has
    /// run on this instance, and CheckYiDian and KaiYao both depend on it.
    /// </summary>
    int randomBingZheng;
    /// <summary>
    /// Holds the stock of the herb being prescribed. KaiYao reads it from PlayerPrefs, lowers it,
    /// and writes it back.
    /// </summary>
    int tempYaocao;
    /// <summary>
    /// Hold the stock counts of herbs 1 to 21. Only saveZongCao fills and reads them, and it
    /// rereads them from PlayerPrefs on every call.
    /// </summary>
    int t1, t2, t3, t4, t5, t6, t7, t8, t9, t10, t11, t12, t13, t14, t15, t16, t17, t18, t19, t20, t21;

    /// <summary>
    /// Gates the patient panel behind the doctor flag. Non-doctors get a notice text, and doctors
    /// get JiBingPanel moved into view.
    /// </summary>
    public void YiShengTest()
    {
        // PlayerPrefs.GetInt returns 0 for a key that was never set, so a new save counts as not a
        // doctor.
        tempZhiYe=PlayerPrefs.GetInt("YiShengZhiYe");
        // With no profession, only the notice under this object's child "YiYuanNotice" changes,
        // and the patient panel stays where it is.
        if (tempZhiYe == 0)//还没成为医生
        {
            transform.Find("YiYuanNotice").GetComponent<Text>().text="你还没有成为医生，无法出诊，可去杭州医馆成为医生";
        }

        // Separate ifs rather than if/else, but the two cases cannot both hold. A flag value other
        // than 0 or 1 does nothing.
        if (tempZhiYe == 1)//成为医生
        {
            // Placing the panel at the local origin shows it. The move methods below hide it again
            // by shifting it far off to the side.
            GameObject.Find("JiBingPanel").transform.localPosition=new Vector3(0,0,0);
        }
    }
    /// <summary>
    /// Picks a new patient and writes their complaint to the "BingRenZhengZhuang" text. The chosen
    /// number stays in randomBingZheng for the prescription lookup and the cure check.
    /// </summary>
    public void WenZhen()
    {
        // The integer overload of Random.Range excludes its upper bound, so the result is 1 to 21,
        // one for each case below. Changing 22 would add or drop an ailment that the other
        // switches must match.
        randomBingZheng=Random.Range(1,22);
        // Every value the range can produce has a case, so no default branch is needed here.
        switch(randomBingZheng)
        {
            case 1:GameObject.Find("BingRenZhengZhuang").GetComponent<Text>().text="<color=red>病人：</color>\n郎中，最近我头疼的厉害，像是要裂开似的，还有……真是不好意思讲出口……那……有些肿……还痒，请问是什么病";break;
            case 2: GameObject.Find("BingRenZhengZhuang").GetComponent<Text>().text = "<color=red>病人：</color>\n那啥，你是郎中吧，哎哟，最近我总是尿不尽，您帮我看看吃点什么药好啊？ "; break;
            case 3: GameObject.Find("BingRenZhengZhuang").GetComponent<Text>().text = "<color=red>病人：</color>\n郎中，你可算来了，唉，我就站着跟您说吧，最近我大便之后，总是拉血，您帮我看看吃点什么药会好？"; break;
            case 4: GameObject.Find("BingRenZhengZhuang").GetComponent<Text>().text = "<color=red>病人：</color>\n郎中！我现在听不见你说话！你快帮我看看啊！听不见！"; break;
            case 5: GameObject.Find("BingRenZhengZhuang").GetComponent<Text>().text = "<color=red>病人：</color>\n大夫啊！我是个喜欢干净的人，每天早上都会刷牙洗脸，但是我每次刷牙，牙龈都出血不止，我是不是得了什么病啊？"; break;
            case 6: GameObject.Find("BingRenZhengZhuang").GetComponent<Text>().text = "<color=red>病人：</color>\n郎中，我又来了，我的头现在不疼了，但是我现在小便特别黄，而且最近总是健忘，有没有什么好办法？"; break;
            case 7: GameObject.Find("BingRenZhengZhuang").GetComponent<Text>().text = "<color=red>病人：</color>\n大夫，好久不见了哈，听街坊们说，你去学武了？学武可救不了江湖人，还是学医好。你看我最近，眼圈特别黑，总是眼冒金星，有什么药治我的毛病吗？"; break;
            case 8: GameObject.Find("BingRenZhengZhuang").GetComponent<Text>().text = "<color=red>病人：</color>\n郎中，还记得我吗？上次给你用针灸治失眠的那个，我现在不失眠啦，但是我现在睡得有点多，每天要睡十个时辰，过点儿我就……呼……呼……（病人睡着了……）"; break;
            case 9: GameObject.Find("BingRenZhengZhuang").GetComponent<Text>().text = "<color=red>病人：</color>\n大夫，不好了。。。我头疼欲裂，像是脑袋里面住着一匹小鹿，乱撞我的头壳，所谓小鹿乱撞，难道我恋爱了？"; break;
            case 10: GameObject.Find("BingRenZhengZhuang").GetComponent<Text>().text = "<color=red>病人：</color>\n唉，郎中啊，我最近视力变差了，越来越看不清人心，有什么好办法治一治嘛？"; break;
            case 11: GameObject.Find("BingRenZhengZhuang").GetComponent<Text>().text = "<color=red>病人：</color>\n大夫。。。我最近一直尿不出尿来。。也不知道。。是不是那个事儿办多了，有什么药草能治嘛？"; break;
            case 12: GameObject.Find("BingRenZhengZhuang").GetComponent<Text>().text = "<color=red>病人：</color>\n郎中！郎中。。。我不行了，快点救我，我快拉虚了，从早上到现在一直在拉。。哎。。不行，我又要拉了……"; break;
            case 13: GameObject.Find("BingRenZhengZhuang").GetComponent<Text>().text = "<color=red>病人：</color>\n郎中你好。。小女子有礼了，最近。。。总是胃口不好，总咳嗽，而且那个有点多，不知道吃点什么药草好？"; break;
            case 14: GameObject.Find("BingRenZhengZhuang").GetComponent<Text>().text = "<color=red>病人：</color>\n大夫，最近我的孩子总咳嗽，一直吃药也不见好，您看看吃点什么药草好？"; break;
            case 15: GameObject.Find("BingRenZhengZhuang").GetComponent<Text>().text = "<color=red>病人：</color>\n大夫，我妹妹小翠今天早上突然晕倒了，平时都是好好的，您给看看是怎么回事？"; break;
            case 16: GameObject.Find("BingRenZhengZhuang").GetComponent<Text>().text = "<color=red>病人：</color>\n郎中。。。我好热啊。。。怎么这么热啊。。。明明早上下雪了，我怎么还这么热啊。。。"; break;
            case 17: GameObject.Find("BingRenZhengZhuang").GetComponent<Text>().text = "<color=red>病人：</color>\n郎中。。谢谢你治好了我的健忘症，最近我在准备乡试，想要继续增强记忆力，有什么法子么？"; break;
            case 18: GameObject.Find("BingRenZhengZhuang").GetComponent<Text>().text = "<color=red>病人：</color>\n大夫，吃了你的止吐药，我确实不吐了，但是变得口干舌燥……您还有什么好药方么？"; break;
            case 19: GameObject.Find("BingRenZhengZhuang").GetComponent<Text>().text = "<color=red>病人：</color>\n郎中，我明明吃了你的药，大便通畅了，可不知道是不是最近吃肘子吃的太多，现在屎拉不出来不说，尿也尿得费劲，您给我治治"; break;
            case 20: GameObject.Find("BingRenZhengZhuang").GetComponent<Text>().text = "<color=red>病人：</color>\n呜呜呜，大夫，早上我在路边吃包子，看那几个苗疆女子特别好看，就多看了两眼，谁知我从那之后就一直流鼻血，您快给我看看"; break;
            case 21: GameObject.Find("BingRenZhengZhuang").GetComponent<Text>().text = "<color=red>病人：</color>\n看你内力深厚，想必是个武林高人，没想到，竟然还做郎中，果然侠者仁心。\n不瞒你说，上次华山武林大会，看新老剑圣比剑，可能是坐的太久，我的痔疮发作，到现在都没好.\n如果你治好我的痔疮，我就送你一本剑术精要";break;
        }
    }
    /// <summary>
    /// Shows the prescription for the current ailment in "ChaXunYiDian". Each text names the herb
    /// with the same index, and in the same colour that KaiYao and saveZongCao use for it.
    /// </summary>
    public void CheckYiDian()
    {
        // If WenZhen has not run yet, randomBingZheng is 0. No case matches, so the text is left
        // unchanged.
        switch(randomBingZheng)
        {
            // The rich-text colour tags here are the herb colours used across this class. Keep the
            // herb name and colour for index n the same in all three switches and in the stock
            // summary.
            case 1:GameObject.Find("ChaXunYiDian").GetComponent<Text>().text = "<color=#00CA0D>药方：</color>\n主骨间寒热，惊痫，邪气续绝伤，定五脏，杀盅毒。\n\n久服，益智不忘，轻身耐老。\n\n此症应用<color=#00CA0D>龙胆草</color>治疗。";break;
            case 2: GameObject.Find("ChaXunYiDian").GetComponent<Text>().text = "<color=#00CA0D>药方：</color>\n辛温之品，能益阳明，阳明之气，能强志气，\n\n淋露者，小便淋沥不止，膀胱气化，津液乃出，淋露不止，阳气虚下陷也。\n\n此症应用<color=#CAA900>木香草</color>"; break;
            case 3: GameObject.Find("ChaXunYiDian").GetComponent<Text>().text = "<color=#00CA0D>药方：</color>\n主金创，止血逐痛，出刺，除风痹内寒。\n\n久服，轻身耐老。\n\n此症应用<color=#CA5800>王不留行</color>"; break;
            case 4: GameObject.Find("ChaXunYiDian").GetComponent<Text>().text = "<color=#00CA0D>药方：</color>\n主风寒湿痹，咳逆上气，开心孔，补五脏，通九窍。\n\n明耳目，出声音。\n\n此症应用<color=#00CA93>菖蒲草</color>"; break;
            case 5: GameObject.Find("ChaXunYiDian").GetComponent<Text>().text = "<color=#00CA0D>药方：</color>\n主心腹，结气伤中伤饱，胃络脉绝，羸瘦短气。\n\n久服轻身，不老不饥。生川谷及堤阪。\n\n此症应用<color=#96EE78>麦门冬草</color>"; break;
            case 6: GameObject.Find("ChaXunYiDian").GetComponent<Text>().text = "<color=#00CA0D>药方：</color>\n主咳逆，伤中，补不足，除邪气，利九窍，益智慧。\n\n耳目聪明，不忘，强志倍力。\n\n此症应用<color=#039368>远志草</color>"; break;
            case 7: GameObject.Find("ChaXunYiDian").GetComponent<Text>().text = "<color=#00CA0D>药方：</color>\n主益气，咳逆上气，劳伤羸瘦，补不足，强阴，益男子精\n\n此症应用<color=#EE74BF>五味子草</color>"; break;
            case 8: GameObject.Find("ChaXunYiDian").GetComponent<Text>().text = "<color=#00CA0D>药方：</color>\n主大风，头眩痛，恶风，风邪，目盲无所见，风行周身，骨节疼痹，烦满。\n\n此症应用<color=#F5EA26>防风草</color>"; break;
            case 9: GameObject.Find("ChaXunYiDian").GetComponent<Text>().text = "<color=#00CA0D>药方：</color>\n主五脏，心下邪气，口中烂臭，坚齿明目聪耳。\n\n此症应用<color=#CA0050>香蒲草</color>"; break;
            case 10: GameObject.Find("ChaXunYiDian").GetComponent<Text>().text = "<color=#00CA0D>药方：</color>\n主青盲，目淫，肤赤，白膜，眼赤痛，泪出。\n\n此症应用<color=#937FD4>决明子草</color>"; break;
            case 11: GameObject.Find("ChaXunYiDian").GetComponent<Text>().text = "<color=#00CA0D>药方：</color>\n主鬼物，百精，蛊毒，疫疾邪恶气，温疟。久服，强悍轻身。\n\n此症应用<color=#3BD9FF>徐长卿草</color>"; break;
            case 12: GameObject.Find("ChaXunYiDian").GetComponent<Text>().text = "<color=#00CA0D>药方：</color>\n味辛温。主泄利，肠澼，杀虫，蛊毒。\n\n去邪毒结气，止痛除热，平主见鬼精物，多食令人狂走。\n\n此症应用<color=#A6A8EC>云实草</color>"; break;
            case 13: GameObject.Find("ChaXunYiDian").GetComponent<Text>().text = "<color=#00CA0D>药方：</color>\n主久咳上气，肠中虚羸，女子阴蚀，漏下赤白沃。\n\n此症应用<color=#F89BB7>淮木草</color>"; break;
            case 14: GameObject.Find("ChaXunYiDian").GetComponent<Text>().text = "<color=#00CA0D>药方：</color>\n主伤寒烦热，淋沥邪气，疝瘕，喉痹，乳难，金创，风痉。\n\n此症应用<color=#E9B638>贝母草</color>"; break;
            case 15: GameObject.Find("ChaXunYiDian").GetComponent<Text>().text = "<color=#00CA0D>药方：</color>\n主暴中风，身热肢满，忽忽不知人，狂惑，邪气。\n\n寒热酸痋，温疟、洗洗发作有时。\n\n此症应用<color=#A66AE7>白薇草</color>"; break;
            case 16: GameObject.Find("ChaXunYiDian").GetComponent<Text>().text = "<color=#00CA0D>药方：</color>\n主下热气，益阴精，令人面说好，明目。久服轻身耐老。生平泽。\n\n此症应用<color=#4575E7>翘根草</color>"; break;
            case 17: GameObject.Find("ChaXunYiDian").GetComponent<Text>().text = "<color=#00CA0D>药方：</color>\n主大热，恶创痈疽，浸淫，赤熛，皮肤赤，身热。生川谷。\n\n此症应用<color=#E76447>积雪草</color>"; break;
            case 18: GameObject.Find("ChaXunYiDian").GetComponent<Text>().text = "<color=#00CA0D>药方：</color>\n主咳逆上气，温虐，寒热，洗在皮肤中。\n\n妇人漏下绝子，诸恶创疡金创。\n\n此症应用<color=#48F353>当归草</color>"; break;
            case 19: GameObject.Find("ChaXunYiDian").GetComponent<Text>().text = "<color=#00CA0D>药方：</color>\n主咳逆上气，喉痹咽痛不得消息，散急气，腹中邪逆，食饮大热。\n\n此症应用<color=#EFCA0D>射干草</color>"; break;
            case 20: GameObject.Find("ChaXunYiDian").GetComponent<Text>().text = "<color=#00CA0D>药方：</color>\n利五脏肠胃，补血气，除寒热风痹，温中消谷，治喉咽痛，下蛊毒。\n\n此症应用<color=#99CA00>桔梗草</color>"; break;
            case 21: GameObject.Find("ChaXunYiDian").GetComponent<Text>().text = "<color=#00CA0D>药方：</color>\n主温疟，狂易，寒热，症瘕积聚，瘿气，逐血，止痛，疗金疮。\n\n此症应用<color=#D2E2D3>白头翁草</color>"; break;
        }
    }

    /// <summary>
    /// Prescribes herb t for the current patient. It reads herb t's stock, then either reports a
    /// wrong prescription, reports empty stock, or cures the patient. A cure takes two herbs, pays
    /// gold, clears the prescription text and hides the prescription panel.
    /// </summary>
    public void KaiYao(int t)
    {
        // Maps t from 1 to 21 to the PlayerPrefs key "Cao" plus t. For example, t = 7 reads
        // "Cao7". A missing key reads as 0, which leads to the empty-stock branch.
        if (t == 1) { tempYaocao = PlayerPrefs.GetInt("Cao1"); }
        else if (t == 2) { tempYaocao = PlayerPrefs.GetInt("Cao2"); }
        else if (t == 3) { tempYaocao = PlayerPrefs.GetInt("Cao3"); }
        else if (t == 4) { tempYaocao = PlayerPrefs.GetInt("Cao4"); }
        else if (t == 5) { tempYaocao = PlayerPrefs.GetInt("Cao5"); }
        else if (t == 6) { tempYaocao = PlayerPrefs.GetInt("Cao6"); }
        else if (t == 7) { tempYaocao = PlayerPrefs.GetInt("Cao7"); }
        else if (t == 8) { tempYaocao = PlayerPrefs.GetInt("Cao8"); }
        else if (t == 9) { tempYaocao = PlayerPrefs.GetInt("Cao9"); }
        else if (t == 10) { tempYaocao = PlayerPrefs.GetInt("Cao10"); }
        else if (t == 11) { tempYaocao = PlayerPrefs.GetInt("Cao11"); }
        else if (t == 12) { tempYaocao = PlayerPrefs.GetInt("Cao12"); }
        else if (t == 13) { tempYaocao = PlayerPrefs.GetInt("Cao13"); }
        else if (t == 14) { tempYaocao = PlayerPrefs.GetInt("Cao14"); }
        else if (t == 15) { tempYaocao = PlayerPrefs.GetInt("Cao15"); }
        else if (t == 16) { tempYaocao = PlayerPrefs.GetInt("Cao16"); }
        else if (t == 17) { tempYaocao = PlayerPrefs.GetInt("Cao17"); }
        else if (t == 18) { tempYaocao = PlayerPrefs.GetInt("Cao18"); }
        else if (t == 19) { tempYaocao = PlayerPrefs.GetInt("Cao19"); }
        else if (t == 20) { tempYaocao = PlayerPrefs.GetInt("Cao20"); }
        else if (t == 21) { tempYaocao = PlayerPrefs.GetInt("Cao21"); }
        // Stock must be at least 1. Only one herb is required even though a cure uses two, and the
        // shortfall is covered by the clamp below.
        if (tempYaocao>0)//药草库存大于0,才能开药
        {
            // A herb whose index differs from randomBingZheng only sets a notice. No stock or gold
            // changes, so the player can try again on the same patient.
            if(t!=randomBingZheng)//药不对病
            {
                GameObject.Find("YaoFangNotice").GetComponent<Text>().text="你给病人开错药了，这样可不行啊";
            }
            else if(t==randomBingZheng)//药对病了
            {
                // Each case repeats the same steps for its own herb: set the result text, take 2
                // from stock and clamp at 0, save the stock, reread gold and add this case's
                // reward, save gold, refresh the gold label, clear the prescription text, and move
                // KaiYaoPanel to x = -2102.
                switch(t)
                {
                    // Worked example: with Cao1 = 5 and WulinGold = 100, stock becomes 3 and gold
                    // becomes 125, and the label reads 金钱：125两. With Cao1 = 1, stock becomes -1,
                    // is clamped to 0, and the full 25 is still paid.
                    case 1: GameObject.Find("BingRenZhengZhuang").GetComponent<Text>().text = "你给病人开了2颗<color=#00CA0D>龙胆草</color>，病人的病好了,病人给了你25两银子"; tempYaocao = tempYaocao - 2; if (tempYaocao < 0) { tempYaocao = 0; }; PlayerPrefs.SetInt("Cao1", tempYaocao); tempGold = PlayerPrefs.GetInt("WulinGold"); tempGold = tempGold + 25; PlayerPrefs.SetInt("WulinGold", tempGold); GameObject.Find("WulinGold").GetComponent<Text>().text = "金钱：" + tempGold + "两"; GameObject.Find("ChaXunYiDian").GetComponent<Text>().text = "";GameObject.Find("KaiYaoPanel").transform.localPosition=new Vector3(-2102,0,0);break;
                    // Rewards for cases 2 and 3 are 26 and 27. From here on the texts say only
                    // "some silver" instead of an amount, so the figure added in code is the only
                    // record of the payment.
                    case 2: GameObject.Find("BingRenZhengZhuang").GetComponent<Text>().text = "你给病人开了2颗<color=#CAA900>木香草</color>，病人的病好了，病人给了你一些银子"; tempYaocao = tempYaocao - 2; if (tempYaocao < 0) { tempYaocao = 0; }; PlayerPrefs.SetInt("Cao2", tempYaocao); tempGold = PlayerPrefs.GetInt("WulinGold"); tempGold = tempGold + 26; PlayerPrefs.SetInt("WulinGold", tempGold); GameObject.Find("WulinGold").GetComponent<Text>().text = "金钱：" + tempGold + "两"; GameObject.Find("ChaXunYiDian").GetComponent<Text>().text = "";GameObject.Find("KaiYaoPanel").transform.localPosition=new Vector3(-2102,0,0);break;
                    case 3: GameObject.Find("BingRenZhengZhuang").GetComponent<Text>().text = "你给病人开了2颗<color=#CA5800>王不留行</color>，病人的病好了，病人给了你一些银子"; tempYaocao = tempYaocao - 2; if (tempYaocao < 0) { tempYaocao = 0; }; PlayerPrefs.SetInt("Cao3", tempYaocao); tempGold = PlayerPrefs.GetInt("WulinGold"); tempGold = tempGold + 27; PlayerPrefs.SetInt("WulinGold", tempGold); GameObject.Find("WulinGold").GetComponent<Text>().text = "金钱：" + tempGold + "两"; GameObject.Find("ChaXunYiDian").GetComponent<Text>().text = "";GameObject.Find("KaiYaoPanel").transform.localPosition=new Vector3(-2102,0,0);break;
                    // Case 4 pays 37 and case 5 pays 38, out of step with the neighbouring cases.
                    case 4: GameObject.Find("BingRenZhengZhuang").GetComponent<Text>().text = "你给病人开了2颗<color=#00CA93>菖蒲草</color>，病人的病好了，病人给了你一些银子"; tempYaocao = tempYaocao - 2; if (tempYaocao < 0) { tempYaocao = 0; }; PlayerPrefs.SetInt("Cao4", tempYaocao); tempGold = PlayerPrefs.GetInt("WulinGold"); tempGold = tempGold + 37; PlayerPrefs.SetInt("WulinGold", tempGold); GameObject.Find("WulinGold").GetComponent<Text>().text = "金钱：" + tempGold + "两"; GameObject.Find("ChaXunYiDian").GetComponent<Text>().text = "";GameObject.Find("KaiYaoPanel").transform.localPosition=new Vector3(-2102,0,0);break;
                    case 5: GameObject.Find("BingRenZhengZhuang").GetComponent<Text>().text = "你给病人开了2颗<color=#96EE78>麦门冬草</color>，病人的病好了，病人给了你一些银子"; tempYaocao = tempYaocao - 2; if (tempYaocao < 0) { tempYaocao = 0; }; PlayerPrefs.SetInt("Cao5", tempYaocao); tempGold = PlayerPrefs.GetInt("WulinGold"); tempGold = tempGold + 38; PlayerPrefs.SetInt("WulinGold", tempGold); GameObject.Find("WulinGold").GetComponent<Text>().text = "金钱：" + tempGold + "两"; GameObject.Find("ChaXunYiDian").GetComponent<Text>().text = "";GameObject.Find("KaiYaoPanel").transform.localPosition=new Vector3(-2102,0,0);break;
                    // Case 6 pays 29.
                    case 6: GameObject.Find("BingRenZhengZhuang").GetComponent<Text>().text = "你给病人开了2颗<color=#039368>远志草</color>，病人的病好了，病人给了你一些银子"; tempYaocao = tempYaocao - 2; if (tempYaocao < 0) { tempYaocao = 0; }; PlayerPrefs.SetInt("Cao6", tempYaocao); tempGold = PlayerPrefs.GetInt("WulinGold"); tempGold = tempGold + 29; PlayerPrefs.SetInt("WulinGold", tempGold); GameObject.Find("WulinGold").GetComponent<Text>().text = "金钱：" + tempGold + "两"; GameObject.Find("ChaXunYiDian").GetComponent<Text>().text = "";GameObject.Find("KaiYaoPanel").transform.localPosition=new Vector3(-2102,0,0);break;
                    // From case 7 through case 21 the reward is t + 3. For example, case 7 pays
                    // 10, case 12 pays 15 and case 21 pays 24.
                    case 7: GameObject.Find("BingRenZhengZhuang").GetComponent<Text>().text = "你给病人开了2颗<color=#EE74BF>五味子草</color>，病人的病好了，病人给了你一些银子"; tempYaocao = tempYaocao - 2; if (tempYaocao < 0) { tempYaocao = 0; }; PlayerPrefs.SetInt("Cao7", tempYaocao); tempGold = PlayerPrefs.GetInt("WulinGold"); tempGold = tempGold + 10; PlayerPrefs.SetInt("WulinGold", tempGold); GameObject.Find("WulinGold").GetComponent<Text>().text = "金钱：" + tempGold + "两"; GameObject.Find("ChaXunYiDian").GetComponent<Text>().text = "";GameObject.Find("KaiYaoPanel").transform.localPosition=new Vector3(-2102,0,0);break;
                    case 8: GameObject.Find("BingRenZhengZhuang").GetComponent<Text>().text = "你给病人开了2颗<color=#F5EA26>防风草</color>，病人的病好了，病人给了你一些银子"; tempYaocao = tempYaocao - 2; if (tempYaocao < 0) { tempYaocao = 0; }; PlayerPrefs.SetInt("Cao8", tempYaocao); tempGold = PlayerPrefs.GetInt("WulinGold"); tempGold = tempGold + 11; PlayerPrefs.SetInt("WulinGold", tempGold); GameObject.Find("WulinGold").GetComponent<Text>().text = "金钱：" + tempGold + "两"; GameObject.Find("ChaXunYiDian").GetComponent<Text>().text = "";GameObject.Find("KaiYaoPanel").transform.localPosition=new Vector3(-2102,0,0);break;
                    case 9: GameObject.Find("BingRenZhengZhuang").GetComponent<Text>().text = "你给病人开了2颗<color=#CA0050>香蒲草</color>，病人的病好了，病人给了你一些银子"; tempYaocao = tempYaocao - 2; if (tempYaocao < 0) { tempYaocao = 0; }; PlayerPrefs.SetInt("Cao9", tempYaocao); tempGold = PlayerPrefs.GetInt("WulinGold"); tempGold = tempGold + 12; PlayerPrefs.SetInt("WulinGold", tempGold); GameObject.Find("WulinGold").GetComponent<Text>().text = "金钱：" + tempGold + "两"; GameObject.Find("ChaXunYiDian").GetComponent<Text>().text = "";  GameObject.Find("KaiYaoPanel").transform.localPosition=new Vector3(-2102,0,0); break;
                    case 10: GameObject.Find("BingRenZhengZhuang").GetComponent<Text>().text = "你给病人开了2颗<color=#937FD4>决明子草</color>，病人的病好了，病人给了你一些银子"; tempYaocao = tempYaocao - 2; if (tempYaocao < 0) { tempYaocao = 0; }; PlayerPrefs.SetInt("Cao10", tempYaocao); tempGold = PlayerPrefs.GetInt("WulinGold"); tempGold = tempGold + 13; PlayerPrefs.SetInt("WulinGold", tempGold); GameObject.Find("WulinGold").GetComponent<Text>().text = "金钱：" + tempGold + "两"; GameObject.Find("ChaXunYiDian").GetComponent<Text>().text = "";GameObject.Find("KaiYaoPanel").transform.localPosition=new Vector3(-2102,0,0);break;
                    case 11: GameObject.Find("BingRenZhengZhuang").GetComponent<Text>().text = "你给病人开了2颗<color=#3BD9FF>徐长卿草</color>，病人的病好了，病人给了你一些银子"; tempYaocao = tempYaocao - 2; if (tempYaocao < 0) { tempYaocao = 0; }; PlayerPrefs.SetInt("Cao11", tempYaocao); tempGold = PlayerPrefs.GetInt("WulinGold"); tempGold = tempGold + 14; PlayerPrefs.SetInt("WulinGold", tempGold); GameObject.Find("WulinGold").GetComponent<Text>().text = "金钱：" + tempGold + "两"; GameObject.Find("ChaXunYiDian").GetComponent<Text>().text = "";GameObject.Find("KaiYaoPanel").transform.localPosition=new Vector3(-2102,0,0);break;
                    case 12: GameObject.Find("BingRenZhengZhuang").GetComponent<Text>().text = "你给病人开了2颗<color=#A6A8EC>云实草</color>，病人的病好了，病人给了你一些银子"; tempYaocao = tempYaocao - 2; if (tempYaocao < 0) { tempYaocao = 0; }; PlayerPrefs.SetInt("Cao12", tempYaocao); tempGold = PlayerPrefs.GetInt("WulinGold"); tempGold = tempGold + 15; PlayerPrefs.SetInt("WulinGold", tempGold); GameObject.Find("WulinGold").GetComponent<Text>().text = "金钱：" + tempGold + "两"; GameObject.Find("ChaXunYiDian").GetComponent<Text>().text = "";GameObject.Find("KaiYaoPanel").transform.localPosition=new Vector3(-2102,0,0);break;
                    case 13: GameObject.Find("BingRenZhengZhuang").GetComponent<Text>().text = "你给病人开了2颗<color=#F89BB7>淮木草</color>，病人的病好了，病人给了你一些银子"; tempYaocao = tempYaocao - 2; if (tempYaocao < 0) { tempYaocao = 0; }; PlayerPrefs.SetInt("Cao13", tempYaocao); tempGold = PlayerPrefs.GetInt("WulinGold"); tempGold = tempGold + 16; PlayerPrefs.SetInt("WulinGold", tempGold); GameObject.Find("WulinGold").GetComponent<Text>().text = "金钱：" + tempGold + "两"; GameObject.Find("ChaXunYiDian").GetComponent<Text>().text = "";GameObject.Find("KaiYaoPanel").transform.localPosition=new Vector3(-2102,0,0);break;
                    case 14: GameObject.Find("BingRenZhengZhuang").GetComponent<Text>().text = "你给病人开了2颗<color=#E9B638>贝母草</color>，病人的病好了，病人给了你一些银子"; tempYaocao = tempYaocao - 2; if (tempYaocao < 0) { tempYaocao = 0; }; PlayerPrefs.SetInt("Cao14", tempYaocao); tempGold = PlayerPrefs.GetInt("WulinGold"); tempGold = tempGold + 17; PlayerPrefs.SetInt("WulinGold", tempGold); GameObject.Find("WulinGold").GetComponent<Text>().text = "金钱：" + tempGold + "两"; GameObject.Find("ChaXunYiDian").GetComponent<Text>().text = "";GameObject.Find("KaiYaoPanel").transform.localPosition=new Vector3(-2102,0,0);break;
                    case 15: GameObject.Find("BingRenZhengZhuang").GetComponent<Text>().text = "你给病人开了2颗<color=#A66AE7>白薇草</color>，病人的病好了，病人给了你一些银子"; tempYaocao = tempYaocao - 2; if (tempYaocao < 0) { tempYaocao = 0; }; PlayerPrefs.SetInt("Cao15", tempYaocao); tempGold = PlayerPrefs.GetInt("WulinGold"); tempGold = tempGold + 18; PlayerPrefs.SetInt("WulinGold", tempGold); GameObject.Find("WulinGold").GetComponent<Text>().text = "金钱：" + tempGold + "两"; GameObject.Find("ChaXunYiDian").GetComponent<Text>().text = "";GameObject.Find("KaiYaoPanel").transform.localPosition=new Vector3(-2102,0,0);break;
                    case 16: GameObject.Find("BingRenZhengZhuang").GetComponent<Text>().text = "你给病人开了2颗<color=#4575E7>翘根草</color>，病人的病好了，病人给了你一些银子"; tempYaocao = tempYaocao - 2; if (tempYaocao < 0) { tempYaocao = 0; }; PlayerPrefs.SetInt("Cao16", tempYaocao); tempGold = PlayerPrefs.GetInt("WulinGold"); tempGold = tempGold + 19; PlayerPrefs.SetInt("WulinGold", tempGold); GameObject.Find("WulinGold").GetComponent<Text>().text = "金钱：" + tempGold + "两"; GameObject.Find("ChaXunYiDian").GetComponent<Text>().text = "";GameObject.Find("KaiYaoPanel").transform.localPosition=new Vector3(-2102,0,0);break;
                    case 17: GameObject.Find("BingRenZhengZhuang").GetComponent<Text>().text = "你给病人开了2颗<color=#E76447>积雪草</color>，病人的病好了，病人给了你一些银子"; tempYaocao = tempYaocao - 2; if (tempYaocao < 0) { tempYaocao = 0; }; PlayerPrefs.SetInt("Cao17", tempYaocao); tempGold = PlayerPrefs.GetInt("WulinGold"); tempGold = tempGold + 20; PlayerPrefs.SetInt("WulinGold", tempGold); GameObject.Find("WulinGold").GetComponent<Text>().text = "金钱：" + tempGold + "两"; GameObject.Find("ChaXunYiDian").GetComponent<Text>().text = "";GameObject.Find("KaiYaoPanel").transform.localPosition=new Vector3(-2102,0,0);break;
                    case 18: GameObject.Find("BingRenZhengZhuang").GetComponent<Text>().text = "你给病人开了2颗<color=#48F353>当归草</color>，病人的病好了，病人给了你一些银子"; tempYaocao = tempYaocao - 2; if (tempYaocao < 0) { tempYaocao = 0; }; PlayerPrefs.SetInt("Cao18", tempYaocao); tempGold = PlayerPrefs.GetInt("WulinGold"); tempGold = tempGold + 21; PlayerPrefs.SetInt("WulinGold", tempGold); GameObject.Find("WulinGold").GetComponent<Text>().text = "金钱：" + tempGold + "两"; GameObject.Find("ChaXunYiDian").GetComponent<Text>().text = "";GameObject.Find("KaiYaoPanel").transform.localPosition=new Vector3(-2102,0,0);break;
                    case 19: GameObject.Find("BingRenZhengZhuang").GetComponent<Text>().text = "你给病人开了2颗<color=#EFCA0D>射干草</color>，病人的病好了，病人给了你一些银子"; tempYaocao = tempYaocao - 2; if (tempYaocao < 0) { tempYaocao = 0; }; PlayerPrefs.SetInt("Cao19", tempYaocao); tempGold = PlayerPrefs.GetInt("WulinGold"); tempGold = tempGold + 22; PlayerPrefs.SetInt("WulinGold", tempGold); GameObject.Find("WulinGold").GetComponent<Text>().text = "金钱：" + tempGold + "两"; GameObject.Find("ChaXunYiDian").GetComponent<Text>().text = "";GameObject.Find("KaiYaoPanel").transform.localPosition=new Vector3(-2102,0,0);break;
                    case 20: GameObject.Find("BingRenZhengZhuang").GetComponent<Text>().text = "你给病人开了2颗<color=#99CA00>桔梗草</color>，病人的病好了，病人给了你一些银子"; tempYaocao = tempYaocao - 2; if (tempYaocao < 0) { tempYaocao = 0; }; PlayerPrefs.SetInt("Cao20", tempYaocao); tempGold = PlayerPrefs.GetInt("WulinGold"); tempGold = tempGold + 23; PlayerPrefs.SetInt("WulinGold", tempGold); GameObject.Find("WulinGold").GetComponent<Text>().text = "金钱：" + tempGold + "两"; GameObject.Find("ChaXunYiDian").GetComponent<Text>().text = "";GameObject.Find("KaiYaoPanel").transform.localPosition=new Vector3(-2102,0,0);break;
                    case 21: GameObject.Find("BingRenZhengZhuang").GetComponent<Text>().text = "你给病人开了2颗<color=#D2E2D3>白头翁草</color>，病人的病好了，病人给了你一些银子"; tempYaocao = tempYaocao - 2; if (tempYaocao < 0) { tempYaocao = 0; }; PlayerPrefs.SetInt("Cao21", tempYaocao); tempGold = PlayerPrefs.GetInt("WulinGold"); tempGold = tempGold + 24; PlayerPrefs.SetInt("WulinGold", tempGold); GameObject.Find("WulinGold").GetComponent<Text>().text = "金钱：" + tempGold + "两"; GameObject.Find("ChaXunYiDian").GetComponent<Text>().text = "";GameObject.Find("KaiYaoPanel").transform.localPosition=new Vector3(-2102,0,0);break;
                }
            }
        }
        else if(tempYaocao<=0)
        {
            // Reached when the stock read for t is 0 or less. Only the notice changes, and the
            // current ailment, stock and gold are all left as they were.
            GameObject.Find("YaoFangNotice").GetComponent<Text>().text="你的这种药草库存为零，无法开药。\n病人等不及，就走了。\n去药草圃种一些药草吧";
        }
    }
    /// <summary>
    /// Lets the player become a doctor at the clinic for 10 taels. It reads both the profession
    /// flag and gold, then writes both back only on a successful purchase.
    /// </summary>
    public void HZBecomeYisheng()
    {
        tempZhiYe=PlayerPrefs.GetInt("YiShengZhiYe");
        tempGold=PlayerPrefs.GetInt("WulinGold");
        // Gold is checked before the profession. As a result, a player who is already a doctor but
        // has under 10 taels sees the shortage notice instead of the already-a-doctor one.
        if(tempGold<10)//金钱不够
        {
            GameObject.Find("HZYiGuanNotice").GetComponent<Text>().text="成为医生需要10两银子，你的银两不足";
        }
        else if(tempGold>=10)//金钱够，可以选择
        {
            // Only flag 0 can buy. A flag that is neither 0 nor 1 falls through both branches, and
            // nothing is changed.
            if(tempZhiYe==0)//还不是医生
            {
                GameObject.Find("HZYiGuanNotice").GetComponent<Text>().text="你已成为郎中，银两-10";
                // The flag is saved before the gold is reduced. Both writes go through PlayerPrefs
                // in this same call, so the two values change together.
                PlayerPrefs.SetInt("YiShengZhiYe", 1);
                tempZhiYe = PlayerPrefs.GetInt("YiShengZhiYe");
                // Example: 35 taels becomes 25 after the purchase. With exactly 10 taels the
                // purchase goes through and leaves 0.
                tempGold = tempGold - 10;
                PlayerPrefs.SetInt("WulinGold", tempGold);
                // The gold label is refreshed by hand, because nothing else here reacts to the
                // changed PlayerPrefs value.
                GameObject.Find("WulinGold").GetComponent<Text>().text = "金钱：" + tempGold + "两";
            }
            else if(tempZhiYe==1)//已经是医生
            {
                // Already a doctor, so nothing is charged and only the notice changes.
                GameObject.Find("HZYiGuanNotice").GetComponent<Text>().text="你已经是郎中了，好自为之";
            }
        }
    }

    /// <summary>
    /// Hides the patient panel by moving it off view rather than deactivating it. It stays active,
    /// so the GameObject.Find calls in this class can still locate it.
    /// </summary>
    public void moveYishengPanel()
    {
        // The y value works out as -2732 + 1000 = -1732, so the panel sits at (-2120, -1732, 0).
        GameObject.Find("JiBingPanel").transform.localPosition = new Vector3(-2120, -2732 + 1000, 0);
    }
    /// <summary>
    /// Hides the prescription panel at x = -2059. After a cure, KaiYao hides the same panel at x =
    /// -2102, so the two hidden spots differ slightly.
    /// </summary>
    public void moveKaiYaoPanel()
    {
        GameObject.Find("KaiYaoPanel").transform.localPosition = new Vector3(-2059, 0, 0);
    }
    /// <summary>
    /// Shows the prescription panel by putting it back at the local origin, the same way
    /// YiShengTest shows the patient panel.
    /// </summary>
    public void gotoKaiYaoPanel()
    {
        GameObject.Find("KaiYaoPanel").transform.localPosition = new Vector3(0, 0, 0);
    }
    /// <summary>
    /// Only reads the stock of all 21 herbs and shows it in the "CaoZong" text, writing nothing to
    /// PlayerPrefs. It therefore has to be called again after KaiYao to reflect a cure.
    /// </summary>
    public void saveZongCao()
    {
        // Each count is reread from PlayerPrefs on every call, and a herb never stored shows as 0.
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

        // Lines follow herb index order 1 to 21, with the same colours as the prescription texts.
        // Keep this order matched to the "Cao" plus n keys when adding or reordering herbs.
        GameObject.Find("CaoZong").GetComponent<Text>().text = "<color=#00CA0D>龙胆草库存：</color>"+t1+" 棵"+
            "\n<color=#CAA900>木香草库存：</color>" + t2 + " 棵" +
            "\n<color=#CA5800>王不留行库存：</color>" + t3 + " 棵" +
            "\n<color=#00CA93>菖蒲草库存：</color>" + t4 + " 棵" +
            "\n<color=#96EE78>麦门冬草库存：</color>" + t5 + " 棵" +
            "\n<color=#039368>远志草库存：</color>" + t6 + " 棵" +
            "\n<color=#EE74BF>五味子草库存：</color>" + t7 + " 棵" +
            "\n<color=#F5EA26>防风草库存：</color>" + t8 + " 棵" +
            "\n<color=#CA0050>香蒲草库存：</color>" + t9 + " 棵" +
            "\n<color=#937FD4>决明子草库存：</color>" + t10 + " 棵" +
            "\n<color=#3BD9FF>徐长卿草库存：</color>" + t11 + " 棵" +
            "\n<color=#A6A8EC>云实草库存：</color>" + t12 + " 棵" +
            "\n<color=#F89BB7>淮木草库存：</color>" + t13 + " 棵" +
            "\n<color=#E9B638>贝母草库存：</color>" + t14 + " 棵" +
            "\n<color=#A66AE7>白薇草库存：</color>" + t15 + " 棵" +
            "\n<color=#4575E7>翘根草库存：</color>" + t16 + " 棵" +
            "\n<color=#E76447>积雪草库存：</color>" + t17 + " 棵" +
            "\n<color=#48F353>当归草库存：</color>" + t18 + " 棵" +
            "\n<color=#EFCA0D>射干草库存：</color>" + t19 + " 棵" +
            "\n<color=#99CA00>桔梗草库存：</color>" + t20 + " 棵" +
            "\n<color=#D2E2D3>白头翁草库存：</color>" + t21 + " 棵";
    }
}
