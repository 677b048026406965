/*
 * Drives the fight scripts through their public handlers and checks the texts, PlayerPrefs counts
 * and button states they leave, letting Engine time pass to reach the delayed parts.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class FightTests : Play
{
    [Fact]
    public void BanditsGiveExperienceGoldAndAchievements()
    {
        KillShanzei k = Add<KillShanzei>();
        // GetComponent adds a Button to the script's object here, and later lookups on that object
        // return this same one.
        Button button = k.GetComponent<Button>();
        k.ShanzeiKill();
        k.ShanzeiKill();
        Assert.False(button.enabled);
        Assert.Contains("捶死了2个山贼", Text("TotalShanzei"));
        Assert.Equal(2, Pref("StudyPoint"));
        Assert.Equal("经验：2", Text("XuexiDian"));
        // Half a second is 30 frames of Engine time, and the button is expected to be back on by
        // then.
        Engine.Wait(0.5f);
        Assert.True(button.enabled);
        k.RestShanzei();
        k.ShanzeiKill();
        Assert.Contains("捶死了1个山贼", Text("TotalShanzei"));

        // StudyPoint was 3 before the boss, so the boss gives 10; the gold is random and InRange
        // includes both ends.
        k.ShanzeiBossKill();
        int gold = Pref("WulinGold");
        Assert.InRange(gold, 1, 4);
        Assert.Equal(13, Pref("StudyPoint"));
        Assert.Equal(1, Pref("PujiTalk"));
        Assert.NotEqual("", Text("SZBossFightProcess"));
        // Wait(4.9) runs 294 frames after the kill and Wait(0.1) six more, 300 in all, so the
        // object is expected to go inactive at 5 seconds.
        Engine.Wait(4.9f);
        Assert.True(GameObject.Find("KillShanzeiB").activeSelf);
        Engine.Wait(0.1f);
        Assert.False(GameObject.Find("KillShanzeiB").activeSelf);
        Assert.Equal("你干掉了山贼头目", Text("ShanzeiBossNotice"));
        Assert.Contains(gold + "两银子", Text("SZBossResult"));

        // Totals outlast RestShanzei: 2 + 1 kills show as 3.
        k.showChengJiu();
        Assert.Equal("3个山贼", Text("chengjiu1"));
        Assert.Equal("1个山贼头目", Text("chengjiu2"));
    }

    [Fact]
    public void EnemyGatesNeedTheirSkillAndWinsPayExperience()
    {
        Enemys e = Add<Enemys>();
        e.moveSDER();
        e.getintoSDER();
        Assert.Equal(-2058, X("SDERPanel"));
        Assert.Equal(0, X("EnemyPanel"));
        Assert.Contains("太极拳不足30级", Text("EnemyNotice"));
        Set("Taijiquan", 30);
        e.getintoSDER();
        Assert.Equal(0, X("SDERPanel"));

        GameObject.Find("fightSDER").GetComponent<Button>().enabled = false;
        // The 100 points arrive at once, but the notice and the button come only after a second.
        e.sidaeren();
        Assert.Equal(100, Pref("StudyPoint"));
        Assert.Equal("", Text("SDERNotice"));
        Engine.Wait(1);
        Assert.Equal("你获得100点经验", Text("SDERNotice"));
        Assert.True(GameObject.Find("fightSDER").GetComponent<Button>().enabled);
    }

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
