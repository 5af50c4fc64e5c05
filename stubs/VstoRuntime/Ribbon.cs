// Stand-in for the VSTO Office runtime's ribbon classes (Microsoft.Office.Tools.Ribbon), which exist
// only on Windows. It holds what the add-in's ribbons set and read, and lets the host (the Outlook
// stand-in) click, pick, type and open a ribbon for a window; it draws nothing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace Microsoft.Office.Tools.Ribbon
{
    public delegate void RibbonControlEventHandler(object sender, RibbonControlEventArgs e);
    public delegate void RibbonUIEventHandler(object sender, RibbonUIEventArgs e);

    public class RibbonControlEventArgs : EventArgs
    {
        public RibbonControlEventArgs(RibbonComponent control) { Control = control; }
        public RibbonComponent Control { get; }
    }

    public class RibbonUIEventArgs : EventArgs
    {
    }

    public enum RibbonControlIdType { Custom, Office }

    public class RibbonControlId
    {
        public RibbonControlIdType ControlIdType { get; set; }
        public string OfficeId { get; set; }
    }

    /// <summary>Where a group stands among Office's own groups.</summary>
    public class RibbonPosition
    {
        public RibbonPosition(string relation, string officeId) { Relation = relation; OfficeId = officeId; }
        public string Relation { get; }
        public string OfficeId { get; }
    }

    public class RibbonPositionFactory
    {
        public RibbonPosition AfterOfficeId(string officeId) => new RibbonPosition("After", officeId);
        public RibbonPosition BeforeOfficeId(string officeId) => new RibbonPosition("Before", officeId);
    }

    public abstract class RibbonComponent
    {
        public string Name { get; set; }
        public string Label { get; set; }
        public object Tag { get; set; }
        public void SuspendLayout() { }
        public void ResumeLayout(bool performLayout) { }
        public void PerformLayout() { }
    }

    /// <summary>A control on a group: what a user can see, enable and point at.</summary>
    public abstract class RibbonControl : RibbonComponent
    {
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public string ScreenTip { get; set; }
        public string SuperTip { get; set; }
    }

    public class RibbonTab : RibbonComponent
    {
        public RibbonControlId ControlId { get; } = new RibbonControlId();
        public IList<RibbonGroup> Groups { get; } = new List<RibbonGroup>();
    }

    public class RibbonDialogLauncher : RibbonComponent
    {
    }

    public class RibbonGroup : RibbonComponent
    {
        public RibbonDialogLauncher DialogLauncher { get; set; }
        public IList<RibbonControl> Items { get; } = new List<RibbonControl>();
        public RibbonPosition Position { get; set; }
        public event RibbonControlEventHandler DialogLauncherClick;

        /// <summary>What the ribbon does when a user presses the group's dialog launcher.</summary>
        public void PerformDialogLauncherClick() => DialogLauncherClick?.Invoke(this, new RibbonControlEventArgs(this));
    }

    public class RibbonButton : RibbonControl
    {
        /// <summary>A Microsoft.Office.Core.RibbonControlSize: the add-in embeds that Office type itself.</summary>
        public object ControlSize { get; set; }
        public Image Image { get; set; }
        public bool ShowImage { get; set; }
        public event RibbonControlEventHandler Click;

        /// <summary>What the ribbon does when a user clicks the button.</summary>
        public virtual void PerformClick() => Click?.Invoke(this, new RibbonControlEventArgs(this));
    }

    public class RibbonToggleButton : RibbonButton
    {
        public bool Checked { get; set; }

        /// <summary>A click flips Checked before Click fires.</summary>
        public override void PerformClick()
        {
            Checked = !Checked;
            base.PerformClick();
        }
    }

    public class RibbonDropDownItem : RibbonComponent
    {
    }

    public class RibbonDropDown : RibbonControl
    {
        public IList<RibbonDropDownItem> Items { get; } = new List<RibbonDropDownItem>();
        public RibbonDropDownItem SelectedItem { get; set; }
        public string SizeString { get; set; }
        public event RibbonControlEventHandler SelectionChanged;

        /// <summary>What the ribbon does when a user picks an item: select it, then SelectionChanged.</summary>
        public void PerformSelect(RibbonDropDownItem item)
        {
            SelectedItem = item;
            SelectionChanged?.Invoke(this, new RibbonControlEventArgs(this));
        }
    }

    public class RibbonEditBox : RibbonControl
    {
        public string Text { get; set; }
        public string SizeString { get; set; }
        public event RibbonControlEventHandler TextChanged;

        /// <summary>What the ribbon does when a user enters text: store it, then TextChanged.</summary>
        public void PerformTextChange(string text)
        {
            Text = text;
            TextChanged?.Invoke(this, new RibbonControlEventArgs(this));
        }
    }

    public class RibbonFactory
    {
        /// <summary>The ribbons that are open in a window, for RibbonCollectionBase.</summary>
        internal List<RibbonBase> OpenRibbons { get; } = new List<RibbonBase>();

        public RibbonPositionFactory RibbonPosition { get; } = new RibbonPositionFactory();
        public RibbonTab CreateRibbonTab() => new RibbonTab();
        public RibbonGroup CreateRibbonGroup() => new RibbonGroup();
        public RibbonButton CreateRibbonButton() => new RibbonButton();
        public RibbonToggleButton CreateRibbonToggleButton() => new RibbonToggleButton();
        public RibbonDropDown CreateRibbonDropDown() => new RibbonDropDown();
        public RibbonDropDownItem CreateRibbonDropDownItem() => new RibbonDropDownItem();
        public RibbonEditBox CreateRibbonEditBox() => new RibbonEditBox();
        public RibbonDialogLauncher CreateRibbonDialogLauncher() => new RibbonDialogLauncher();
    }

    public class RibbonBase : Component
    {
        public RibbonBase(RibbonFactory factory) { Factory = factory; }

        public RibbonFactory Factory { get; }
        public string Name { get; set; }
        public string RibbonType { get; set; }
        public IList<RibbonTab> Tabs { get; } = new List<RibbonTab>();
        /// <summary>The window (Explorer or Inspector) that shows this ribbon.</summary>
        public object Context { get; private set; }
        public event RibbonUIEventHandler Load;

        public void SuspendLayout() { }
        public void ResumeLayout(bool performLayout) { }

        /// <summary>What the runtime does when a window shows this ribbon: set Context, raise Load.</summary>
        public void Open(object context)
        {
            Context = context;
            Factory.OpenRibbons.Add(this);
            Load?.Invoke(this, new RibbonUIEventArgs());
        }

        protected override void Dispose(bool disposing)
        {
            Factory.OpenRibbons.Remove(this);
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// The add-in's Globals.Ribbons: each ribbon by its class, from the open ribbons; the indexer's
    /// collection answers only for one window.
    /// </summary>
    public class RibbonCollectionBase
    {
        private readonly RibbonFactory factory;
        private object context;

        protected RibbonCollectionBase(RibbonFactory factory) { this.factory = factory; }

        protected T GetRibbon<T>() where T : RibbonBase
            => factory.OpenRibbons.OfType<T>().FirstOrDefault(r => context == null || r.Context == context);

        protected T GetRibbonContextCollection<T>(object context) where T : RibbonCollectionBase
        {
            T collection = (T)Activator.CreateInstance(typeof(T),
                System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic,
                null, new object[] { factory }, null);
            collection.context = context;
            return collection;
        }
    }
}
