using System;
using System.IO;
using System.Net;
using System.Text;

namespace ExportERP
{
    /// <summary>
    /// Posts an XML request envelope to Tally over HTTP and returns Tally's reply as text. The
    /// address is the TallyUrl setting in App.config (Tally's own default is port 9000 on the
    /// machine it runs on). A failed post throws, and the caller decides what to show.
    /// </summary>
    public class pushtotally
    {
        public string pushtotallyf(string xml)
        {
            string url = System.Configuration.ConfigurationManager.AppSettings["TallyUrl"];
            if (String.IsNullOrEmpty(url))
            {
                throw new InvalidOperationException("TallyUrl is not set in App.config.");
            }
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "text/xml; charset=utf-8";
            byte[] body = Encoding.UTF8.GetBytes(xml);
            request.ContentLength = body.Length;
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(body, 0, body.Length);
            }
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
