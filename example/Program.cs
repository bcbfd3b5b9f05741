// Example host: does the portal's part, loading the module and invoking its block.
using GALREVAN.PortalModules.Base.Business;
using Microsoft.AspNetCore.Mvc;
using Weikio.PluginFramework.Abstractions;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddControllersWithViews();
// Each AddSingleton naming PortalServices builds its own instance, so the plugin catalog and the
// setting service resolve to two separate objects.
builder.Services.AddSingleton<IPluginCatalog, PortalServices>();
builder.Services.AddSingleton<IPortalSettingService, PortalServices>();
builder.Services.AddSingleton(new TenantSettings());
var app = builder.Build();
app.MapControllers();
app.Run();

public class PortalServices : IPluginCatalog, IPortalSettingService
{
}

public class ModuleController : Controller
{
    [HttpGet("/")]
    public IActionResult Index(string moduleViewModel)
    {
        // The anonymous property name must match the moduleViewModel parameter of the BlockEvent
        // component's InvokeAsync, which gets the query value as a raw string.
        return this.ViewComponent("BlockEvent", new { moduleViewModel });
    }
}
