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
        s.LuoHanQuan();
        Assert.Equal(1, Pref("LuohanQuan"));
        Assert.Equal(1, Pref("StudyPoint"));
        Engine.Wait(1);
        Assert.Equal(0, X("FStudyPanel"));
        Engine.Wait(1);
        Assert.Equal(-2076, X("FStudyPanel"));
        s.LuoHanQuan();
        Assert.Contains("经验不足10点", Text("ShaolinWugongNotice"));
        Assert.Equal(1, Pref("LuohanQuan"));
    }
}
