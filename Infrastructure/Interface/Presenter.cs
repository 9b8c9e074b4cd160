using System;
using Microsoft.Practices.CompositeUI;

namespace ObdaRex.Infrastructure.Interface
{
    /// <summary>
    /// Base of the presenters: the view sets itself as View, the builder gives the work item.
    /// </summary>
    public abstract class Presenter<TView> : IDisposable
    {
        [ServiceDependency]
        public WorkItem WorkItem { get; set; }

        public TView View { get; set; }

        public virtual void OnViewReady()
        {
        }

        public virtual void OnCloseView()
        {
        }

        /// <summary>
        /// Closes the view in whichever workspace shows it.
        /// </summary>
        protected void CloseView()
        {
            foreach (var workspace in WorkItem.RootWorkItem.Workspaces)
            {
                if (workspace.Value.SmartParts.Contains(View))
                {
                    workspace.Value.Close(View);
                    return;
                }
            }
        }

        public void Dispose()
        {
            if (WorkItem != null && WorkItem.Items.Contains(this))
                WorkItem.Items.Remove(this);
        }
    }
}
