/*
 * Two view engines widen the stock Razor and WebForms search for area partial views with an
 * ElementBlocks folder under each area's shared views. Each constructor adds one path to what it
 * inherits.
 */
using System.Linq;
using System.Web.Mvc;
using EPiServer.Forms.EditView;
using EPiServer.Framework;
using EPiServer.Framework.Initialization;

namespace MvcAreasForEPiServer.Forms
{
    /// <summary>
    /// RazorViewEngine for Episerver Forms element block views in areas.
    /// </summary>
    public class EpiserverFormsRazorViewEngine : RazorViewEngine
    {
        /// <summary>
        /// Union keeps the inherited formats first and drops duplicates, so the ElementBlocks path
        /// is tried after the default area locations; {2} becomes the area name and {0} the view
        /// name.
        /// </summary>
        public EpiserverFormsRazorViewEngine()
        {
            //add support for area partial (shared) views in area folders
            this.AreaPartialViewLocationFormats = AreaPartialViewLocationFormats.Union(new[] {
                    "~/Areas/{2}/Views/Shared/ElementBlocks/{0}.cshtml",
                }).ToArray();
        }
    }

    /// <summary>
    /// WebFormView engine for Episerver Forms element block views in areas.
    /// </summary>
    public class EpiserverFormsWebFormViewEngine : WebFormViewEngine
    {
        /// <summary>
        /// Mirrors the Razor engine for .ascx partials.
        /// </summary>
        public EpiserverFormsWebFormViewEngine()
        {
            //add support for area partial (shared) views in area folders
            this.AreaPartialViewLocationFormats = AreaPartialViewLocationFormats.Union(new[] {
                    "~/Areas/{2}/Views/Shared/ElementBlocks/{0}.ascx",
                }).ToArray();
        }
    }
}
