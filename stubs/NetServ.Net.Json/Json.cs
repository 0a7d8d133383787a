// Stand-in for NetServ.Net.Json (a small JSON library that no registry serves), over Newtonsoft.Json.
// Only the members the code calls: new JsonParser(reader, true), ParseObject(), JsonObject[name].ToString().
using System;
using System.IO;
using Newtonsoft.Json.Linq;

namespace NetServ.Net.Json
{
    public class JsonParser : IDisposable
    {
        private readonly TextReader reader;
        private readonly bool closeReader;

        public JsonParser(TextReader reader, bool closeReader)
        {
            this.reader = reader;
            this.closeReader = closeReader;
        }

        public JsonObject ParseObject()
        {
            return new JsonObject(JObject.Parse(reader.ReadToEnd()));
        }

        public void Dispose()
        {
            if (closeReader)
                reader.Dispose();
        }
    }

    public class JsonObject
    {
        private readonly JObject obj;

        internal JsonObject(JObject obj)
        {
            this.obj = obj;
        }

        // The value under that name (its ToString() gives the text of a string or number), or null.
        public object this[string name]
        {
            get { return obj[name]; }
        }
    }
}
