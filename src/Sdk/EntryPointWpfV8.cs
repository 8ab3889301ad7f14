/*
 * Hosts a plugin: the constructor builds an Autofac container through PreBuild, installs the
 * global Serilog logger with the plugin's tags, then starts the plugin, and Dispose shuts these
 * down in reverse.
 */
using System;
using System.Reactive.Disposables;
using System.Reflection;
using Autofac;
using Plugin.Sdk.Interfaces;
using Serilog;

namespace Plugin.Sdk
{
    /// <summary>
    /// Точка входа плагина iikoFront (API V8).
    /// </summary>
    public abstract class EntryPointWpfV8<TPlugin, TConstants> : IDisposable where TPlugin : IFrontPlugin, new()
    {
        private readonly TPlugin plugin = new TPlugin();
        private readonly CompositeDisposable subscription = new CompositeDisposable();
        private readonly IContainer container;

        protected EntryPointWpfV8()
        {
            container = PreBuild(new ContainerBuilder(), typeof(TPlugin).Assembly).Build();
            var loggerConfiguration = GetLoggerConfiguration();
            foreach (var tag in plugin.GetTags(container))
                loggerConfiguration.Enrich.WithProperty(tag.Key, tag.Value);
            Log.Logger = loggerConfiguration.CreateLogger();
            // Run starts only after Log.Logger is set, so its logs carry the tags.
            plugin.Run(container, subscription);
        }

        protected abstract LoggerConfiguration GetLoggerConfiguration();

        public virtual ContainerBuilder PreBuild(ContainerBuilder builder, Assembly assembly)
        {
            builder.RegisterType<TConstants>().SingleInstance();
            plugin.Configuration(builder);
            return builder;
        }

        public void Dispose()
        {
            // Stop still sees a live container, and the logger is flushed last so shutdown logs
            // are written.
            plugin.Stop(container);
            subscription.Dispose();
            container.Dispose();
            Log.CloseAndFlush();
        }
    }
}
