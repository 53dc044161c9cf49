/*
 * Holds the bytes of a file to upload along with its form field name, file name, byte count and
 * optional content type. One factory reads a file from disk in full. The other writes an
 * XmlDocument as tab-indented UTF-8 XML and gzips the result, naming it from the configured user
 * name and the current time when no name is given. Both factories store their values through the
 * protected constructor, which records the length next to the bytes. CommandResponseEventArgs
 * carries an ApiResponse to event handlers.
 */
using System;
using System.IO;
using System.Xml;
using System.Text;
using System.Web;
using System.Windows.Forms;
using SolbeTor.Properties;

namespace SolbeTor
{
    internal class FileUploadData
    {
        internal string FieldName { get; private set; }
        internal string Filename { get; private set; }
        internal string ContentType { get; set; }
        internal byte[] FileData { get; private set; }
        internal int ContentLength { get; private set; }

        protected FileUploadData(string filename, string fieldName, int contentLength, byte[] content, string contentType = null)
        {
            Filename = filename;
            ContentLength = contentLength;
            FileData = content;
            ContentType = contentType;
            FieldName = fieldName;
        }

        /// <summary>
        /// The file is read whole before construction, so ContentLength is the size of the buffer
        /// that was read. Exceptions from opening or reading the file are not caught here and reach
        /// the caller.
        /// </summary>
        internal static FileUploadData Create(string filename, string fieldName, string contentType = null)
        {
            byte[] content = ReadFile(filename);
            return new FileUploadData(filename, fieldName, content.Length, content, contentType);
        }

        internal static FileUploadData Create(XmlDocument doc, string filename = null, string fieldName = "data")
        {
            if (filename == null)
            {
                // The default name puts day, month, four-digit year, then 24-hour hours, minutes
                // and seconds, with no separators, between the user name and the '.xml' suffix.
                filename = Config.Username + "-data-" + DateTime.Now.ToString("ddMMyyyyHHmmss") + ".xml";
            }

            XmlWriterSettings settings = new XmlWriterSettings {
                Indent = true,
                IndentChars = "\t",
                Encoding = Encoding.UTF8,
                OmitXmlDeclaration = false
            };

            MemoryStream ms = new MemoryStream();
            XmlWriter writer = XmlWriter.Create(ms, settings);
            doc.Save(writer);
            // Flush pushes the writer's buffered XML into the stream before ToArray copies it.
            // Without it, the copied bytes could lack the end of the document.
            writer.Flush();
            byte[] content_raw = ms.ToArray();

            try
            {
                // Only compression is guarded. A failure is logged and returns null, so callers of
                // this overload must check for null. ContentType is left null for the compressed
                // XML.
                byte[] content = GZipTool.Compress(content_raw);
                return new FileUploadData(filename, fieldName, content.Length, content);
            }
            catch (Exception e)
            {
                Logger.LogError("FileUploadData.Create(XML)", "Failed to compress data.", e);
                return null;
            }
        }

        private static byte[] ReadFile(string filename)
        {
            FileInfo fi = new FileInfo(filename);
            // The buffer is sized from the file length when it is opened. The loop then copies
            // each chunk of up to 128 KB into place until Read returns 0.
            byte[] buffer = new byte[fi.Length];

            byte[] read_buff = new byte[128 * 1024];
            using (FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                int offset = 0;
                int r = 0;
                do
                {
                    r = fs.Read(read_buff, 0, read_buff.Length);
                    Array.Copy(read_buff, 0, buffer, offset, r);
                    offset += r;
                } while (r > 0);
            }

            return buffer;
        }
    }

    internal class CommandResponseEventArgs : EventArgs
    {
        public CommandResponseEventArgs(ApiResponse serverresponse)
        {
            Result = serverresponse;
        }

        public ApiResponse Result { get; protected set; }
    }
}
