// Stand-in for the DataBroker web service, which is not in this repository: answers the client's
// GetPerson and UpdateExpenseData SOAP calls from one in-memory DataSet, on the settings' default address.
using System;
using System.Data;
using System.Net;
using System.Xml;
using System.Xml.Serialization;

class DataBrokerService {
    const string Ns = "http://tempuri.org/", Soap = "http://schemas.xmlsoap.org/soap/envelope/";

    static XmlSerializer Serializer(string element) {
        return new XmlSerializer(typeof(DataSet), new XmlRootAttribute(element) { Namespace = Ns });
    }

    static void Main() {
        var data = new DataSet("DataBroker");
        var listener = new HttpListener();
        listener.Prefixes.Add("http://localhost:1412/ExpenseReportWS/");
        listener.Start();
        while (true) {
            var context = listener.GetContext();
            var request = new XmlDocument();
            request.Load(context.Request.InputStream);
            var call = (XmlElement)request.GetElementsByTagName("Body", Soap)[0].FirstChild;
            var argument = (XmlElement)call.FirstChild;
            context.Response.ContentType = "text/xml; charset=utf-8";
            var writer = XmlWriter.Create(context.Response.OutputStream);
            writer.WriteStartElement("soap", "Envelope", Soap);
            writer.WriteStartElement("Body", Soap);
            writer.WriteStartElement(call.LocalName + "Response", Ns);
            if (call.LocalName == "UpdateExpenseData") {
                var expenseData = (DataSet)Serializer("expenseData").Deserialize(new XmlNodeReader(argument));
                int rows = 0;
                foreach (DataTable table in expenseData.Tables) rows += table.Rows.Count;
                data.Merge(expenseData);
                writer.WriteElementString("UpdateExpenseDataResult", Ns, rows.ToString());
            } else {
                var person = data.Clone();
                foreach (DataTable table in data.Tables)
                    foreach (DataRow row in table.Rows)
                        if (table.Columns.Contains("Alias") && argument.InnerText.Equals(row["Alias"])) person.Tables[table.TableName].ImportRow(row);
                Serializer("GetPersonResult").Serialize(writer, person);
            }
            writer.Close();
            context.Response.Close();
        }
    }
}
