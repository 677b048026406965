/*
 * Each public method fills the shared SwordDTXT Text with the full rich-text description of one
 * sword, replacing what was shown before. The methods share no state, so they can be called in any
 * order.
 */
using UnityEngine;
using UnityEngine.UI;

public class SwordTXT : MonoBehaviour
{

   
    public void bishuisword()
    {
        // Each colored line is its own tag pair joined with \n, and the second string appends the
        // lore block in a light color; the Text needs rich text enabled or the tags show
        // literally.
        GameObject.Find("SwordDTXT").GetComponent<Text>().text = "<color=#F31F1F>攻击力：5</color>\n<color=#FF9802>有德之人：若品性【有德】，则攻击+10%</color>\n<color=#FFEE00>共鸣：若有称号【剑神】，则与武器共鸣，暴击率提升10%</color>\n<color=#23F11B>克星：对【剑神】身份的敌人造成5%额外伤害；对八字五行属【水】者，造成5%额外伤害</color>\n<color=#3E94FF>价值：无价之宝，不可售卖</color>\n<color=#CF58FF>命签：鲸鱼未变守江河，不可升腾更望高；异日峥嵘身变化，许君一跃跳龙门。佩戴此剑，气度为【不凡】。</color>\n" +
            "<color=#F1F1F1>\n\n《古今江湖神兵录》记载：\n上一代剑神拓跋山岳神隐后，曾为救战乱百姓，施展一剑断江之术。彼时数万避乱百姓被困楚江，老剑神从落日余晖中出现，以气化剑，劈开楚江，数万百姓因此渡江逃出生天。那柄剑则下落不明。\n诗仙作诗称颂：\n天门中断楚江开，\n碧水东流至此回。\n 两岸青山相对出，\n孤帆一片日边来。</color>";
    }

    public void YuchangSword()
    {
        // This uses the same six colored sections in the same order as the other swords, so edits
        // should keep each section's color consistent.
        GameObject.Find("SwordDTXT").GetComponent<Text>().text = "<color=#F31F1F>攻击力：10</color>\n<color=#FF9802>豫让之志：若身份是【刺客】，则攻击+12%</color>\n<color=#FFEE00>共鸣：若获得书籍《刺客列传》，书籍与鱼肠剑共鸣，暴击率提升15%</color>\n<color=#23F11B>克星：对祖先血脉为【皇族后裔】身份的敌人造成20%额外伤害</color>\n<color=#3E94FF>价值：只有鬼市游商才敢收购这种刺客武器，价格在100两到300两之间浮动</color>\n<color=#CF58FF>命签：奔波阻隔重重险，带水拖坭去度山；更望他乡求用事，千乡万里未回还。佩戴此剑，气度【鬼祟】。会遭到身份为【捕快】的人纠缠。</color>\n" +
            "<color=#F1F1F1>\n\n《古今江湖神兵录》记载：\n鱼肠剑，并非只某一把剑。凡刺客用剑，皆称呼为鱼肠剑。因鱼肠剑制式精致，也不乏好事之人购剑赠美人。\n有诗云：\n美人学舞鱼肠剑，\n帐前安用客和戎。\n 城下已无胡饮马，\n谁是西征第一功。</color>";
    }

    public void FengHouSword()
    {
        GameObject.Find("SwordDTXT").GetComponent<Text>().text = "<color=#F31F1F>攻击力：18</color>\n<color=#FF9802>万里封侯：若品性【平天下】，则攻击+8%</color>\n<color=#FFEE00>共鸣：若有祖先血脉为【皇族后裔】，则与武器共鸣，暴击率提升20%</color>\n<color=#23F11B>克星：对【北方寒门】祖先血脉的敌人造成5%额外伤害；</color>\n<color=#3E94FF>价值：宝剑本身无奇特之处，盖因佩戴之人显贵，可在城市铁匠铺售卖，售价50两</color>\n<color=#CF58FF>命签：投身岩下铜鸟居，须是还他大丈夫；拾得营谋谁可得，通行天地此人无。佩戴此剑，气度为【威风凛凛】。</color>\n" +
            "<color=#F1F1F1>\n\n《古今江湖神兵录》记载：\n一剑可封喉，一剑亦可封侯。古往今来，有人一将功成枯万骨，亦有人单枪一剑觅功名。封侯剑为两百年前白马将军陆务观的随身佩剑，将军不禄后，子孙依照将军遗愿，将封侯剑寄存武当，说两百年后，自有故人来取。\n有词曰：\n当年万里觅封侯，\n匹马戍梁州。\n 关河梦断何处？\n尘暗旧貂裘。\n胡未灭，鬓先秋，泪空流。\n此生谁料，\n心在天山，身老沧洲。</color>";
    }
}
