/*
 * Holds a template name and a map of attribute names to string values, which
 * TemplateService.Generate sets on that template before rendering it.
 */
using System.Collections.Generic;

namespace RenneDor.Dornevik.TemplateEngine
{
    public class TemplateContract
    {
        string _name;
        Dictionary<string, string> _parameters=null;

        public TemplateContract(string name)
        {
            _parameters = new Dictionary<string, string>();
            _name = name;
        }
        public string Name { get { return _name; } }
        public Dictionary<string, string> Parameters { get { return _parameters; } set{_parameters =value; } }
    }
}
