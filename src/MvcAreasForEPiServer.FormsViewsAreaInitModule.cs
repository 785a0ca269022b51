/*
 * At startup, after the Forms edit-view module has initialized, puts both custom engines at the
 * front of the global MVC view engine list.
 */
using System.Web.Mvc;
using MvcAreasForEPiServer.Forms;
using EPiServer.Framework;
using EPiServer.Framework.Initialization;

namespace MvcAreasForEPiServer.Forms
{
    /// <summary>
    /// Registers view engines for Episerver Forms
    /// </summary>
    [InitializableModule, ModuleDependency(typeof(EPiServer.Forms.EditView.InitializationModule))]
    public class MvcAreasFormsViewsInitModule : IInitializableModule
    {
        /// <summary>
        /// register custom Forms view engines ahead of the existing view engines
        /// </summary>
        /// <param name="context"></param>
        public void Initialize(InitializationEngine context)
        {
            //add view engines
            var engines = ViewEngines.Engines;

            //add view engines for Forms
            engines.Insert(0, new EpiserverFormsWebFormViewEngine());
            // Inserting at index 0 twice leaves Razor first and WebForms second, so both are
            // consulted before any engine already registered.
            engines.Insert(0, new EpiserverFormsRazorViewEngine());
        }

        public void Uninitialize(InitializationEngine context)
        {
        }
    }
}
