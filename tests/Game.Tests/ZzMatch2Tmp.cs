using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;
using Xunit.Abstractions;
[Collection("Engine")]
public class ZzMatch2Tmp
{
    ITestOutputHelper o; public ZzMatch2Tmp(ITestOutputHelper o){this.o=o;}
    static void C(object o, string m, object a) { o.GetType().GetMethod(m, System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance).Invoke(o, new object[]{a}); }
    [Fact]
    public void Dbg()
    {
        StringWriter sw = new StringWriter();
        TextWriter old = Console.Out;
        Console.SetOut(sw);
        try {
        Environment.SetEnvironmentVariable("POOL_DATA_DIR", "/tmp/match2_dd_" + Guid.NewGuid().ToString("N"));
        UnityEngine.Engine.Reset();
        new GameObject("GameMgr").AddComponent<GameMgr>();
        new GameObject("UIMgr2D").AddComponent<UIMgr2D>();
        GameObject uiCamera = new GameObject("Camera");
        uiCamera.transform.parent = GameObject.Find("UIMgr2D").transform;
        uiCamera.AddComponent<Camera>();
        uiCamera.AddComponent<UICamera>();
        new GameObject("SoundManager").AddComponent<SoundManager>();
        GameObject play = new GameObject("PlaySceneCtr");
        play.tag = "PlaySceneCtr";
        PlaySceneCtr playSceneCtr = play.AddComponent<PlaySceneCtr>();
        if (playSceneCtr.camera3D.GetComponent<CameraSF>() == null) playSceneCtr.camera3D.gameObject.AddComponent<CameraSF>();
        UnityEngine.Engine.Step(1/30f);
        GameData.Instance().assetData.InitData();
        PoolData pData = GameData.Instance().poolData;
        pData.poolType = PoolType.EIGHTBALL;
        pData.isOpponentAI = true;
        GameMgr.Instance().StartPlay_Offline();
        PoolCtr p = GameMgr.Instance().M_PlaySceneCtr.poolCtr;
        for (int i = 0; i < 30; i++) UnityEngine.Engine.Step(1/30f);
        ForceCtr f = UIMgr2D.Instance().playPanelCtr.forceCtr;
        C(f,"OnPress", true);
        C(f,"OnDrag", new Vector2(0f, -200f));
        C(f,"OnPress", false);
        string last = "";
        for (int n = 0; n < 30*30; n++) {
            var st = (VSRule.GameRoundState)p.M_PoolTable.getRoundState();
            string cur = "wait=" + p.IsWaittingState + " self=" + p.IsSelfTurn + " camp=" + st.campstate + " free=" + st.isFreeBall + " vis=" + p.CueVisible + " inplay=" + GameMgr.Instance().IsInPlay() + " winner=" + st.winner;
            if (n % 15 == 0 && !p.IsWaittingState) o.WriteLine("   blk=" + st.blockcount + " pot=" + st.validPotCnt + " fh=" + st.firsthit + " cue=" + p.M_PoolTable.balls[0].x + "," + p.M_PoolTable.balls[0].y + " b1=" + p.M_PoolTable.balls[1].x + "," + p.M_PoolTable.balls[1].y);
            if (cur != last) { o.WriteLine(n/30f + ": " + cur + " rt=" + GameData.Instance().runningData.roundTime); last = cur; }
            if (p.IsWaittingState && p.IsSelfTurn && st.campstate != 0) break;
            UnityEngine.Engine.Step(1/30f);
        }
        } finally { Console.SetOut(old);
        string[] lines = sw.ToString().Split('\n');
        foreach (var g in lines.Where(l => l.StartsWith("Exception")).GroupBy(l=>l).Take(10)) o.WriteLine(g.Count() + "x " + g.Key);
        int idx = Array.FindIndex(lines, l => l.StartsWith("Exception"));
        if (idx >= 0) o.WriteLine(string.Join("\n", lines.Skip(idx).Take(15)));
        File.WriteAllText("/tmp/match2_log.txt", sw.ToString());
        }
    }
}
