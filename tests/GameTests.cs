/*
 * Checks the scripts that set up, load and show the game, and small helpers: title draws, sword
 * texts, the escort cooldown image, line breaks and distinct draws.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class GameTests : Play
{
    [Fact]
    public void NewGameFreesTheFieldsShowsTheSaveAndHidesTheOpening()
    {
        Set("WulinGold", 7);
        Set("StudyPoint", 3);
        // Tiandi5 is 2 beforehand, so the loop below shows initialgame resets each of the twelve
        // to 1, not only those left at 0.
        Set("Tiandi5", 2);
        Set("TiandiIndex", 5);
        initialGame g = Add<initialGame>();
        g.initialgame();
        for (int i = 1; i <= 12; i++)
        {
            Assert.Equal(1, Pref("Tiandi" + i));
        }
        Assert.Equal(0, Pref("TiandiIndex"));
        Assert.Equal("金钱：7两", Text("WulinGold"));
        Assert.Equal("经验：3点", Text("XuexiDian"));
        g.hideOP();
        Assert.Equal(-2058, X("OP"));
    }

    [Fact]
    public void LoadGameShowsGoldExperienceAndOre()
    {
        string[] keys = { "WLTiekuang", "WLTongkuang", "WLYinkuang", "WLJinkuang", "WLFeishi" };
        for (int i = 0; i < keys.Length; i++)
        {
            // Values 1 to 5 let each count line be matched to its own key.
            Set(keys[i], i + 1);
        }
        Set("WulinGold", 8);
        Set("StudyPoint", 6);
        Add<loadGame>().loadgame();
        Assert.Equal("金钱：8两", Text("WulinGold"));
        Assert.Equal("经验：6点", Text("XuexiDian"));
        Assert.Equal("铁矿总数： 1", Text("tiekuangshiShuliang"));
        Assert.Equal("铜矿总数： 2", Text("tongkuangshiShuliang"));
        Assert.Equal("银矿总数： 3", Text("yinkuangshiShuliang"));
        Assert.Equal("金矿总数： 4", Text("jinkuangshiShuliang"));
        Assert.Equal("废石总数： 5", Text("feishiShuliang"));
    }

    [Fact]
    public void EveryDrawGivesATitle()
    {
        Randomchenghao r = Add<Randomchenghao>();
        for (int i = 0; i < 200; i++)
        {
            // Clearing the text first keeps a title from an earlier draw from satisfying the
            // pattern.
            GameObject.Find("Chenghao").GetComponent<Text>().text = "";
            r.randomchenghao();
            Assert.Matches("^称号：.+$", Text("Chenghao"));
        }
    }

    [Fact]
    public void EachSwordShowsItsLore()
    {
        SwordTXT s = Add<SwordTXT>();
        s.bishuisword();
        // The '<' after the number keeps, for example, an attack of 5 from matching 50.
        Assert.StartsWith("<color=#F31F1F>攻击力：5<", Text("SwordDTXT"));
        s.YuchangSword();
        Assert.StartsWith("<color=#F31F1F>攻击力：10<", Text("SwordDTXT"));
        s.FengHouSword();
        Assert.StartsWith("<color=#F31F1F>攻击力：18<", Text("SwordDTXT"));
    }

    [Fact]
    public void EscortStartsWithNoGoldAndItsCooldownRunsOutOverItsTime()
    {
        Set("CurrentGold", 5);
        Add<WLInitial>().intialGold();
        Assert.Equal(0, Pref("CurrentGold"));
        Assert.Equal("盘缠：0两", Text("Gold"));

        YaBiaoCD cd = Add<YaBiaoCD>();
        Image image = GameObject.Find("CDImage").GetComponent<Image>();
        cd.image = image;
        cd.cdtime = 2;
        // The first frame runs Start on the script, so Start has already run when startYaBiao is
        // called.
        Engine.Frame();
        cd.startYaBiao();
        Engine.Frame();
        Assert.InRange(image.fillAmount, 0.99f, 1);
        Engine.Wait(1);
        // The range fits a fill losing deltaTime/cdtime each frame: 61 frames of 1/60 s over
        // cdtime 2 take about 0.51, leaving about 0.49.
        Assert.InRange(image.fillAmount, 0.48f, 0.5f);
        cd.startYaBiao();
        Engine.Wait(1);
        // With 121 frames, past 2 s, and the Image setter clamping negatives, exactly 0 is
        // expected even though startYaBiao was called again.
        Assert.Equal(0, image.fillAmount);
    }

    [Fact]
    public void WulinConferencePanelIsShown()
    {
        WulinDaHui d = Add<WulinDaHui>();
        d.transform.localPosition = new Vector3(-2058, 0, 0);
        d.showWulinDahuiPanel();
        Assert.Equal(0, X("WulinDaHui"));
    }

    [Fact]
    public void LineBreaksTypedAsBackslashNBecomeLineBreaks()
    {
        HuanHangTool h = Add<HuanHangTool>();
        // The literal holds a backslash followed by n, two characters, not a newline.
        h.GetComponent<Text>().text = "第一行\\n第二行";
        h.huanhang();
        Assert.Equal("第一行\n第二行", Text("HuanHangTool"));
    }

    [Fact]
    public void DrawsAreDistinctAndWithinTheTotal()
    {
        // Sorting removes the draw order; six distinct values from 0 to 5 must all appear.
        List<int> drawn = CARandomAC.CARandom(6, 5);
        drawn.Sort();
        Assert.Equal(new[] { 0, 1, 2, 3, 4, 5 }, drawn);
    }
}
