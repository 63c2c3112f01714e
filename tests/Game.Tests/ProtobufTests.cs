using System;
using com.zenradex.proto;
using Google.ProtocolBuffers;
using Xunit;

public class ProtobufTests
{
    private static CCLoginResponse MakeLoginResponse()
    {
        CCAssetData assets = CCAssetData.CreateBuilder()
            .SetCueId(4)
            .AddCues(CCCueData.CreateBuilder().SetId(4).SetLeftUseTime(86400000L))
            .AddCues(CCCueData.CreateBuilder().SetId(7))
            .AddIconIds(5).AddIconIds(200).AddIconIds(-1)
            .Build();
        CCPlayer player = CCPlayer.CreateBuilder()
            .SetId("p-1001")
            .SetName("Player One")
            .SetCoin(1234567890123L)
            .SetLv(12)
            .SetAssetData(assets)
            .Build();
        return CCLoginResponse.CreateBuilder()
            .SetStatus(CCStatus.CreateBuilder().SetStatus(0))
            .SetOldUser(true)
            .SetPlayer(player)
            .SetToken("token-abc")
            .Build();
    }

    [Fact]
    public void MessageWithNestedAndRepeatedFieldsRoundTrips()
    {
        CCLoginResponse sent = MakeLoginResponse();

        CCLoginResponse read = CCLoginResponse.ParseFrom(sent.ToByteArray());

        Assert.Equal(sent, read);
        Assert.True(read.OldUser);
        Assert.Equal("token-abc", read.Token);
        Assert.Equal("p-1001", read.Player.Id);
        Assert.Equal("Player One", read.Player.Name);
        Assert.Equal(1234567890123L, read.Player.Coin);
        Assert.Equal(12, read.Player.Lv);
        Assert.Equal(new[] { 5, 200, -1 }, read.Player.AssetData.IconIdsList);
        Assert.Equal(2, read.Player.AssetData.CuesCount);
        Assert.Equal(86400000L, read.Player.AssetData.CuesList[0].LeftUseTime);
        Assert.Equal(7, read.Player.AssetData.CuesList[1].Id);

        // Fields never set stay unset after the round trip.
        Assert.False(read.HasServerVersion);
        Assert.False(read.HasCurrTimestamp);
        Assert.False(read.HasOther);
        Assert.False(read.Player.HasGem);
        Assert.False(read.Player.HasStatisData);
        Assert.False(read.Player.AssetData.CuesList[1].HasLeftUseTime);
        Assert.Equal(0, read.Player.AssetData.ChatPackIdsCount);
    }

    [Fact]
    public void TruncatedBufferThrows()
    {
        byte[] data = MakeLoginResponse().ToByteArray();
        byte[] cut = new byte[data.Length - 3];
        Array.Copy(data, cut, cut.Length);

        Assert.Throws<InvalidProtocolBufferException>(() => CCLoginResponse.ParseFrom(cut));
    }
}
