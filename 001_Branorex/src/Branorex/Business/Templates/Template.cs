/*
 * Holds a template's descriptive metadata, links, properties and files, along with a file type
 * that keeps its contents in memory. Reading Files first raises RefreshFiles and then returns the
 * cached layer, so a handler can call LoadFiles before the value is read. LoadFiles builds the
 * layer through TemplateFilesLoader only when nothing is cached or a reload is forced.
 * TemplateFile stores its contents as a byte array, written raw or as UTF-8 text, and Clone gives
 * each copy its own array.
 */
using System;
using System.Text;
using System.Xml;
using System.Collections.Generic;

using Branorex.IO.Fso;

namespace Branorex.Business.Templates
{
    [System.Diagnostics.DebuggerDisplay(@"Template: {Id}")]
    public sealed class Template
    {
        public Template(string id)
        {
            Id = id;
            Links = new List<ContentLink>();
            Properties = new Dictionary<string, string>();
        }

        public IFsoLayer Files
        {
            get
            {
                // The event is raised before m_Files is read so a handler can load or reload the
                // files first. With no handlers, this returns whatever was last loaded, which is
                // null if LoadFiles was never called.
                this.NotifyRefreshFiles();
                return m_Files;
            }
        }

        public string AuthorName { get; internal set; }
        public string SupportEmail { get; internal set; }
        public string SupportUrl { get; internal set; }

        public Version PluginVersion { get; internal set; }
        public Version BranorexVersion { get; internal set; }

        public string Name { get; internal set; }

        public string Category { get; internal set; }

        public string Icon10 { get; internal set; }
        public string Icon16 { get; internal set; }
        public string Icon32 { get; internal set; }
        public string Icon64 { get; internal set; }

        public List<ContentLink> Links { get; private set; }

        public string Id { get; internal set; }

        public XmlElement Dialogs { get; internal set; }

        public IDictionary<string, string> Properties { get; private set; }


        public IDictionary<string, Thumbnail> Thumbnails { get; internal set; }

        public List<string> DataFiles { get; internal set; }

        public IncludeContent IncludeContent { get; internal set; }

        private IFsoLayer m_Files;

        public event EventHandler RefreshFiles;

        private void NotifyRefreshFiles()
        {
            // The delegate is copied to a local so a handler that unsubscribes between the null
            // check and the call cannot cause a null invocation.
            EventHandler temp = RefreshFiles;
            if (temp != null)
                temp(this, EventArgs.Empty);
        }

        public void LoadFiles(string bundleFilePath, IFsoLayer parent, bool forceReload)
        {
            // The cached layer is kept unless none exists yet or the caller sets forceReload.
            if (m_Files == null || forceReload)
                m_Files = TemplateFilesLoader.Load(bundleFilePath, parent);
        }
    }

    public sealed class TemplateFile : ICloneable
    {
        public TemplateFile(string path)
        {
            this.Path = path;
        }

        public string Path { get;private set; }

        public string TemplateTokens { get; set; }

        private byte[] m_Buffer;

        public void Write(byte[] bytes)
        {
            // The input is copied so later changes to the caller's array do not alter this file's
            // contents.
            m_Buffer = new byte[bytes.Length];
            bytes.CopyTo(m_Buffer, 0);
        }

        public void Write(string str)
        {
            m_Buffer = Encoding.UTF8.GetBytes(str);
        }

        public byte[] ReadBytes()
        {
            return m_Buffer;
        }

        public string ReadText()
        {
            // Decodes as UTF-8, matching Write(string). If nothing has been written yet, the
            // buffer is null and GetString throws ArgumentNullException.
            return Encoding.UTF8.GetString(m_Buffer);
        }

        #region ICloneable

        public object Clone()
        {
            // MemberwiseClone shares the buffer reference, so it is replaced with a fresh copy.
            // Otherwise, changing the array returned by one ReadBytes call would also change the
            // clone.
            TemplateFile result = (TemplateFile)this.MemberwiseClone();
            result.m_Buffer = new byte[m_Buffer.Length];
            System.Array.Copy(m_Buffer, result.m_Buffer, m_Buffer.Length);
            return result;
        }

        #endregion

        public override string ToString()
        {
            // For example, Path "a.txt" with TemplateTokens "x" gives "a.txt (x)", and with null
            // tokens gives just "a.txt".
            return this.Path + (TemplateTokens == null ? "" : " (" + TemplateTokens + ")");
        }
    }
}
