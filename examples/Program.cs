// Usage: Program.exe ALIAS AMOUNT DESCRIPTION [AMOUNT DESCRIPTION ...]
// Sends the alias's expenses to the DataBroker web service, then prints the rows it holds for the alias.
using System;
using System.Data;
using System.Threading;
using ExpenseReport.DataBroker;

class Program {
    static void Main(string[] args) {
        var expenseData = new DataSet("ExpenseReport");
        var expenses = expenseData.Tables.Add("Expense");
        expenses.Columns.Add("Alias");
        expenses.Columns.Add("Amount", typeof(decimal));
        expenses.Columns.Add("Description");
        // Arguments after the alias are read as amount and description pairs: for "ann 12.50 Taxi
        // 3 Coffee", i is 1 then 3, giving rows (ann, 12.50, Taxi) and (ann, 3, Coffee). A
        // trailing amount with no description is dropped, and a non-numeric amount makes
        // decimal.Parse throw.
        for (int i = 1; i + 1 < args.Length; i += 2) expenses.Rows.Add(args[0], decimal.Parse(args[i]), args[i + 1]);
        var done = new ManualResetEvent(false);
        var broker = new DataBroker();
        broker.UpdateExpenseDataCompleted += (sender, e) => {
            if (e.Error != null) { Console.WriteLine(e.Error.Message); done.Set(); return; }
            Console.WriteLine("Rows taken: " + e.Result);
            // The read starts only after the update has answered, so the printed rows include the
            // ones just sent. On error the chain stops and the event is set at once.
            broker.GetPersonAsync(args[0]);
        };
        broker.GetPersonCompleted += (sender, e) => {
            if (e.Error != null) Console.WriteLine(e.Error.Message);
            else foreach (DataTable table in e.Result.Tables) foreach (DataRow row in table.Rows) Console.WriteLine(string.Join("\t", row.ItemArray));
            done.Set();
        };
        broker.UpdateExpenseDataAsync(expenseData);
        done.WaitOne();
    }
}
