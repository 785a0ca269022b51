/*
 * Checks that initializing the library's start-up module puts its Razor and Web Forms engines
 * first in the global engine list, with the earlier engines following in their old order. Also
 * checks that each engine's area partial formats equal the stock engine's formats plus one
 * ElementBlocks path.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using EPiServer.Framework.Initialization;
using MvcAreasForEPiServer.Forms;
using Xunit;

public class ViewEngineTests
{
    [Fact]
    public void InitializePutsBothEnginesAheadOfTheStockOnes()
    {
        // ToList copies the current engines before Initialize changes the shared list, so the
        // Skip(2) check can compare against the old order.
        var before = ViewEngines.Engines.ToList();
        new MvcAreasFormsViewsInitModule().Initialize(new InitializationEngine());
        var engines = ViewEngines.Engines;
        Assert.IsType<EpiserverFormsRazorViewEngine>(engines[0]);
        Assert.IsType<EpiserverFormsWebFormViewEngine>(engines[1]);
        Assert.Equal(before, engines.Skip(2));
    }

    [Theory]
    [InlineData(typeof(EpiserverFormsRazorViewEngine), typeof(RazorViewEngine), "cshtml")]
    [InlineData(typeof(EpiserverFormsWebFormViewEngine), typeof(WebFormViewEngine), "ascx")]
    public void EngineAddsElementBlocksAfterStockAreaPartialFormats(Type engine, Type stock, string extension)
    {
        var formats = ((VirtualPathProviderViewEngine)Activator.CreateInstance(engine)).AreaPartialViewLocationFormats;
        var stockFormats = ((VirtualPathProviderViewEngine)Activator.CreateInstance(stock)).AreaPartialViewLocationFormats;
        // For Razor the expected list is every stock format followed by
        // ~/Areas/{2}/Views/Shared/ElementBlocks/{0}.cshtml.
        Assert.Equal(stockFormats.Concat(new[] { "~/Areas/{2}/Views/Shared/ElementBlocks/{0}." + extension }), formats);
    }
}
