// Stand-in for the CABDevExpress ribbon UI adapters: ribbon ← page, page ← group, group ← bar item.
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Microsoft.Practices.CompositeUI.UIElements;

namespace CABExtension
{
    public class RibbonUIAdapterFactory : IUIElementAdapterFactory
    {
        public bool Supports(object uiElement)
        {
            return uiElement is RibbonControl || uiElement is RibbonPage || uiElement is RibbonPageGroup;
        }

        public IUIElementAdapter GetAdapter(object uiElement)
        {
            return new RibbonAdapter(uiElement);
        }

        private class RibbonAdapter : IUIElementAdapter
        {
            private readonly object _site;

            public RibbonAdapter(object site)
            {
                _site = site;
            }

            public object Add(object uiElement)
            {
                if (_site is RibbonControl)
                {
                    ((RibbonControl)_site).Pages.Add((RibbonPage)uiElement);
                }
                else if (_site is RibbonPage)
                {
                    ((RibbonPage)_site).Groups.Add((RibbonPageGroup)uiElement);
                }
                else
                {
                    ((RibbonPageGroup)_site).ItemLinks.Add((BarItem)uiElement);
                }
                return uiElement;
            }

            public void Remove(object uiElement)
            {
                if (_site is RibbonControl)
                {
                    ((RibbonControl)_site).Pages.Remove((RibbonPage)uiElement);
                }
                else if (_site is RibbonPage)
                {
                    ((RibbonPage)_site).Groups.Remove((RibbonPageGroup)uiElement);
                }
                else
                {
                    ((RibbonPageGroup)_site).ItemLinks.Remove((BarItem)uiElement);
                }
            }
        }
    }
}
