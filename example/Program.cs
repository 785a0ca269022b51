/*
 * Does the host's part at start-up, then prints each view engine and its area partial view formats.
 */
using System;
using System.Web.Mvc;
using EPiServer.Framework.Initialization;
using MvcAreasForEPiServer.Forms;

class Program
{
    static void Main()
    {
        new MvcAreasFormsViewsInitModule().Initialize(new InitializationEngine());
        foreach (VirtualPathProviderViewEngine engine in ViewEngines.Engines)
        {
            Console.WriteLine(engine.GetType().Name);
            foreach (var format in engine.AreaPartialViewLocationFormats)
                Console.WriteLine("  " + format);
        }
    }
}
