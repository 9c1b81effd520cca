// Small working replacement for GongSolutions.Wpf.DragDrop (not served here), written from its callers in
// 082_TorlenexProjectsSupplyConnect (IgnorePropertiesViewModel): what a drop target is told while an item is
// dragged over it and when it is dropped.
using System.Collections;
using System.Windows;

namespace GongSolutions.Wpf.DragDrop
{
    /// <summary>Handles drags over, and drops onto, a control.</summary>
    public interface IDropTarget
    {
        /// <summary>Called while data is dragged over the target; set <see cref="IDropInfo.Effects"/> to accept it.</summary>
        void DragOver(IDropInfo dropInfo);

        /// <summary>Called when the data is dropped on the target.</summary>
        void Drop(IDropInfo dropInfo);
    }

    /// <summary>The drag as it started at its source.</summary>
    public interface IDragInfo
    {
        /// <summary>The items source of the control the drag started from.</summary>
        IEnumerable SourceCollection { get; }
    }

    /// <summary>The drag as it stands over the target.</summary>
    public interface IDropInfo
    {
        /// <summary>The dragged item.</summary>
        object Data { get; }

        /// <summary>Where the drag came from.</summary>
        IDragInfo DragInfo { get; }

        /// <summary>The items source of the control under the pointer.</summary>
        IEnumerable TargetCollection { get; }

        /// <summary>The index in <see cref="TargetCollection"/> at which the item would be inserted.</summary>
        int InsertIndex { get; }

        /// <summary>What the drop would do; <see cref="DragDropEffects.None"/> refuses it.</summary>
        DragDropEffects Effects { get; set; }
    }
}
