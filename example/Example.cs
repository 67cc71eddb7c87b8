/*
 * Runs from the command line: it hosts an ASP.NET application domain rooted at the current
 * directory, then builds a template contract from the arguments there and prints the generated
 * text.
 */
using RenneDor.Dornevik.TemplateEngine;
using System.Web;
using System.Web.Hosting;
using System;

public class Example : MarshalByRefObject
{
    static void Main(string[] args)
    {
        // The host returns a proxy into the new domain, so the class derives from
        // MarshalByRefObject.
        Console.WriteLine(((Example)ApplicationHost.CreateApplicationHost(typeof(Example), "/", ".")).Generate(args));
    }

    public string Generate(string[] args)
    {
        // Gives the template code a current HttpContext backed by an empty request.
        HttpContext.Current = new HttpContext(new SimpleWorkerRequest("", "", null));
        TemplateContract contract = new TemplateContract(args[0]);
        // Later arguments pair up as name and value, and an unpaired trailing name is dropped: "t
        // a x b" sets only a=x.
        for (int i = 1; i + 1 < args.Length; i += 2)
            contract.Parameters[args[i]] = args[i + 1];
        return new TemplateService().Generate(contract);
    }
}
