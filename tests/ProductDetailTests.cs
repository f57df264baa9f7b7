/*
 * Integration tests that start the app in memory, request the product detail page and check the
 * rendered HTML under the default portal type and under a Traceability portal type.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Xunit;

namespace GALREVAN.Tests;

public class ProductDetailTests(WebApplicationFactory<Program> factory) : IClassFixture<WebApplicationFactory<Program>>
{
    /// <summary>
    /// The note decodes to "Tra &lt;b&gt;", and the nested key binds ProductTemplate.Id to 42.
    /// </summary>
    const string Url = "/Product/Detail?note=Tra+%3Cb%3E&Product.ProductTemplate.Id=42";

    [Fact]
    public async Task DefaultPortalRendersBothPanes()
    {
        var html = await factory.CreateClient().GetStringAsync(Url);
        Assert.Contains("bg-transparent", html);
        Assert.DoesNotContain("trace-tab", html);
        Assert.Contains("<script src=\"/stubs/recaptcha.js\">", html);
        Assert.Contains("onclick=\"RenderRatingRecaptcha('dev-site-key')\"", html);
        // The note must come back HTML-escaped, as &lt;b&gt;, not as markup.
        Assert.Matches(@"id=""product-infor""[^>]*>Tra &lt;b&gt;</div>", html);
        Assert.Matches(@"id=""product-reviews""[^>]*>\s*<form>\s*<input type=""hidden"" name=""ProductId"" value=""42""", html);
    }

    [Fact]
    public async Task TraceabilityPortalUsesTraceTabs()
    {
        // Sets one configuration key on a new derived factory, leaving the shared class fixture
        // unchanged.
        var html = await factory.WithWebHostBuilder(b => b.UseSetting("TraceabilitySettings:PortalType", "Traceability"))
            .CreateClient().GetStringAsync(Url);
        Assert.Contains("trace-tab-link", html);
        Assert.DoesNotContain("bg-transparent", html);
    }
}
