/*
 * Checks that the constructor copies every argument into its property, and that Update changes
 * only the fields it is given.
 */
using System;
using Sellerix.ErrorDashboard.DAL.Models;
using Xunit;

public class ErrorLogTests
{
    private static readonly DateTime Time = new(2026, 1, 2, 3, 4, 5);

    [Fact]
    public void ConstructorSetsAllFieldsAndLeavesIdEmpty()
    {
        var log = new ErrorLog(1, 500, "boom", Time, 2, "app", "i-1");

        // The constructor takes no Id, so it stays Guid.Empty.
        Assert.Equal(Guid.Empty, log.Id);
        Assert.Equal((1, (short)500, "boom", Time, 2, "app", "i-1"),
            (log.OperationCode, log.ErrorCode, log.Message, log.Time, log.Status, log.AppName, log.InstanceId));
    }

    [Fact]
    public void UpdateChangesOnlyGivenFields()
    {
        var log = new ErrorLog(1, 500, "boom", Time, 2, "app", "i-1");

        // Null appName keeps "app", while the empty message overwrites "boom".
        log.Update(status: 3, message: "", appName: null);

        Assert.Equal((1, (short)500, "", Time, 3, "app", "i-1"),
            (log.OperationCode, log.ErrorCode, log.Message, log.Time, log.Status, log.AppName, log.InstanceId));
    }
}
