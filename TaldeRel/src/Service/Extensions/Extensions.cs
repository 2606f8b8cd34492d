using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using TaldeRel.Model;

namespace TaldeRel.Service.Extensions
{
    /// <summary>
    /// Helpers on the back office's SOAP answers, which carry their rows as
    /// &lt;rows&gt;&lt;row&gt;&lt;column&gt;value&lt;/column&gt;…&lt;/row&gt;…&lt;/rows&gt;.
    /// </summary>
    public static class Extensions
    {
        /// <summary>
        /// The answer as XML text that XDocument and DataSet read: characters that XML does not
        /// allow are dropped, with the byte-order mark and surrounding white space.
        /// </summary>
        public static string WebServiceXMLParse(this string xml)
        {
            var text = new StringBuilder();
            foreach (var c in (xml ?? string.Empty).Trim('\uFEFF', ' ', '\t', '\r', '\n'))
                if (XmlConvert.IsXmlChar(c) || char.IsSurrogate(c))
                    text.Append(c);
            return text.ToString();
        }

        /// <summary>
        /// The cleaned answer for DataSet.ReadXml.
        /// </summary>
        public static StringReader WebServiceXMLParse2SR(this string xml)
        {
            return new StringReader(xml.WebServiceXMLParse());
        }

        /// <summary>
        /// The first row of the answer as an EbookModel: each column fills the field of its name.
        /// </summary>
        public static EbookModel XmlToModel(this string xml)
        {
            var model = new EbookModel();
            var row = XDocument.Parse(xml.WebServiceXMLParse()).Descendants("row").First();
            foreach (var column in row.Elements())
                typeof(EbookModel).GetField(column.Name.LocalName, BindingFlags.Public | BindingFlags.Instance)?.SetValue(model, column.Value);
            return model;
        }
    }
}

namespace TaldeRel
{
    public static class Extension
    {
        /// <summary>
        /// Closes the form once the delay has passed. The timer runs on the calling thread's
        /// message loop, so call it on the thread that then shows the form.
        /// </summary>
        public static void CloseAfterDelay(this Form form, int delay)
        {
            var timer = new Timer { Interval = delay };
            timer.Tick += (sender, e) =>
            {
                timer.Dispose();
                form.Close();
            };
            timer.Start();
        }
    }
}
