/*
 * Renders a named StringTemplate from the default-culture folder under App_Data/Templates, found
 * through the current HTTP request, setting each contract parameter as a string attribute and
 * returning the text.
 */
using RenneDor.Dornevik.Core.Common;
using Antlr.StringTemplate;
using System.Web;
using System.Collections.Generic;
using System;

namespace RenneDor.Dornevik.TemplateEngine
{
    public class TemplateService
    {
        
        public virtual string Generate(TemplateContract contract)
        {


            HttpContext context = HttpContext.Current;
            // The folder path comes from Server.MapPath on the current request, so calling outside
            // a web request throws here.
            if (context == null)
                throw new Exception("Current httpcontext is null");
            string appPath = context.Server.MapPath(string.Format("~/App_Data/Templates/{0}", AppSettings.DefaultCulture));
            StringTemplateGroup theGroup = new StringTemplateGroup("template", appPath);
            StringTemplate template = theGroup.GetInstanceOf(contract.Name);
            foreach (KeyValuePair<string, string> item in contract.Parameters)
            {
                template.SetAttribute(item.Key, item.Value);
            }
            return template.ToString();
        }
    }
}
