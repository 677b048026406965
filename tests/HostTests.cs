/*
 * Runs the console host with a save path and typed commands, and compares each line it prints with
 * the writes and errors those commands cause.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class HostTests : Play
{
    static string[] Host(string save, string commands)
    {
        TextReader input = Console.In;
        TextWriter output = Console.Out;
        StringWriter printed = new StringWriter();
        Console.SetIn(new StringReader(commands));
        Console.SetOut(printed);
        // The finally restores the console streams even when Main throws, so later tests print
        // normally.
        try
        {
            Program.Main(new[] { save });
        }
        finally
        {
            Console.SetIn(input);
            Console.SetOut(output);
        }
        return printed.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries);
    }

    [Fact]
    public void HostPlaysTypedCommandsPrintsWhatTheyWroteAndKeepsTheSave()
    {
        string save = Path.GetTempFileName();
        // GetTempFileName creates the file; deleting it starts the host with no save, as
        // PlayerPrefs.Load skips a missing path.
        File.Delete(save);
        string[] lines = Host(save, "initialGame.initialgame\nKillShanzei.ShanzeiKill\nwait 1\n"
            + "MenpaiKey.testMenpaiKey 1\nWudang.Huolongwugong\nShaolin.nothing\nbad line\n"
            + "YaBiaoCD.image=CDImage\nYaBiaoCD.cdtime=2\nYaBiaoCD.startYaBiao\nwait 1\n");
        // A write prints as name.property = value, a child under its parent's path; lines starting
        // with ! report a thrown exception, an unknown method or an unparsed line, and the run
        // goes on.
        Assert.Equal(new[]
        {
            "WulinGold.text = 金钱：0两",
            "XuexiDian.text = 经验：0点",
            "KillShanzei.enabled = False",
            "TotalShanzei.text = 你使用<color=orange>【太祖长拳】</color>捶死了1个山贼\\n你获得了<color=green>1点经验</color>",
            "XuexiDian.text = 经验：1",
            "ShanzeiNotice.text = ",
            "KillShanzei.enabled = True",
            "MenpaiKey.localPosition = (0, 0, 0)",
            "MenpaiKey/MenpaiKeyImageTXT.text = 没有全真教<color=orange>重阳令牌</color>\\n无法进入全真教",
            "! ArgumentNullException: Value cannot be null. (Parameter 'key')",
            "! no method nothing in Shaolin",
            "! not a command: bad line",
            "CDImage.fillAmount = 0",
            "CDImage.fillAmount = 0.5",
        }, lines);
        Assert.Contains("StudyPoint=1", File.ReadAllLines(save));

        // Emptying the scene and prefs makes the second run depend only on the saved file.
        Engine.Clear();
        PlayerPrefs.DeleteAll();
        Assert.Contains("XuexiDian.text = 经验：1点", Host(save, "loadGame.loadgame\n"));
        File.Delete(save);
    }
}
