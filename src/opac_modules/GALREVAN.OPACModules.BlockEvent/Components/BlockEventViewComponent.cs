namespace GALREVAN.OPACModules.BlockEvent.Components
{
    using System;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.Extensions.Configuration;
    using Microsoft.Extensions.Caching.Memory;
    using Microsoft.Extensions.Logging;
    using GALREVAN.Framework.MvcModules;
    using GALREVAN.PortalModules.Base.Business;
    using Weikio.PluginFramework.Abstractions;

    /// <summary>
    /// BlockEvent View Component
    /// </summary>
    public class BlockEventViewComponent : BaseModuleComponent
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BlockEventViewComponent"/> class.
        /// </summary>
        /// <param name="serviceProvider">the service provider.</param>
        /// <param name="pluginCatalog">the Plugin Catalog.</param>
        /// <param name="portalSettingService">the portal setting service.</param>
        /// <param name="tenantSetting">the tenant setting.</param>
        public BlockEventViewComponent(IServiceProvider serviceProvider, IPluginCatalog pluginCatalog, IPortalSettingService portalSettingService, TenantSettings tenantSetting)
            : base(serviceProvider, pluginCatalog, portalSettingService, tenantSetting)
        {
        }

        /// <summary>
        /// Invoke call to render html (Async).
        /// </summary>
        /// <param name="moduleViewModel">the module view Model.</param>
        /// <returns>the rendered html.</returns>
        public override async Task<IViewComponentResult> InvokeAsync(string moduleViewModel)
        {
            // The raw moduleViewModel string goes to the base Process method. Its awaited result
            // both selects the view path and is rendered, so it must finish first.
            var model = await this.Process(moduleViewModel);
            // The module and file names are literal strings, so renaming the view or its folder
            // requires updating this call.
            string viewPath = this.GetViewPath(model, "BlockEvent", "BlockEvent.cshtml");

            // The view receives exactly the model that Process returned.
            return this.View(viewPath, model);
        }
    }
}
