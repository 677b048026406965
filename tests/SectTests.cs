/*
 * Checks each sect's training by its refusal texts and the PlayerPrefs it changes: prior skill
 * level, experience, gold and ore costs, and the panels some gates move.
 */
using System;
using UnityEngine;
using Xunit;

public class SectTests : Play
{
    // Below the prior level, too little experience, then one level for the cost.
    static void Train(Action train, string notice, string prior, int level, int cost, string key)
    {
        // For Taijiquan, prior TaizuCQ 10 and cost 1: TaizuCQ at 9 is refused by level, at 10 with
        // 0 experience by cost, then 1 experience learns it and leaves 0.
        Set(prior, level - 1);
        Set("StudyPoint", cost);
        train();
        Assert.Contains(level + "级", Text(notice));
        Set(prior, level);
        Set("StudyPoint", cost - 1);
        train();
        Assert.Contains("经验不足" + cost + "点", Text(notice));
        Set("StudyPoint", cost);
        train();
        // Exactly the cost is enough, and all of it is spent.
        Assert.Equal(1, Pref(key));
        Assert.Equal(0, Pref("StudyPoint"));
    }

    [Fact]
    public void WudangSkillsNeedThePriorLevelAndTheirExperience()
    {
        Wudang w = Add<Wudang>();
        Train(w.Taijiquan, "WDWugongNotice", "TaizuCQ", 10, 1, "Taijiquan");
        Train(w.Shiduanjin, "WDWugongNotice", "Taijiquan", 10, 10, "Shiduanjin");
        Train(w.Taijijian, "WDWugongNotice", "Shiduanjin", 20, 80, "Taijijian");
        Train(w.Shentongqi, "WDWugongNotice", "Taijijian", 30, 1000, "Shentongqi");
        // Huolongwugong takes its prior key, level, cost and skill from these public fields, and
        // its notice names the skill from HLXuexiWG.
        w.HLQianzhiKey = "Taijijian";
        w.HLqianzhiLevel = 5;
        w.HLexpNeed = 40;
        w.HLXuexiWGKey = "YujingJianfa";
        w.HLXuexiWG = "玉京剑法";
        Train(w.Huolongwugong, "WDWugongNotice", "Taijijian", 5, 40, "YujingJianfa");
        Assert.Contains("玉京剑法等级:1", Text("WDWugongNotice"));
    }

    [Fact]
    public void EmeiChargesNineGoldALevelAndItsLastSkillEndsTheGame()
    {
        EmeiWG e = Add<EmeiWG>();
        e.EMQianzhiKey = "TaizuCQ";
        e.EMexpNeed = 2;
        e.EMXuexiWGKey = "WTESSP";
        Set("WulinGold", 10);
        // With 10 gold and no experience the refusal names the 2-point cost; with 8 gold and still
        // none it names the 9-gold fee instead, and gold is unchanged both times.
        e.EMwugong();
        Assert.Contains("经验不足2点", Text("EMWugongNotice"));
        Assert.Equal(10, Pref("WulinGold"));
        Set("WulinGold", 8);
        e.EMwugong();
        Assert.Contains("金钱不足9两", Text("EMWugongNotice"));
        Assert.Equal(8, Pref("WulinGold"));

        // The panel starts off screen so endingtest moving it to 0 can be seen; it stays off until
        // WTESSP is learned.
        GameObject.Find("EndingPanel").transform.localPosition = new Vector3(-2058, 0, 0);
        e.endingtest();
        Assert.Equal(-2058, X("EndingPanel"));
        Set("WulinGold", 9);
        Set("StudyPoint", 2);
        // Nine gold and 2 experience learn the skill and leave gold at 0.
        e.EMwugong();
        Assert.Equal(1, Pref("WTESSP"));
        Assert.Equal("金钱：0两", Text("WulinGold"));
        e.endingtest();
        Assert.Equal(0, X("EndingPanel"));
    }

    [Fact]
    public void HuashanTakesFiveGoldForALevelAndNeedsAGoldOre()
    {
        Huashan h = Add<Huashan>();
        h.HSQianzhiKey = "TaizuCQ";
        h.HSXuexiWGKey = "Zhixuanjing";
        Set("WulinGold", 4);
        Set("WLJinkuang", 1);
        h.HSwugong();
        Assert.Contains("金钱不足5两", Text("HSWugongNotice"));
        Set("WulinGold", 5);
        Set("WLJinkuang", 0);
        h.HSwugong();
        Assert.Contains("金矿不足1个", Text("HSWugongNotice"));
        Assert.Equal(0, Pref("Zhixuanjing"));
        Set("WLJinkuang", 1);
        // Needing level 1 with TaizuCQ at 0 is refused and the 5 gold kept; at level 0 the fee
        // takes all 5.
        h.HSqianzhiLevel = 1;
        h.HSwugong();
        Assert.Equal(5, Pref("WulinGold"));
        h.HSqianzhiLevel = 0;
        h.HSwugong();
        Assert.Equal(1, Pref("Zhixuanjing"));
        Assert.Equal(0, Pref("WulinGold"));
        Assert.Equal("金钱：0两", Text("WulinGold"));
    }

    [Fact]
    public void QuanzhenjiaoTakesAnIronOre()
    {
        Quanzhenjiao q = Add<Quanzhenjiao>();
        q.QZQianzhiKey = "TaizuCQ";
        q.QZXuexiWGKey = "QZSkill";
        q.QZwugong();
        Assert.Contains("铁矿石不足1个", Text("QZWugongNotice"));
        Set("WLTiekuang", 1);
        // One iron ore learns QZSkill and is used up.
        q.QZwugong();
        Assert.Equal(1, Pref("QZSkill"));
        Assert.Equal(0, Pref("WLTiekuang"));
    }

    [Fact]
    public void GaibangNeedsTwoSilverOres()
    {
        GaiBang g = Add<GaiBang>();
        g.GBQianzhiKey = "TaizuCQ";
        g.GBXuexiWGKey = "GBSkill";
        Set("WLYinkuang", 1);
        g.GBwugong();
        Assert.Contains("银矿石不足2个", Text("GBgongNotice"));
        Set("WLYinkuang", 2);
        g.GBwugong();
        Assert.Equal(1, Pref("GBSkill"));
    }

    [Fact]
    public void DaxueshanNeedsThreeCopperOres()
    {
        DaXUEsHAN d = Add<DaXUEsHAN>();
        d.DXSQianzhiKey = "TaizuCQ";
        d.DXSXuexiWGKey = "Wujishenjian";
        Set("WLTongkuang", 2);
        // DaXUEsHAN's handler is HSwugong; 2 copper is refused, 3 learns.
        d.HSwugong();
        Assert.Contains("铜矿不足3个", Text("DXSWugongNotice"));
        Set("WLTongkuang", 3);
        d.HSwugong();
        Assert.Equal(1, Pref("Wujishenjian"));
    }

    [Fact]
    public void TheSecondLetterGivesTheTokenThatOpensQuanzhenjiao()
    {
        MenpaiKey m = Add<MenpaiKey>();
        m.testMenpaiKey(1);
        Assert.Equal(0, X("MenpaiKey"));
        Assert.Contains("重阳令牌", Text("MenpaiKeyImageTXT"));

        // Named Letter rather than after its type, so Find and X reach this object by that name.
        WulinLetters l = new GameObject("Letter").AddComponent<WulinLetters>();
        l.wulinletter1();
        Assert.Equal(0, X("Letter"));
        Assert.Contains("第一封家书", Text("LetterHint"));
        Assert.Contains("少林普寂禅师", Text("WulinLetterTXT"));
        l.wulinletter2();
        Assert.Equal("你尚未获得此封家书", Text("WulinLetterTXT"));
        // The refused second letter leaves Quanzhenjiao at 0.
        Assert.Equal(0, Pref("Quanzhenjiao"));
        Set("LetterIndex", 2);
        l.wulinletter2();
        Assert.StartsWith("吾儿", Text("WulinLetterTXT"));
        Assert.Equal("<color=#22FA34>第二封</color>", Text("LetterIndex2"));
        l.letterRestPosition();
        Assert.Equal(-2077, X("Letter"));

        m.testMenpaiKey(1);
        // The same call now leaves the panel at -2063 instead of 0; the only step between is
        // reading the second letter with LetterIndex 2.
        Assert.Equal(-2063, X("MenpaiKey"));
    }
}
