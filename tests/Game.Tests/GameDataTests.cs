/*
 * Checks that game data survives a save and a new session, and that config tables parse their
 * decimals whatever the device culture. Both tests run inside WithFreshDataDir. It points
 * POOL_DATA_DIR at a unique temporary folder and resets the engine before and after the body, so
 * no earlier saves or cached prefs leak in. The previous variable value is restored and the folder
 * is deleted even when the body throws.
 */
using System;
using System.Globalization;
using System.IO;
using Xunit;

[Collection("Engine")]
public class GameDataTests
{
    /// <summary>Runs body with the game's data folder pointed at a new temporary folder.</summary>
    private static void WithFreshDataDir(Action body)
    {
        // A new GUID on every call keeps separate runs from sharing a folder.
        string dir = Path.Combine(Path.GetTempPath(), "pool_gamedata_" + Guid.NewGuid().ToString("N"));
        string oldDir = Environment.GetEnvironmentVariable("POOL_DATA_DIR");
        Environment.SetEnvironmentVariable("POOL_DATA_DIR", dir);
        try
        {
            UnityEngine.Engine.Reset();
            body();
        }
        finally
        {
            Environment.SetEnvironmentVariable("POOL_DATA_DIR", oldDir);
            UnityEngine.Engine.Reset();
            if (Directory.Exists(dir))
            {
                Directory.Delete(dir, true);
            }
        }
    }

    [Fact]
    public void SavedDataIsLoadedBackFromPlayerPrefs()
    {
        WithFreshDataDir(() =>
        {
            GameData.Load();
            GameData data = GameData.Instance();
            data.playerData.id = "p1";
            data.playerData.name = "Tester";
            data.playerData.coin = 12345;
            data.playerData.lv = 7;
            data.playerData.other_data.dailyBouns_States.Add((int)DailyBounsStates.BOUNS_NOT_GET);
            data.settingData.musicOn = false;
            data.settingData.cueSensitiveLevel = 3;
            data.assetData.AddTable(2);
            data.assetData.AddAvatar(5);
            data.FacebookPlayer.FacebookName = "Fb Tester";
            data.Save();

            // A new session: the engine forgets its PlayerPrefs cache and the data is read from file.
            data.playerData.coin = 0;
            data.settingData.musicOn = true;
            // The in-memory values were changed after Save, so the asserts below pass only if Load
            // reads the saved values back rather than keeping the old instance's values.
            UnityEngine.Engine.Reset();
            GameData.Load();

            data = GameData.Instance();
            Assert.Equal("p1", data.playerData.id);
            Assert.Equal("Tester", data.playerData.name);
            Assert.Equal(12345, data.playerData.coin);
            Assert.Equal(7, data.playerData.lv);
            Assert.True(data.playerData.other_data.HasDailyBounsNotGet());
            Assert.False(data.settingData.musicOn);
            Assert.Equal(3, data.settingData.cueSensitiveLevel);
            Assert.True(data.assetData.IsOwnTable(2));
            Assert.True(data.assetData.IsOwnAvatar(5));
            Assert.Equal("Fb Tester", data.FacebookPlayer.FacebookName);
            // Load wires the pool data's selfData to the same PlayerData object, not to a copy.
            Assert.Same(data.playerData, data.poolData.selfData);
        });
    }

    [Fact]
    public void ConfigTablesReadTheirDecimalsOnACommaDecimalDevice()
    {
        // CurrentCulture is per thread, so the previous culture is put back in finally and later
        // tests on this thread parse as before.
        CultureInfo oldCulture = CultureInfo.CurrentCulture;
        try
        {
            // A German device writes 0,4 for 0.4; the tables write 0.4.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            WithFreshDataDir(() =>
            {
                GameData.Load();

                // Bet row 1: 1..5 at 40%, 30%, 15%, 10%, 5%, so the likeliest bet is 1.
                ChangeBetData bet = ChangeBetData.GetBetData(1);
                // Compared to five decimal places so that float rounding does not fail the check.
                Assert.Equal(0.004f, bet.m_BetPro1, 5);
                Assert.Equal(1f, bet.BetOfMaxProb);
            });
        }
        finally
        {
            CultureInfo.CurrentCulture = oldCulture;
        }
    }
}
