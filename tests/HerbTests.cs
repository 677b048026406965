using UnityEngine;
using Xunit;

public class HerbTests : Play
{
    [Fact]
    public void TheRightHerbCuresForTheSilverTheMessageNames()
    {
        YiSheng y = Add<YiSheng>();
        do
        {
            y.WenZhen();
        }
        while (!Text("BingRenZhengZhuang").Contains("头疼的厉害"));
        y.CheckYiDian();
        Assert.Contains("龙胆草", Text("ChaXunYiDian"));
        Set("Cao1", 3);
        y.KaiYao(1);
        Assert.Equal(1, Pref("Cao1"));
        Assert.Equal(25, Pref("WulinGold"));
        Assert.Contains("给了你25两银子", Text("BingRenZhengZhuang"));
    }
}
