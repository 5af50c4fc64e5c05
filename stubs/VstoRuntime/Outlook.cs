// Stand-in for the VSTO Office runtime's Outlook part (Microsoft.Office.Tools.Outlook), which exists
// only on Windows: the base of the add-in class, its start sequence, and the factory that the
// add-in's Globals keeps. The host (the Outlook stand-in) constructs the add-in and calls Start.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Microsoft.Office.Tools.Ribbon;

namespace Microsoft.Office.Tools.Outlook
{
    public class Factory
    {
        private readonly RibbonFactory ribbonFactory = new RibbonFactory();

        public RibbonFactory GetRibbonFactory() => ribbonFactory;
    }

    public interface IFormRegion
    {
    }

    public abstract class FormRegionCollectionBase : ReadOnlyCollection<IFormRegion>
    {
        protected FormRegionCollectionBase(IList<IFormRegion> list) : base(list) { }
    }

    public abstract class OutlookAddInBase
    {
        private readonly IServiceProvider serviceProvider;

        /// <param name="serviceProvider">The host, which hands out its Application.</param>
        protected OutlookAddInBase(Factory factory, IServiceProvider serviceProvider, string primaryCookie, string identifier)
        {
            this.serviceProvider = serviceProvider;
        }

        public event EventHandler Startup;
        public event EventHandler Shutdown;

        /// <summary>The start sequence the runtime runs once the host has loaded the add-in.</summary>
        public void Start()
        {
            Initialize();
            FinishInitialization();
        }

        /// <summary>What the runtime does when the host closes.</summary>
        public void Stop() => OnShutdown();

        protected virtual void Initialize() { }
        protected virtual void FinishInitialization() { }
        protected virtual void OnStartup() => Startup?.Invoke(this, EventArgs.Empty);
        protected virtual void OnShutdown() => Shutdown?.Invoke(this, EventArgs.Empty);

        protected T GetHostItem<T>(Type type, string primaryCookie) => (T)serviceProvider.GetService(type);

        /// <summary>A new instance of every ribbon class of the add-in.</summary>
        public RibbonBase[] CreateRibbonObjects() => GetType().Assembly.GetTypes()
            .Where(t => typeof(RibbonBase).IsAssignableFrom(t) && !t.IsAbstract)
            .Select(t => (RibbonBase)Activator.CreateInstance(t)).ToArray();

        /// <summary>The add-in has no form regions, so the collections hold none.</summary>
        public IList<IFormRegion> GetFormRegions() => new List<IFormRegion>();

        public FormRegionCollectionBase GetFormRegions(object windowOrInspector, Type type)
            => (FormRegionCollectionBase)Activator.CreateInstance(type, new List<IFormRegion>());
    }
}
