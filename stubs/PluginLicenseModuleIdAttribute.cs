// Заглушка API iikoFront.
using System;

namespace Resto.Front.Api.Attributes
{
    /// <summary>
    /// ИД модуля лицензирования плагина.
    /// </summary>
    public sealed class PluginLicenseModuleIdAttribute : Attribute
    {
        public PluginLicenseModuleIdAttribute(int moduleId)
        {
            ModuleId = moduleId;
        }

        public int ModuleId { get; }
    }
}
