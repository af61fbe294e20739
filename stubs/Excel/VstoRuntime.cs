// Stand-in for the VSTO runtime's types (Microsoft.Office.Tools and its Excel host items): not VSTO.
// Only the members that FileGenSheet calls and overrides are here; Program.cs starts and stops them.
using System;
using System.Windows.Forms;
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace ExcelStandIn
{
    // the part that the stand-in runtime starts and stops, common to a workbook and a worksheet
    public abstract class HostItemBase
    {
        public event EventHandler Startup;
        public event EventHandler Shutdown;

        // the stand-in keeps no cached data in its documents
        protected ICachedDataProvider DataHost => null;

        protected internal virtual void Initialize() { }
        protected internal virtual void InitializeDataBindings() { }
        protected internal virtual void FinishInitialization() { }
        protected void BeginInit() { }
        protected void EndInit() { }

        protected void OnStartup()
        {
            Startup?.Invoke(this, EventArgs.Empty);
        }

        internal void OnShutdown()
        {
            Shutdown?.Invoke(this, EventArgs.Empty);
        }
    }
}

namespace Microsoft.Office.Tools
{
    // stacks its controls from the top
    public class ActionsPane : FlowLayoutPanel
    {
        public ActionsPane()
        {
            FlowDirection = FlowDirection.TopDown;
            WrapContents = false;
            AutoScroll = true;
            Width = 260;
        }
    }
}

namespace Microsoft.Office.Tools.Excel
{
    public abstract class WorkbookBase : ExcelStandIn.HostItemBase
    {
        public object ActiveSheet { get; internal set; }
        public ActionsPane ActionsPane { get; } = new ActionsPane();
    }

    public abstract class WorksheetBase : ExcelStandIn.HostItemBase
    {
    }
}

namespace Microsoft.VisualStudio.Tools.Applications.Runtime
{
    [AttributeUsage(AttributeTargets.Class)]
    public class StartupObjectAttribute : Attribute
    {
        public StartupObjectAttribute(int order)
        {
            Order = order;
        }

        public int Order { get; }
    }

    public interface ICachedDataProvider
    {
        bool IsCacheInitialized { get; }
        void FillCachedData(object hostItem);
        void StartCaching(object hostItem, string memberName);
        void StopCaching(object hostItem, string memberName);
        bool IsCached(object hostItem, string memberName);
        bool NeedsFill(object hostItem, string memberName);
    }
}
