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
        Engine.Wait(1);
        Assert.Equal("挖铁矿中…", Text("TiekuangText"));
        Assert.False(button.enabled);
        Engine.Wait(1);
        Assert.Equal("铁矿", Text("TiekuangText"));
        Assert.True(button.enabled);

        int tries = 0;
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
        Assert.Equal(3 + waste, Pref("WulinGold"));
        Assert.Equal("金钱：" + (3 + waste) + "两", Text("WulinGold"));
    }
}
