/*
 * Checks that creating EntryPoint installs a real Serilog logger, that a container from PreBuild
 * hands back one cache and one constants instance, and that Dispose closes the logger.
 */
using Autofac;
using LazyCache;
using Plugin.App.Services;
using Serilog;
using Serilog.Core;
using Xunit;

namespace Plugin.Tests
{
    public class EntryPointTests
    {
        [Fact]
        public void LoadsSharesCacheAndUnloads()
        {
            var entryPoint = new EntryPoint();
            Assert.IsType<Logger>(Log.Logger);

            var container = entryPoint.PreBuild(new ContainerBuilder(), typeof(EntryPoint).Assembly).Build();
            container.Resolve<IAppCache>().Add("key", "value");
            Assert.Equal("value", container.Resolve<IAppCache>().Get<string>("key"));
            Assert.Same(container.Resolve<GeneralConstantsService>(), container.Resolve<GeneralConstantsService>());

            entryPoint.Dispose();
            // CloseAndFlush replaces Log.Logger with a silent logger, so it is no longer a Logger.
            Assert.IsNotType<Logger>(Log.Logger);
        }
    }
}
