// Stand-in for StringTemplate 3 that hands on to StringTemplate 4.
using System.IO;

namespace Antlr.StringTemplate
{
    public class StringTemplateGroup
    {
        string _rootDir;

        public StringTemplateGroup(string name, string rootDir) { _rootDir = rootDir; }
        /// <summary>
        /// Rereads the file on each call; StringTemplate 3 caches loaded templates.
        /// </summary>
        public StringTemplate GetInstanceOf(string name) { return new StringTemplate(File.ReadAllText(Path.Combine(_rootDir, name + ".st"))); }
    }

    public class StringTemplate : Antlr4.StringTemplate.Template
    {
        public StringTemplate(string text) : base(text, '$', '$') { }
        public void SetAttribute(string name, string value) { Add(name, value); }
        public override string ToString() { return Render(); }
    }
}
