/*
 * Checks that the list properties of two entities mirror comma-joined string columns: the list
 * reads the split string, setting the list writes the joined string, and a missing value gives an
 * empty list.
 */
using DataAccess.Core.Entities.Airtickets;

namespace DataAccess.Core.Tests;

public class ListPropertyTests
{
    [Fact]
    public void SupplierSalePolicyKeepsItsListsInCommaJoinedColumns()
    {
        var policy = new SupplierSalePolicy { CabinClass = "Y,C" };
        Assert.Equal(["Y", "C"], policy.CabinClassList);
        Assert.Equal("Y,C", policy.CabinClass);

        policy.DepartureList = ["PEK", "SHA"];
        Assert.Equal("PEK,SHA", policy.Departure);

        // A null column still yields an empty list rather than null.
        policy.Departure = null;
        Assert.Empty(policy.DepartureList);
    }

    [Fact]
    public void PassengerListSplitsPassengersAndIsEmptyWithoutThem()
    {
        Assert.Equal(["A", "B"], new PlatformRefundOrder { Passengers = "A,B" }.PassengerList);
        Assert.Empty(new PlatformRefundOrder { Passengers = null }.PassengerList);
        Assert.Empty(new PlatformRefundOrder { Passengers = "" }.PassengerList);
        // A string of only spaces counts as no passengers, just like null or "".
        Assert.Empty(new PlatformRefundOrder { Passengers = "  " }.PassengerList);
    }
}
