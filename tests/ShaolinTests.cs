/*
 * Checks Shaolin training costs and gates, the quest panels that learned skills open, and the
 * master's dialog before and after the bandit boss.
 */
using UnityEngine;
using Xunit;

public class ShaolinTests : Play
{
    [Fact]
    public void TrainingSpendsExperienceAndShowsThePanelForItsWait()
    {
        Shaolin s = Add<Shaolin>();
        s.TaiZuChangQuan();
        Assert.Contains("经验不足", Text("ShaolinWugongNotice"));
        Assert.Equal(0, Pref("TaizuCQ"));

        Set("StudyPoint", 12);
        // TaiZuChangQuan costs 1 of the 12 experience and shows FStudyPanel at 0 for about one
        // second.
        s.TaiZuChangQuan();
        Assert.Equal(1, Pref("TaizuCQ"));
        Assert.Equal(11, Pref("StudyPoint"));
        Assert.Equal("【太祖长拳】等级：1", Text("ShaolinWGLevelNotice"));
        Assert.Equal(0, X("FStudyPanel"));
        Engine.Wait(1);
        Assert.Equal(-2076, X("FStudyPanel"));

        s.LuoHanQuan();
        Assert.Contains("25级", Text("ShaolinWugongNotice"));
        Set("TaizuCQ", 25);
        // With TaizuCQ at 25, LuoHanQuan costs 10, from 11 down to 1, and its panel is still at 0
        // after one second and gone after two.
        s.LuoHanQuan();
        Assert.Equal(1, Pref("LuohanQuan"));
        Assert.Equal(1, Pref("StudyPoint"));
        Engine.Wait(1);
        Assert.Equal(0, X("FStudyPanel"));
        Engine.Wait(1);
        Assert.Equal(-2076, X("FStudyPanel"));
        // The 1 experience left is below the 10 needed, so the level stays 1.
        s.LuoHanQuan();
        Assert.Contains("经验不足10点", Text("ShaolinWugongNotice"));
        Assert.Equal(1, Pref("LuohanQuan"));
    }

    [Fact]
    public void RefusalsNameTheSkillTheLevelAndTheCostTheCodeChecks()
    {
        Shaolin s = Add<Shaolin>();
        // With NianHuaZhi at 40 the refusal names the 20-point cost; DTLXB is refused first for
        // DaMoZhang below 100, then at 100 for its 5000-point cost.
        Set("NianHuaZhi", 40);
        s.Shaohuogun();
        Assert.Contains("经验不足20点</color>，无法修炼烧火棍", Text("ShaolinWugongNotice"));
        s.DTLXB();
        Assert.Contains("达摩杖还未到<color=red>100级", Text("ShaolinWugongNotice"));
        Set("DaMoZhang", 100);
        s.DTLXB();
        Assert.Contains("经验不足5000点", Text("ShaolinWugongNotice"));
        Assert.Equal(0, Pref("DTLXB"));
    }

    [Fact]
    public void QuestGatesOpenAndCloseTheirPanels()
    {
        ShaolinQuest q = Add<ShaolinQuest>();
        q.getintoShanzeiBoss();
        Assert.Contains("罗汉拳", Text("EnemyNotice"));
        q.movebackEnemyPanel();
        // Without LuohanQuan and YiZhiChan the gates fill EnemyNotice with the missing skill;
        // movebackEnemyPanel sends that panel to -4134.
        Assert.Equal(-4134, X("EnemyPanel"));
        q.getintocaihuazeiPanel();
        Assert.Equal(0, X("EnemyPanel"));
        Assert.Contains("一指禅", Text("EnemyNotice"));

        Set("LuohanQuan", 1);
        Set("YiZhiChan", 1);
        q.movebackShanzeiBossDetail();
        q.getintoShanzeiBoss();
        Assert.Equal(0, X("ShanZeiBossDetail"));
        q.movebackCaihuazei();
        Assert.Equal(-2076, X("CHZPanel"));
        q.getintocaihuazeiPanel();
        Assert.Equal(0, X("CHZPanel"));
        q.movebackCaihuazei();
        Assert.Equal(-2076, X("CHZPanel"));

        q.getintoShanzei();
        Assert.Equal(0, X("ShanZeiDetail"));
        q.movebackShanzeiDetail();
        Assert.Equal(-2076, X("ShanZeiDetail"));

        Set("StudyPoint", 5);
        Set("WulinGold", 7);
        // Unlike initialGame's texts, these carry no unit after the number.
        q.showStudyPoint();
        q.showGold();
        Assert.Equal("经验：5", Text("XuexiDian"));
        Assert.Equal("金钱：7", Text("WulinGold"));
    }

    [Fact]
    public void MasterPujiSpeaksDifferentlyOnceTheBanditBossIsBeaten()
    {
        ShaolinTalk t = Add<ShaolinTalk>();
        t.PujiTalk();
        Assert.StartsWith("佛本无相", Text("ShaolinTalkDialog"));
        // The boss kill runs on a separate KillShanzei object, so the dialog reads state shared
        // between scripts; FightTests expects that kill to set the PujiTalk pref to 1.
        Add<KillShanzei>().ShanzeiBossKill();
        t.PujiTalk();
        Assert.StartsWith("观自在菩萨", Text("ShaolinTalkDialog"));
    }
}
