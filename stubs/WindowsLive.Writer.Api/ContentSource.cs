// Plain stand-in for the host's plug-in API (WindowsLive.Writer.Api): only what the plug-in uses.
using System;
using System.Windows.Forms;

namespace WindowsLive.Writer.Api
{
    /// <summary>
    /// A plug-in that the host calls to insert content into the post.
    /// </summary>
    public class ContentSource
    {
        public virtual DialogResult CreateContent(IWin32Window dialogOwner, ref string content)
        {
            return DialogResult.Cancel;
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class WriterPluginAttribute : Attribute
    {
        public WriterPluginAttribute(string id, string name)
        {
            Id = id;
            Name = name;
        }

        public string Id { get; private set; }
        public string Name { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class InsertableContentSourceAttribute : Attribute
    {
        public InsertableContentSourceAttribute(string menuText)
        {
            MenuText = menuText;
        }

        public string MenuText { get; private set; }
    }
}
