/*
 * Plugin entry point: the SDK's WPF entry base is given FrontPlugin and GeneralConstantsService as
 * type arguments, and the attribute sets the licensing module id.
 */
using System.Reflection;
using Autofac;
using Resto.Front.Api.Attributes;
using Plugin.App.Services;
using Plugin.Sdk;
using Serilog;

namespace Plugin
{
    /// <summary>
    /// Модуль лицензирования.
    /// Указывается ИД модуля, который отображается клиенту при окончании модуля.
    /// </summary>
    [PluginLicenseModuleId(61040018)]
    public sealed class EntryPoint : EntryPointWpfV8<FrontPlugin, GeneralConstantsService>
    {
        protected override LoggerConfiguration GetLoggerConfiguration()
        {
            // Returns a fresh configuration with no sinks or minimum level set here.
            return new LoggerConfiguration();
        }

        public override ContainerBuilder PreBuild(ContainerBuilder builder, Assembly assembly)
        {
            // Passes the builder straight to the base, adding no registrations of its own.
            return base.PreBuild(builder, assembly);
        }
    }
}
