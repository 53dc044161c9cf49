/*
 * Sends HTTP requests to the configured server and turns the replies into objects. Post builds
 * either a URL-encoded form or a multipart body with one file part, sends it through an optional
 * proxy, and returns the response text or null. SendCommand serializes an ApiCommand to XML,
 * uploads it to a URL built from Config.Server, Config.Port and Config.Action, raises
 * CommandResponse, and wraps the reply in an ApiResponse. CheckForNewVersion makes a short GET
 * request whose reply VersionInfo parses. Server and proxy settings are read from Config on every
 * call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using System.Web;
using System.Xml;

using SolbeTor.Properties;

namespace SolbeTor
{
    static class Transport
    {
        /// <summary>
        /// Returns the whole response body as a string. A failure while setting up the proxy or
        /// writing the request is logged and returns null. A failure while getting or reading the
        /// response is logged with its own message and also leaves the result null, so callers see
        /// null in both cases.
        /// </summary>
        internal static string Post(string url, Dictionary<string, string> data, FileUploadData file = null)
        {
            string ServerResponse = null;

            HttpWebRequest wrq = (HttpWebRequest)System.Net.WebRequest.Create(url);
            wrq.Method = "POST";
            wrq.UserAgent = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            // The timeout is in milliseconds, so 600000 is ten minutes.
            wrq.Timeout = 600000;
            try
            {
                if (Config.UseProxy)
                {
                    WebProxy proxy = new WebProxy(Config.ProxyAddress, Config.ProxyPort);
                    // Explicit credentials are set when either the login or the password is
                    // non-empty; otherwise the proxy authenticates with the default credentials.
                    if (Config.ProxyLogin != String.Empty || Config.ProxyPass != String.Empty)
                    {
                        proxy.UseDefaultCredentials = false;
                        proxy.Credentials = new NetworkCredential(Config.ProxyLogin, Config.ProxyPass);
                    }
                    else
                        proxy.UseDefaultCredentials = true;
                    wrq.Proxy = proxy;
                }

                // With no file the body is URL-encoded from data, so on this path data must not be
                // null.
                if (file == null)
                {
                    wrq.ContentType = "application/x-www-form-urlencoded";
                    Stream bReq = wrq.GetRequestStream();

                    List<string> parameters = new List<string>();
                    // Each key and value is URL-encoded separately and the pairs are joined with
                    // "&", e.g. {a: "1 2", b: "x"} gives "a=1+2&b=x".
                    foreach (string key in data.Keys)
                        parameters.Add(HttpUtility.UrlEncode(key) + "=" + HttpUtility.UrlEncode(data[key]));

                    WriteToStream(bReq, string.Join("&", parameters));
                    bReq.Flush();
                }
                else
                {
                    // The boundary is ten dashes plus the current tick count in hex, so it differs
                    // from one request to the next.
                    string boundary = "----------" + DateTime.Now.Ticks.ToString("x");
                    wrq.ContentType = "multipart/form-data; boundary =" + boundary;
                    WriteMultipartForm(wrq.GetRequestStream(), boundary, data, file);
                }

                // This inner try keeps response failures apart from connection failures so each
                // gets its own log message; after it, control reaches the final return.
                try
                {
                    var response = wrq.GetResponse();
                    var responseStream = response.GetResponseStream();
                    using (StreamReader tr = new StreamReader(responseStream))
                        ServerResponse = tr.ReadToEnd();
                }
                catch (Exception error)
                {
                    Logger.LogError("Transport.Post", Globalizer.ID_Transport_Request_executing_error, error);
                }
            }
            catch (Exception error)
            {
                Logger.LogError("Transport.Post", Globalizer.ID_Transport_Could_not_connect_to_server, error);
                return null;
            }
            return ServerResponse;
        }

        /// <summary>
        /// Writes each data entry as a text part, then the file part, then the closing boundary.
        /// data may be null, leaving the file as the only part, but file must not be null.
        /// </summary>
        private static void WriteMultipartForm(Stream s, string boundary, Dictionary<string, string> data, FileUploadData file)
        {
            byte[] beginBoundary = System.Text.Encoding.UTF8.GetBytes("--" + boundary + "\r\n");
            byte[] endBoundary = System.Text.Encoding.UTF8.GetBytes("\r\n--" + boundary + "--\r\n");
            string contentDispositionHeaderTemplate = "Content-Disposition: form-data; name=\"{0}\"\r\n\r\n{1}";
            string fileHeaderTemplate = "Content-Disposition: form-data; name=\"{0}\"; filename=\"{1}\";\r\n" + "Content-Type: {2}\r\n\r\n";

            // needCR puts a CRLF before every boundary except the first, ending the previous
            // part's value. E.g. field a=1 gives "--B\r\n...name=\"a\"\r\n\r\n1\r\n--B\r\n" before
            // the file header.
            bool needCR = false;
            if (data != null)
            {
                foreach (string key in data.Keys)
                {
                    if (needCR)
                        WriteToStream(s, "\r\n");
                    WriteToStream(s, beginBoundary);
                    WriteToStream(s, string.Format(contentDispositionHeaderTemplate, key, data[key]));
                    needCR = true;
                }
            }

            if (needCR)
                WriteToStream(s, "\r\n");
            WriteToStream(s, beginBoundary);
            // The header gives the field name, file name and content type; the raw bytes follow,
            // and endBoundary begins with CRLF to close them.
            WriteToStream(s, string.Format(fileHeaderTemplate, file.FieldName, file.Filename, file.ContentType));
            WriteToStream(s, file.FileData);
            WriteToStream(s, endBoundary);
        }

        private static void WriteToStream(Stream s, string txt)
        {
            // Text is encoded as UTF-8, the same encoding used for the boundary bytes.
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(txt);
            s.Write(bytes, 0, bytes.Length);
        }

        private static void WriteToStream(Stream s, byte[] bytes)
        {
            s.Write(bytes, 0, bytes.Length);
        }
        #region обработка событий

        internal delegate void CommandResponseEventHandler(CommandResponseEventArgs result);

        /// <summary>
        /// событие завершения обработки апи запроса
        /// </summary>
        internal static event CommandResponseEventHandler CommandResponse;
        /// <summary>
        /// оповещение о завершении обработке апи запроса
        /// </summary>
        internal static void OnCommandResponse(ApiResponse result)
        {
            // If no handler is subscribed nothing happens; otherwise every handler receives the
            // same new event-args object.
            CommandResponse?.Invoke(new CommandResponseEventArgs(result));
        }

        #endregion обработка событий

        #region *** SolbeTor API ***
        /// <summary>
        /// отправить команду на сервер
        /// </summary>
        /// <param name="command">передаваемая команда</param>
        /// <returns>ответ сервера</returns>
        internal static ApiResponse SendCommand(ApiCommand command)
        {
            Logger.Log(string.Format(Globalizer._SUBST_Transport_Sending_command_COMMAND, command.Command)); //"Отправка команды [{0}] на сервер"

            // A null document from ToXml cancels the command before any request is made.
            XmlDocument doc = command.ToXml();
            if (doc == null)
            {
                Logger.Log(Globalizer.ID_Transport_Cancelled); //"Отмена отправки"
                return null;
            }

            string url = Config.Server;
            if (url.EndsWith("/")) url = url.Substring(0, url.Length - 1);
            url += Config.Port == 80 ? String.Empty : String.Format(":{0}", Config.Port);
            if (!url.EndsWith("/")) url += "/";

            // No form fields are passed, only the FileUploadData built from the XML document, so
            // Post takes the multipart path.
            string result = Transport.Post(url + Config.Action, null, FileUploadData.Create(doc, null, "data"));
            // An empty reply is treated the same as a failed request.
            if (String.IsNullOrEmpty(result))
            {
                Logger.Log(Globalizer.ID_Transport_Sending_error); //"Ошибка отправки команды на сервер
                return null;
            }

            // Event subscribers get their own ApiResponse built from the same text; the caller
            // receives a separate instance.
            OnCommandResponse(new ApiResponse(result));

            //a false response can be returned by a server, errors can only be checked by an app
            return new ApiResponse(result);
        }
        /// <summary>
        /// проверка наличия обновлений на сервере
        /// </summary>
        /// <returns>информация о новой версии</returns>
        internal static VersionInfo CheckForNewVersion()
        {
            string url = Config.Server;
            if (url.EndsWith("/")) url = url.Substring(0, url.Length - 1);
            url += Config.Port == 80 ? String.Empty : String.Format(":{0}", Config.Port);
            if (!url.EndsWith("/")) url += "/";
            // The version path is appended to the same base URL that SendCommand uses.
            url += "Download/SolbeTor/version2";

            string result = null;
            HttpWebRequest webrequest = (HttpWebRequest)System.Net.WebRequest.Create(url);
            webrequest.Method = "GET";
            webrequest.UserAgent = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            // The three-second timeout keeps the version check short.
            webrequest.Timeout = 3000;
            try
            {
                if (Config.UseProxy)
                {
                    WebProxy proxy = new WebProxy(Config.ProxyAddress, Config.ProxyPort);
                    if (Config.ProxyLogin != String.Empty || Config.ProxyPass != String.Empty)
                    {
                        proxy.UseDefaultCredentials = false;
                        proxy.Credentials = new NetworkCredential(Config.ProxyLogin, Config.ProxyPass);
                    }
                    else
                        proxy.UseDefaultCredentials = true;
                    webrequest.Proxy = proxy;
                }
                var response = webrequest.GetResponse();
                var stream = response.GetResponseStream();
                using (StreamReader tr = new StreamReader(stream))
                    result = tr.ReadToEnd();
            }
            catch (Exception error)
            {
                // After a failure result stays null, so the returned VersionInfo has Parsed_OK
                // false.
                Logger.LogError("Transport.CheckForNewVersion", "Error checking for the new version", error);
            }
            return new VersionInfo(result);
        }
        #endregion *** SolbeTor API ***
    }

    public class VersionInfo
    {
        public bool Parsed_OK { get; protected set; }
        public string Version { get; set; }
        public string Link { get; set; }

        /// <summary>
        /// Accepts only text with exactly two ';'-separated entries, e.g. "version=1.2;link=abc"
        /// gives Version "1.2" and Link "abc". A trailing ';' makes three entries and nothing is
        /// parsed. Entries without exactly one '=' and unknown keys are skipped.
        /// </summary>
        public VersionInfo(string versioninfo)
        {
            Parsed_OK = false;
            if (versioninfo != null)
            {
                var lines = versioninfo.Split(';');
                if (lines.Length == 2)
                {
                    foreach (var line in lines)
                    {
                        var parts = line.Split('=');
                        if (parts.Length == 2)
                        {
                            if (parts[0] == "version")
                                this.Version = parts[1];
                            else if (parts[0] == "link")
                                this.Link = parts[1];
                        }
                    }
                    // Parsing counts as successful only when both keys were found;
                    // "version=1;version=2" leaves Link null and gives false.
                    Parsed_OK = Version != null && Link != null;
                }
            }
        }
    }
}
