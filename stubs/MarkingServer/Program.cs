// STAND-IN: a small replacement for the marking-service server, which can't be had here.
// It follows ../../../shared/PROTOCOL.md: it keeps its state in memory, loaded from a data file
// that whoever runs it writes (users, products, consignments with ranges, stamps, boxes,
// pallets, check jobs with their waybills), computes every reply from that state and the
// requests, and stores what the client creates or sends. It also answers the client's version
// check and serves the update zips of an update folder under /update-host.example/.
// Usage: mono MarkingServer.exe <port> <data file> [<update folder>]   (binds 127.0.0.1 only)
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;

namespace MarkingServer
{
    public class Server
    {
        private readonly XmlDocument _state = new XmlDocument();
        private readonly string _updateFolder;
        private readonly HttpListener _listener = new HttpListener();
        private readonly int _port;

        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: MarkingServer.exe <port> <data file> [<update folder>]");
                return 2;
            }
            var server = new Server(int.Parse(args[0]), args[1], args.Length > 2 ? args[2] : null);
            Console.WriteLine($"Marking-service stand-in on http://127.0.0.1:{args[0]}/");
            server.Run();
            return 0;
        }

        public Server(int port, string dataFile, string updateFolder)
        {
            _port = port;
            _state.Load(dataFile);
            _updateFolder = updateFolder;
            _listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            _listener.Start();
        }

        /// <summary>Serves requests on a background thread (for in-process use).</summary>
        public static Server Start(int port, string dataFile, string updateFolder = null)
        {
            var server = new Server(port, dataFile, updateFolder);
            new System.Threading.Thread(server.Run) { IsBackground = true }.Start();
            return server;
        }

        public void Stop() => _listener.Close();

        public void Run()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = _listener.GetContext(); }
                catch (Exception) { return; }
                try
                {
                    lock (_state)
                        Handle(ctx);
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine(e);
                    Reply(ctx, 500, Encoding.UTF8.GetBytes(e.Message));
                }
            }
        }

        private static void Reply(HttpListenerContext ctx, int status, byte[] body)
        {
            ctx.Response.StatusCode = status;
            ctx.Response.ContentLength64 = body.Length;
            ctx.Response.OutputStream.Write(body, 0, body.Length);
            ctx.Response.Close();
        }

        private void Handle(HttpListenerContext ctx)
        {
            string path = ctx.Request.Url.AbsolutePath;
            if (ctx.Request.HttpMethod == "GET" && path == "/Download/SolbeTor/version2")
            {
                var update = (XmlElement)_state.SelectSingleNode("/data/update");
                string link = $"http://127.0.0.1:{_port}/update-host.example/{update?.GetAttribute("file")}";
                Reply(ctx, update == null ? 404 : 200, Encoding.UTF8.GetBytes($"version={update?.GetAttribute("version")};link={link}"));
            }
            else if (ctx.Request.HttpMethod == "GET" && path.StartsWith("/update-host.example/") && _updateFolder != null)
            {
                string file = Path.Combine(_updateFolder, Path.GetFileName(path));
                Reply(ctx, File.Exists(file) ? 200 : 404, File.Exists(file) ? File.ReadAllBytes(file) : new byte[0]);
            }
            else if (ctx.Request.HttpMethod == "POST")
            {
                byte[] body;
                using (var ms = new MemoryStream())
                {
                    ctx.Request.InputStream.CopyTo(ms);
                    body = ms.ToArray();
                }
                Reply(ctx, 200, Encoding.UTF8.GetBytes(Answer(DataPart(ctx.Request.ContentType, body))));
            }
            else
                Reply(ctx, 404, new byte[0]);
        }

        /// <summary>The un-gzipped "data" part of a multipart body ("boundary =" accepted).</summary>
        internal static string DataPart(string contentType, byte[] body)
        {
            string boundary = contentType.Split(';').Select(p => p.Split('=')).Where(p => p.Length == 2 && p[0].Trim() == "boundary").Select(p => p[1].Trim()).First();
            string latin = Encoding.GetEncoding("ISO-8859-1").GetString(body);
            foreach (string part in latin.Split(new[] { "--" + boundary }, StringSplitOptions.None))
            {
                int headerEnd = part.IndexOf("\r\n\r\n", StringComparison.Ordinal);
                if (headerEnd < 0 || !part.Substring(0, headerEnd).Contains("name=\"data\""))
                    continue;
                string content = part.Substring(headerEnd + 4);
                if (content.EndsWith("\r\n"))
                    content = content.Substring(0, content.Length - 2);
                using (var gz = new GZipStream(new MemoryStream(Encoding.GetEncoding("ISO-8859-1").GetBytes(content)), CompressionMode.Decompress))
                using (var reader = new StreamReader(gz, Encoding.UTF8))
                    return reader.ReadToEnd();
            }
            return null;
        }

        private XmlElement Root => _state.DocumentElement;

        private IEnumerable<XmlElement> All(string xpath) => _state.SelectNodes(xpath).OfType<XmlElement>();

        /// <summary>The reply to one request XML.</summary>
        internal string Answer(string requestXml)
        {
            var reply = new XmlDocument();
            var esreply = reply.AppendChild(reply.CreateElement("esreply"));
            var result = esreply.AppendChild(reply.CreateElement("result"));
            var data = (XmlElement)esreply.AppendChild(reply.CreateElement("data"));
            int code;
            try
            {
                var request = new XmlDocument();
                request.LoadXml(requestXml);
                var auth = (XmlElement)request.SelectSingleNode("/esrequest/auth");
                var cmd = (XmlElement)request.SelectSingleNode("/esrequest/command/*");
                data.SetAttribute("command", cmd.Name);
                var prm = cmd.SelectNodes("param").OfType<XmlElement>().ToDictionary(p => p.GetAttribute("name"), p => p.GetAttribute("value"));
                if (!All("/data/users/user").Any(u => u.GetAttribute("name") == auth?.GetAttribute("user") && u.GetAttribute("pass") == auth?.GetAttribute("pass")))
                    code = 100;
                else
                    code = Execute(cmd, prm, data);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e);
                code = 900;
            }
            result.InnerText = code.ToString();
            return reply.OuterXml;
        }

        private static XmlElement Copy(XmlElement target, XmlElement source, string name, params string[] skip)
        {
            var item = target.OwnerDocument.CreateElement(name);
            foreach (XmlAttribute a in source.Attributes)
                if (!skip.Contains(a.Name))
                    item.SetAttribute(a.Name, a.Value);
            target.AppendChild(item);
            return item;
        }

        private static void Message(XmlElement data, string text)
        {
            var messages = (XmlElement)data.SelectSingleNode("messages") ?? (XmlElement)data.AppendChild(data.OwnerDocument.CreateElement("messages"));
            messages.AppendChild(data.OwnerDocument.CreateElement("message")).InnerText = text;
        }

        private XmlElement Section(string name) => (XmlElement)Root.SelectSingleNode(name) ?? (XmlElement)Root.AppendChild(_state.CreateElement(name));

        private XmlElement Add(string section, string name, params string[] attributes)
        {
            var element = (XmlElement)Section(section).AppendChild(_state.CreateElement(name));
            for (int i = 0; i + 1 < attributes.Length; i += 2)
                if (attributes[i + 1] != null)
                    element.SetAttribute(attributes[i], attributes[i + 1]);
            return element;
        }

        private XmlElement Find(string xpath, string attribute, string value) => All(xpath).FirstOrDefault(e => e.GetAttribute(attribute) == value);

        private int Execute(XmlElement cmd, Dictionary<string, string> prm, XmlElement data)
        {
            prm.TryGetValue("consignmentid", out string consignmentId);
            switch (cmd.Name)
            {
                case "GETPRODUCTS":
                    foreach (var p in All("/data/products/product"))
                        Copy(data, p, "item");
                    return 0;
                case "CREATEPRODUCT":
                    if (Find("/data/products/product", "ean", prm["ean"]) != null)
                    {
                        Message(data, $"EAN {prm["ean"]} already exists");
                        return 5;
                    }
                    prm.TryGetValue("alccode", out string alccode);
                    Add("products", "product", "ean", prm["ean"], "name", prm["name"], "alccode", alccode);
                    return 0;
                case "GETCONSIGNMENTS":
                    foreach (var c in All("/data/consignments/consignment"))
                    {
                        var item = Copy(data, c, "item");
                        foreach (var r in c.SelectNodes("range").OfType<XmlElement>())
                            Copy(item, r, "range");
                        item.SetAttribute("quantity", c.SelectNodes("range").OfType<XmlElement>().Sum(r => long.Parse(r.GetAttribute("last")) - long.Parse(r.GetAttribute("first")) + 1).ToString());
                        item.SetAttribute("used", All("/data/stamps/stamp").Count(s => s.GetAttribute("consignmentid") == c.GetAttribute("id") && s.HasAttribute("boxid")).ToString());
                    }
                    return 0;
                case "CREATECONSIGNMENT":
                    {
                        var ranges = cmd.SelectNodes("data").OfType<XmlElement>().Select(d => (First: long.Parse(d.GetAttribute("first")), Last: long.Parse(d.GetAttribute("last")))).ToList();
                        foreach (var r in All("/data/consignments/consignment/range"))
                        {
                            long first = long.Parse(r.GetAttribute("first")), last = long.Parse(r.GetAttribute("last"));
                            if (ranges.Any(n => n.First <= last && n.Last >= first))
                            {
                                Message(data, $"The range overlaps consignment {((XmlElement)r.ParentNode).GetAttribute("id")}");
                                return 50;
                            }
                        }
                        long id = All("/data/consignments/consignment").Select(c => long.Parse(c.GetAttribute("id"))).DefaultIfEmpty(0).Max() + 1;
                        var cons = Add("consignments", "consignment", "id", id.ToString(), "ean", prm["ean"], "usertag", prm["usertag"], "date", prm["date"], "comment", prm["comment"]);
                        foreach (var r in ranges)
                        {
                            var range = (XmlElement)cons.AppendChild(_state.CreateElement("range"));
                            range.SetAttribute("first", r.First.ToString());
                            range.SetAttribute("last", r.Last.ToString());
                        }
                        data.AppendChild(data.OwnerDocument.CreateTextNode(id.ToString()));
                        return 0;
                    }
                case "GETSTAMPS":
                    foreach (var s in All("/data/stamps/stamp").Where(s => s.GetAttribute("consignmentid") == consignmentId))
                        Copy(data, s, "item", "consignmentid");
                    return 0;
                case "UPLOADSTAMPS":
                    {
                        var stamps = prm.Where(p => long.TryParse(p.Key, out _)).ToList();
                        var duplicates = stamps.Where(p => Find("/data/stamps/stamp", "sernum", p.Key) != null).ToList();
                        foreach (var d in duplicates)
                            Message(data, $"Stamp {d.Key} is already stored");
                        if (duplicates.Any())
                            return 5;
                        foreach (var p in stamps)
                        {
                            string[] code = p.Value.Split(new[] { ':' }, 2);
                            string[] old = code[1].Split(',');
                            Add("stamps", "stamp", "sernum", p.Key, "consignmentid", consignmentId, "version", code[0],
                                "newstamp", code[0] == "2" ? code[1] : null, "pdf417", code[0] == "1" ? old[0] : null, "datamatrix", code[0] == "1" && old.Length > 1 ? old[1] : null);
                        }
                        return 0;
                    }
                case "GETBOXES":
                    foreach (var b in All("/data/boxes/box").Where(b => consignmentId == null || b.GetAttribute("consignmentid") == consignmentId))
                        Copy(data, b, "item");
                    return 0;
                case "GETPALLETS":
                    foreach (var p in All("/data/pallets/pallet"))
                        Copy(data, p, "item");
                    return 0;
                case "AGREGATE":
                    foreach (var p in prm)
                    {
                        string[] key = p.Key.Split(new[] { ':' }, 2), value = p.Value.Split('#');
                        if (key[0] == "st")
                        {
                            var stamp = Find("/data/stamps/stamp", "sernum", key[1]) ?? Add("stamps", "stamp", "sernum", key[1], "version", "2", "newstamp", value.ElementAtOrDefault(1));
                            stamp.SetAttribute("boxid", value[0]);
                        }
                        else if (key[0] == "bx" && Find("/data/boxes/box", "id", key[1]) is XmlElement box)
                        {
                            box.SetAttribute("packdate", value[0]);
                            if (value.Length > 1)
                                box.SetAttribute("palletid", value[1]);
                        }
                        else if (key[0] == "pl" && Find("/data/pallets/pallet", "id", key[1]) is XmlElement pallet)
                            pallet.SetAttribute("closedate", value[0]);
                    }
                    return 0;
                case "GETCHECKJOBS":
                    foreach (var j in All("/data/checkjobs/job").Where(j => !j.HasAttribute("completed")))
                        Copy(data, j, "item");
                    return 0;
                case "GETWAYBILL":
                    {
                        var job = Find("/data/checkjobs/job", "taskid", prm["taskid"]);
                        if (job == null)
                            return 50;
                        var item = data.AppendChild(data.OwnerDocument.CreateElement("item"));
                        foreach (XmlNode child in job.SelectNodes("products|boxes"))
                            item.AppendChild(data.OwnerDocument.ImportNode(child, true));
                        return 0;
                    }
                case "CHECKJOBCOMPLETED":
                    {
                        var job = Find("/data/checkjobs/job", "taskid", prm["taskid"]);
                        if (job == null)
                            return 50;
                        job.SetAttribute("completed", DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss"));
                        var checkResult = job.AppendChild(_state.CreateElement("result"));
                        foreach (var p in prm.Where(p => p.Key != "taskid"))
                        {
                            var row = (XmlElement)checkResult.AppendChild(_state.CreateElement("row"));
                            row.SetAttribute("key", p.Key);
                            row.SetAttribute("value", p.Value);
                        }
                        return 0;
                    }
                default:
                    return 900;
            }
        }
    }
}
