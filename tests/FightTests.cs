using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class FightTests : Play
{
    [Fact]
    public void FlowerThiefWinsAreCountedInTheAchievements()
    {
        Enemys e = Add<Enemys>();
        e.CAIHUAZEI();
        e.CAIHUAZEI();
        Assert.Equal(100, Pref("StudyPoint"));
        Add<KillShanzei>().showChengJiu();
        Assert.Equal("2个采花贼", Text("chengjiu3"));
    }
}
