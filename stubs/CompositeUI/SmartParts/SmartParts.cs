// Stand-in for the Composite UI Application Block smart parts: view markers, view infos and the workspace contract.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;

namespace Microsoft.Practices.CompositeUI.SmartParts
{
    [AttributeUsage(AttributeTargets.Class)]
    public class SmartPartAttribute : Attribute
    {
    }

    public interface ISmartPartInfo
    {
        string Title { get; set; }

        string Description { get; set; }
    }

    public class SmartPartInfo : Component, ISmartPartInfo
    {
        public string Title { get; set; }

        public string Description { get; set; }
    }

    public interface ISmartPartInfoProvider
    {
        ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType);
    }

    public class SmartPartInfoProvider : Component, ISmartPartInfoProvider
    {
        private readonly List<ISmartPartInfo> _items = new List<ISmartPartInfo>();

        public List<ISmartPartInfo> Items => _items;

        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType) => _items.FirstOrDefault(smartPartInfoType.IsInstanceOfType);
    }

    /// <summary>
    /// Unlike CAB's IWorkspace, this one lacks the SmartPartActivated and SmartPartClosing events
    /// and ApplySmartPartInfo.
    /// </summary>
    public interface IWorkspace
    {
        ReadOnlyCollection<object> SmartParts { get; }

        object ActiveSmartPart { get; }

        void Show(object smartPart);

        void Show(object smartPart, ISmartPartInfo smartPartInfo);

        void Close(object smartPart);

        void Activate(object smartPart);

        void Hide(object smartPart);
    }
}
