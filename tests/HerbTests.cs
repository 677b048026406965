/*
 * Follows a herb from sowing in field 3 to gathering into stock, then checks the doctor's fee, the
 * licence and prescriptions against the PlayerPrefs they change.
 */
using UnityEngine;
using Xunit;

public class HerbTests : Play
{
    [Fact]
    public void HerbsSownInAFieldAreGatheredIntoStock()
    {
        // initialgame sets Tiandi1 to Tiandi12 to 1 first; tiandi3ZhongCao then marks Tiandi3 as
        // 2.
        Add<initialGame>().initialgame();
        ZhongYaocao z = Add<ZhongYaocao>();
        z.tiandi3ZhongCao();
        Assert.Equal(0, X("ZhongZiPanel"));
        Assert.Equal(2, Pref("Tiandi3"));
        z.BoSaZhongzi(3);
        Assert.Equal("<color=#CA5800>王不留行</color>", Text("tiandi3TXT"));
        Assert.Equal(-2083, X("ZhongZiPanel"));
        Assert.Equal(0, X("YaoCaoIcon3"));
        z.tiandi3ZhongCao();
        Assert.Equal("此块田地已经种植药草", Text("tiandiStatusNotice"));

        // Cao3 starts at 4, so the single herb gathered shows as 5 after the ten-second wait.
        Set("Cao3", 4);
        z.ShoujiCaoyao();
        Assert.Equal("药草培育收集中……", Text("shoujiCaoyao"));
        Assert.Equal(0, X("ZheDangCaoyaoPanel"));
        Engine.Wait(10);
        Assert.Equal(5, Pref("Cao3"));
        Assert.Equal(0, Pref("ZhongWBLX"));
        Assert.Equal(1, Pref("Tiandi3"));
        Assert.Equal(-2000, X("YaoCaoIcon3"));
        Assert.Equal("获得1棵王不留行草 ", Text("shoujiCaoyaoResult"));
        Assert.Equal("<color=#00CA0D>田地</color>", Text("tiandi3TXT"));
        Assert.Equal(-2077, X("ZheDangCaoyaoPanel"));

        z.saveZongCao();
        Assert.Contains("王不留行库存：</color>5 棵", Text("CaoZong"));
    }

    [Fact]
    public void ADoctorIsMadeForTenGoldAndOnlyADoctorSeesPatients()
    {
        YiSheng y = Add<YiSheng>();
        y.YiShengTest();
        Assert.Contains("还没有成为医生", Text("YiYuanNotice"));
        // Nine gold is refused and nothing is set; with 12 the fee takes 10 and leaves 2; a third
        // try is refused and the gold stays 12.
        Set("WulinGold", 9);
        y.HZBecomeYisheng();
        Assert.Contains("银两不足", Text("HZYiGuanNotice"));
        Assert.Equal(0, Pref("YiShengZhiYe"));
        Set("WulinGold", 12);
        y.HZBecomeYisheng();
        Assert.Equal(1, Pref("YiShengZhiYe"));
        Assert.Equal("金钱：2两", Text("WulinGold"));
        Set("WulinGold", 12);
        y.HZBecomeYisheng();
        Assert.Contains("已经是郎中", Text("HZYiGuanNotice"));
        Assert.Equal(12, Pref("WulinGold"));

        y.moveYishengPanel();
        y.YiShengTest();
        Assert.Equal(0, X("JiBingPanel"));
    }

    [Fact]
    public void TheRightHerbCuresForTheSilverTheMessageNames()
    {
        YiSheng y = Add<YiSheng>();
        // WenZhen picks a symptom at random, so this repeats, with no bound, until the one cured
        // by herb 1 comes up.
        do
        {
            y.WenZhen();
        }
        while (!Text("BingRenZhengZhuang").Contains("头疼的厉害"));
        y.CheckYiDian();
        Assert.Contains("龙胆草", Text("ChaXunYiDian"));
        y.KaiYao(1);
        Assert.Contains("库存为零", Text("YaoFangNotice"));
        // A wrong herb in stock is refused and its count is left at 2.
        Set("Cao2", 2);
        y.KaiYao(2);
        Assert.Contains("开错药", Text("YaoFangNotice"));
        Assert.Equal(2, Pref("Cao2"));

        Set("Cao1", 3);
        // The right herb takes 2 of the 3 and pays 25 gold from 0.
        y.KaiYao(1);
        Assert.Equal(1, Pref("Cao1"));
        Assert.Equal(25, Pref("WulinGold"));
        Assert.Equal("金钱：25两", Text("WulinGold"));
        Assert.Contains("给了你25两银子", Text("BingRenZhengZhuang"));
    }
}
