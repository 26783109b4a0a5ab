/*
 * Exercises the DataBroker client's asynchronous calls. Each test builds expense rows with
 * Expenses and starts a call inside Completed, which blocks until the matching completed event
 * hands over its arguments. The test then checks the result or the error. Each test uses its own
 * aliases, so rows stored by one test are not matched by another's lookup.
 */
using System;
using System.Data;
using System.Reflection;
using System.Threading;
using ExpenseReport.DataBroker;
using Xunit;

// Runs against the stand-in DataBroker service at the settings' default address (bash .ci/run starts it).
public class DataBrokerTests {
    /// <summary>
    /// Amounts follow position and start at one: Expenses("x", "y", "x") yields rows (x, 1), (y,
    /// 2), (x, 3).
    /// </summary>
    static DataSet Expenses(params string[] aliases) {
        var expenseData = new DataSet();
        var expenses = expenseData.Tables.Add("Expense");
        expenses.Columns.Add("Alias");
        expenses.Columns.Add("Amount", typeof(decimal));
        for (int i = 0; i < aliases.Length; i++) expenses.Rows.Add(aliases[i], i + 1m);
        return expenseData;
    }

    /// <summary>
    /// The start delegate must both subscribe to the event and begin the call. A 30-second timeout
    /// fails the test rather than hanging it.
    /// </summary>
    static T Completed<T>(Action<Action<T>> start) where T : class {
        T completed = null;
        var done = new ManualResetEvent(false);
        start(e => { completed = e; done.Set(); });
        Assert.True(done.WaitOne(30000));
        return completed;
    }

    [Fact]
    public void UpdateExpenseDataAsyncAnswersTheRowsTaken() {
        var broker = new DataBroker();
        var e = Completed<UpdateExpenseDataCompletedEventArgs>(done => {
            broker.UpdateExpenseDataCompleted += (sender, args) => done(args);
            broker.UpdateExpenseDataAsync(Expenses("update-a", "update-b", "update-a"));
        });
        // Three rows are counted even though one alias repeats.
        Assert.Equal(3, e.Result);
    }

    [Fact]
    public void GetPersonAsyncAnswersOnlyThatAliasRows() {
        var broker = new DataBroker();
        // The synchronous call stores the rows before the read starts.
        broker.UpdateExpenseData(Expenses("person-a", "person-b", "person-a"));
        var e = Completed<GetPersonCompletedEventArgs>(done => {
            broker.GetPersonCompleted += (sender, args) => done(args);
            broker.GetPersonAsync("person-a");
        });
        var rows = e.Result.Tables["Expense"].Rows;
        Assert.Equal(2, rows.Count);
        Assert.Equal(new object[] { "person-a", 1m }, rows[0].ItemArray);
        Assert.Equal(new object[] { "person-a", 3m }, rows[1].ItemArray);
    }

    [Fact]
    public void CallWithNothingListeningReachesTheCallbackAsError() {
        var broker = new DataBroker { Url = "http://localhost:1/ExpenseReportWS/DataBroker.asmx" };
        var e = Completed<GetPersonCompletedEventArgs>(done => {
            broker.GetPersonCompleted += (sender, args) => done(args);
            broker.GetPersonAsync("nobody");
        });
        Assert.NotNull(e.Error);
        // With Error set, reading Result throws TargetInvocationException wrapping that error.
        Assert.Throws<TargetInvocationException>(() => e.Result);
    }
}
