// The Tally stand-in for ExportERP (a replacement of Tally.ERP 9 for running here), not the real product.
//
// Usage: stubs/Tally/bin/Debug/net10.0/tally [--port N]
//   Run the built executable itself (not "dotnet tally.dll"), so that the process is named tally.
//   Listens on http://127.0.0.1:N/ (default 9000) and prints "listening" when ready. A POST takes a Tally XML
//   import envelope (ENVELOPE/BODY/IMPORTDATA/REQUESTDATA/TALLYMESSAGE/VOUCHER); each voucher is kept in memory
//   under its company and VOUCHERNUMBER and gets the next voucher id; a voucher number seen before is replaced
//   (ALTERED), a new one is added (CREATED). A VOUCHER whose ACTION is Delete removes the kept voucher (DELETED),
//   or is an error when there is none. The reply is a RESPONSE with CREATED, ALTERED, DELETED, ERRORS and
//   LASTVCHID (the last id given). A request that is not such an envelope gets ERRORS 1 and a LINEERROR. A GET
//   answers that the server is running.
using System.Net;
using System.Text;
using System.Xml;

int port = 9000;
for (int i = 0; i < args.Length; i++)
{
    if (args[i] == "--port" && i + 1 < args.Length) port = int.Parse(args[++i]);
}

var vouchers = new Dictionary<string, (int Id, string Action, string Xml)>();
int lastId = 0;

var listener = new HttpListener();
listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
listener.Start();
Console.WriteLine("listening");

while (true)
{
    HttpListenerContext context = listener.GetContext();
    string reply;
    if (context.Request.HttpMethod != "POST")
    {
        reply = "<RESPONSE>Tally stand-in is Running</RESPONSE>";
    }
    else
    {
        string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
        reply = Import(body);
    }
    byte[] bytes = Encoding.UTF8.GetBytes(reply);
    context.Response.ContentType = "text/xml; charset=utf-8";
    context.Response.ContentLength64 = bytes.Length;
    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
    context.Response.Close();
}

string Import(string body)
{
    int created = 0, altered = 0, deleted = 0;
    try
    {
        var doc = new XmlDocument();
        doc.LoadXml(body);
        string company = doc.SelectSingleNode("/ENVELOPE/BODY/IMPORTDATA/REQUESTDESC/STATICVARIABLES/SVCURRENTCOMPANY")?.InnerText.Trim() ?? "";
        XmlNodeList list = doc.SelectNodes("/ENVELOPE/BODY/IMPORTDATA/REQUESTDATA/TALLYMESSAGE/VOUCHER");
        if (doc.SelectSingleNode("/ENVELOPE/HEADER/TALLYREQUEST")?.InnerText.Trim() != "Import Data" || list.Count == 0)
        {
            return Response(0, 0, 0, 1, "No voucher to import in the request.");
        }
        lock (vouchers)
        {
            foreach (XmlElement voucher in list)
            {
                string key = company + "|" + (voucher.SelectSingleNode("VOUCHERNUMBER")?.InnerText.Trim() ?? "");
                if (voucher.GetAttribute("ACTION") == "Delete")
                {
                    if (!vouchers.Remove(key)) return Response(created, altered, deleted, 1, "Voucher " + key + " does not exist.");
                    deleted++;
                    continue;
                }
                if (vouchers.ContainsKey(key)) altered++; else created++;
                vouchers[key] = (++lastId, voucher.GetAttribute("ACTION"), voucher.OuterXml);
                Console.WriteLine("voucher " + lastId + ": " + key);
            }
        }
        return Response(created, altered, deleted, 0, null);
    }
    catch (XmlException ex)
    {
        return Response(0, 0, 0, 1, ex.Message);
    }
}

string Response(int created, int altered, int deleted, int errors, string error)
{
    return "<RESPONSE><CREATED>" + created + "</CREATED><ALTERED>" + altered + "</ALTERED><DELETED>" + deleted + "</DELETED>"
        + "<LASTVCHID>" + (errors == 0 ? lastId : 0) + "</LASTVCHID><LASTMID>0</LASTMID><COMBINED>0</COMBINED><IGNORED>0</IGNORED>"
        + "<ERRORS>" + errors + "</ERRORS><CANCELLED>0</CANCELLED>"
        + (error == null ? "" : "<LINEERROR>" + System.Security.SecurityElement.Escape(error) + "</LINEERROR>") + "</RESPONSE>";
}
