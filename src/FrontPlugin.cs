#region

using System.Collections.Generic;
using System.Reactive.Disposables;
using Autofac;
using LazyCache;
using Plugin.Sdk.Interfaces;

#endregion

namespace Plugin
{
    /// <summary>
    /// Основной функционал плагина. В нём реализуется всё взаимодействие с iiko.
    /// </summary>
    public class FrontPlugin : IFrontPlugin
    {
        /// <summary>
        /// Задает теги плагина.
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public Dictionary<string, string> GetTags(IComponentContext context)
        {
            // A new empty dictionary on each call, so the plugin reports no tags.
            return new Dictionary<string, string>();
        }

        /// <summary>
        /// Конфигурация для плагина.
        /// </summary>
        /// <param name="builder"></param>
        public void Configuration(ContainerBuilder builder)
        {
            // As a single instance, every resolution of IAppCache returns the same CachingService,
            // so cached entries are shared across the plugin for the container's lifetime.
            builder.Register(context => new CachingService()).As<IAppCache>().SingleInstance();
        }

        /// <summary>
        /// Точка запуска плагина.
        /// </summary>
        /// <param name="container"></param>
        /// <param name="subscription"></param>
        public void Run(IContainer container, CompositeDisposable subscription)
        {
        }

        /// <summary>
        /// Остановка плагина и освобождение ресурсов.
        /// </summary>
        /// <param name="container"></param>
        public void Stop(IContainer container)
        {
        }
    }
}
