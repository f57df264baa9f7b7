/*
 * Configures MVC with views, serves node_modules under /lib and, in development only, a sibling
 * stubs folder under /stubs, then maps the default controller route.
 */
using Microsoft.Extensions.FileProviders;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddControllersWithViews();
var app = builder.Build();
app.UseStaticFiles(new StaticFileOptions
{
    FileProvider = new PhysicalFileProvider(Path.Combine(app.Environment.ContentRootPath, "node_modules")),
    RequestPath = "/lib"
});
if (app.Environment.IsDevelopment())
    app.UseStaticFiles(new StaticFileOptions
    {
        FileProvider = new PhysicalFileProvider(Path.Combine(app.Environment.ContentRootPath, "../stubs")),
        RequestPath = "/stubs"
    });
app.MapDefaultControllerRoute();
app.Run();
