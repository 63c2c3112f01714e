using com.zenradex.proto;
using Xunit;

public class ProtoMessagesTests
{
    [Fact]
    public void BuyItemResponseWithItemsRoundTrips()
    {
        CCBuyItemResponse sent = CCBuyItemResponse.CreateBuilder()
            .SetResult(0)
            .SetType(200)
            .SetId(15)
            .SetNum(1)
            .SetProductId("promo_sku_1")
            .AddItems(CCItem.CreateBuilder().SetType(1).SetId(0).SetNum(50000))
            .AddItems(CCItem.CreateBuilder().SetType(10).SetId(7).SetNum(1))
            .Build();

        CCBuyItemResponse read = CCBuyItemResponse.ParseFrom(sent.ToByteArray());

        Assert.Equal(sent, read);
        Assert.True(read.HasResult);
        Assert.Equal(200, read.Type);
        Assert.Equal(15, read.Id);
        Assert.Equal("promo_sku_1", read.ProductId);
        Assert.Equal(2, read.ItemsCount);
        Assert.Equal(50000, read.ItemsList[0].Num);
        Assert.Equal(10, read.ItemsList[1].Type);
        Assert.Equal(7, read.ItemsList[1].Id);
    }

    [Fact]
    public void PvpResponseWithStatusTypeAndDataRoundTrips()
    {
        CCPVPResponse sent = CCPVPResponse.CreateBuilder()
            .SetStatus(CCStatus.CreateBuilder().SetStatus(0).SetErrorReason("none"))
            .SetType(PVPMessageTypeEnums.ECPVPMTPPSelect)
            .SetData(CCGameData.CreateBuilder().SetAimAngle(1.5f).SetTargetPocketId(3))
            .Build();

        CCPVPResponse read = CCPVPResponse.ParseFrom(sent.ToByteArray());

        Assert.Equal(sent, read);
        Assert.Equal("none", read.Status.ErrorReason);
        Assert.True(read.HasType);
        Assert.Equal(PVPMessageTypeEnums.ECPVPMTPPSelect, read.Type);
        Assert.Equal(1.5f, read.Data.AimAngle);
        Assert.Equal(3, read.Data.TargetPocketId);
        Assert.False(read.Data.HasStrength);
    }
}
