using NMDB;
using Xunit;

public class NetworkDatabaseTests
{
    [Fact]
    public void ObjectHoldsValuesByPropertyId()
    {
        AttrObject o = new AttrObject(5);
        o[1] = 7;
        o[17] = "x";
        Assert.Equal(7, o.Id);
        Assert.Equal(2, o.Count);
        Assert.Equal("5{1=7, 17='x'}", o.ToString());
    }
}
