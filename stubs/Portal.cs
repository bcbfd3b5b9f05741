// Stand-ins for the portal's framework types and Weikio.PluginFramework.Abstractions.
namespace GALREVAN.Framework.MvcModules
{
    using System.Text.Json;
    using GALREVAN.PortalModules.Base.Business;
    using Microsoft.AspNetCore.Mvc;
    using Weikio.PluginFramework.Abstractions;

    public class ModuleViewModel
    {
    }

    public abstract class BaseModuleComponent : ViewComponent
    {
        public BaseModuleComponent(IServiceProvider serviceProvider, IPluginCatalog pluginCatalog, IPortalSettingService portalSettingService, TenantSettings tenantSetting)
        {
        }

        public abstract Task<IViewComponentResult> InvokeAsync(string moduleViewModel);

        protected Task<ModuleViewModel> Process(string moduleViewModel)
        {
            var type = this.GetType().Assembly.GetTypes().First(t => t.IsSubclassOf(typeof(ModuleViewModel)));
            return Task.FromResult((ModuleViewModel)JsonSerializer.Deserialize(moduleViewModel, type));
        }

        protected string GetViewPath(ModuleViewModel model, string moduleName, string viewName)
        {
            return $"~/Views/Shared/Components/{moduleName}/{viewName}";
        }
    }
}

namespace GALREVAN.PortalModules.Base.Business
{
    public interface IPortalSettingService
    {
    }

    public class TenantSettings
    {
    }
}

namespace Weikio.PluginFramework.Abstractions
{
    /// <summary>
    /// Empty in this stub, unlike Weikio.PluginFramework's IPluginCatalog, which declares members
    /// for initializing the catalog and getting its plugins.
    /// </summary>
    public interface IPluginCatalog
    {
    }
}
