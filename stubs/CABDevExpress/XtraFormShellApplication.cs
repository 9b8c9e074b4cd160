// Stand-in for CABDevExpress XtraFormShellApplication: a form shell application that also knows the ribbon sites.
using System.Windows.Forms;
using CABExtension;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.UIElements;
using Microsoft.Practices.CompositeUI.WinForms;

namespace CABDevExpress
{
    public abstract class XtraFormShellApplication<TWorkItem, TShell> : FormShellApplication<TWorkItem, TShell>
        where TWorkItem : WorkItem, new()
        where TShell : Form
    {
        protected override void AddBuiltInServices()
        {
            base.AddBuiltInServices();
            RootWorkItem.Services.Get<IUIElementAdapterFactoryCatalog>().RegisterFactory(new RibbonUIAdapterFactory());
        }
    }
}
