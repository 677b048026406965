/*
 * Checks mining, selling waste, forging and the sword quest by the PlayerPrefs counts, texts and
 * button state each handler leaves.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MiningTests : Play
{
    [Fact]
    public void MiningTurnsTheButtonOffThenCountsOreOrWasteThatSellsForGold()
    {
        WaKuangWulin w = Add<WaKuangWulin>();
        Button button = w.GetComponent<Button>();
        w.waTiekuang();
        Assert.False(button.enabled);
        Assert.Equal("挖铁矿中……", Text("TiekuangText"));
        // After one second a dot is gone and the button is still off; after two the label and the
        // button are back.
        Engine.Wait(1);
        Assert.Equal("挖铁矿中…", Text("TiekuangText"));
        Assert.False(button.enabled);
        Engine.Wait(1);
        Assert.Equal("铁矿", Text("TiekuangText"));
        Assert.True(button.enabled);

        int tries = 0;
        // getTiekuang is random, so it runs until both counts are above zero; the sum equalling
        // the tries shows each call adds exactly one to one of them.
        while (Pref("WLTiekuang") == 0 || Pref("WLFeishi") == 0)
        {
            w.getTiekuang();
            tries++;
        }
        Assert.Equal(tries, Pref("WLTiekuang") + Pref("WLFeishi"));
        Assert.Equal("铁矿总数：" + Pref("WLTiekuang"), Text("tiekuangshiShuliang"));
        Assert.Equal("废石总数：" + Pref("WLFeishi"), Text("feishiShuliang"));

        Set("WulinGold", 3);
        int waste = Pref("WLFeishi");
        w.sellFeishi();
        Assert.Equal(0, Pref("WLFeishi"));
        // Each waste sells for one gold: 3 plus the waste count.
        Assert.Equal(3 + waste, Pref("WulinGold"));
        Assert.Equal("金钱：" + (3 + waste) + "两", Text("WulinGold"));
    }

    [Fact]
    public void ForgingTakesOneOfEachOreAndTheDrawingGivesAWeapon()
    {
        DaZaoBingQi d = Add<DaZaoBingQi>();
        Set("WLTiekuang", 1);
        Set("WLTongkuang", 1);
        // Without silver ore nothing is forged and the iron is kept; with 2 silver one of each ore
        // is used, leaving silver at 1.
        d.DaZaoBingqi();
        Assert.Contains("无法打造", Text("DaZaoWuQiNotice"));
        Assert.Equal(1, Pref("WLTiekuang"));

        Set("WLYinkuang", 2);
        d.DaZaoBingqi();
        Assert.Equal("打造非止杀剑", Text("DazaoBingqiRandom"));
        Assert.Equal(0, Pref("WLTiekuang"));
        Assert.Equal(0, Pref("WLTongkuang"));
        Assert.Equal("1", Text("YinKuangShiNO"));

        d.tuzhixuanze(1);
        bool zhisha = false;
        bool other = false;
        while (!zhisha || !other)
        {
            Set("WLTiekuang", 1);
            Set("WLTongkuang", 1);
            Set("WLYinkuang", 1);
            // Resetting the flag each pass makes the check below judge only this draw.
            Set("QCJzhishajian", 0);
            d.DaZaoBingqi();
            Assert.StartsWith("兵器属性", Text("DazaoBingqiRandom"));
            bool won = Text("DazaoBingqiRandom").Contains("马放南山");
            Assert.Equal(won ? 1 : 0, Pref("QCJzhishajian"));
            zhisha |= won;
            other |= !won;
        }
    }

    [Fact]
    public void QiuChujiAsksForTheSwordUntilItIsForged()
    {
        QuanzhenjiaoQuest q = Add<QuanzhenjiaoQuest>();
        q.zhishajian();
        Assert.EndsWith("再来找我", Text("QCJTalkDialog"));
        Set("QCJzhishajian", 1);
        q.zhishajian();
        Assert.StartsWith("你还挺幸运", Text("QCJTalkDialog"));
    }
}
