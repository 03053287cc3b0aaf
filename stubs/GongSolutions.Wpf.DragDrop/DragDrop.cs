// Stand-in for the gong-wpf-dragdrop package, which the package registry here does not serve.
// It holds only what the launcher uses, written from those callers: the attached properties
// IsDragSource, IsDropTarget and DropHandler, IDropTarget, IDropInfo and DropTargetAdorners.Insert.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;
using GongSolutions.Wpf.DragDrop.Utilities;

[assembly: XmlnsDefinition("urn:gong-wpf-dragdrop", "GongSolutions.Wpf.DragDrop")]

namespace GongSolutions.Wpf.DragDrop
{
    /// <summary>
    /// Handles the drag events of a drop target; the handler sets Effects to allow a drop.
    /// </summary>
    public interface IDropTarget
    {
        void DragOver(IDropInfo dropInfo);
        void DragEnter(IDropInfo dropInfo);
        void DragLeave(IDropInfo dropInfo);
        void Drop(IDropInfo dropInfo);
    }

    public interface IDropInfo
    {
        /// <summary>The dragged item.</summary>
        object Data { get; }

        /// <summary>The item under the mouse, or null over empty space.</summary>
        object TargetItem { get; }

        /// <summary>
        /// The target item's index, one more in its lower half, and the item count over empty space.
        /// </summary>
        int InsertIndex { get; }

        /// <summary>
        /// This stub makes DropTargetAdorner an enum value; in the gong-wpf-dragdrop package it is
        /// a Type, and DropTargetAdorners.Insert is a static property giving the adorner's type.
        /// </summary>
        DropTargetAdorners DropTargetAdorner { get; set; }

        DragDropEffects Effects { get; set; }
    }

    /// <summary>
    /// The mark drawn on the drop target while a drag is over it.
    /// </summary>
    public enum DropTargetAdorners
    {
        /// <summary>
        /// The package's DropTargetAdorners also offers Highlight, which this stub lacks.
        /// </summary>
        None,
        Insert
    }

    internal class DropInfo : IDropInfo
    {
        public object Data { get; set; }
        public object TargetItem { get; set; }
        public int InsertIndex { get; set; }
        public DropTargetAdorners DropTargetAdorner { get; set; }
        public DragDropEffects Effects { get; set; }
    }

    public static class DragDrop
    {
        private const string DataFormat = "GongSolutions.Wpf.DragDrop";

        public static readonly DependencyProperty IsDragSourceProperty = DependencyProperty.RegisterAttached(
            "IsDragSource", typeof(bool), typeof(DragDrop), new PropertyMetadata(false, OnIsDragSourceChanged));

        public static readonly DependencyProperty IsDropTargetProperty = DependencyProperty.RegisterAttached(
            "IsDropTarget", typeof(bool), typeof(DragDrop), new PropertyMetadata(false, OnIsDropTargetChanged));

        public static readonly DependencyProperty DropHandlerProperty = DependencyProperty.RegisterAttached(
            "DropHandler", typeof(IDropTarget), typeof(DragDrop), new PropertyMetadata(null));

        public static bool GetIsDragSource(UIElement element) => (bool)element.GetValue(IsDragSourceProperty);
        public static void SetIsDragSource(UIElement element, bool value) => element.SetValue(IsDragSourceProperty, value);
        public static bool GetIsDropTarget(UIElement element) => (bool)element.GetValue(IsDropTargetProperty);
        public static void SetIsDropTarget(UIElement element, bool value) => element.SetValue(IsDropTargetProperty, value);
        public static IDropTarget GetDropHandler(UIElement element) => (IDropTarget)element.GetValue(DropHandlerProperty);
        public static void SetDropHandler(UIElement element, IDropTarget value) => element.SetValue(DropHandlerProperty, value);

        private static Point dragStart;
        private static object dragItem;
        private static InsertionAdorner insertionAdorner;

        private static void OnIsDragSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            UIElement element = (UIElement)d;
            element.PreviewMouseLeftButtonDown -= DragSource_PreviewMouseLeftButtonDown;
            element.PreviewMouseMove -= DragSource_PreviewMouseMove;
            if ((bool)e.NewValue)
            {
                element.PreviewMouseLeftButtonDown += DragSource_PreviewMouseLeftButtonDown;
                element.PreviewMouseMove += DragSource_PreviewMouseMove;
            }
        }

        private static void OnIsDropTargetChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            UIElement element = (UIElement)d;
            element.AllowDrop = (bool)e.NewValue;
            element.DragEnter -= DropTarget_DragEnter;
            element.DragOver -= DropTarget_DragOver;
            element.DragLeave -= DropTarget_DragLeave;
            element.Drop -= DropTarget_Drop;
            if ((bool)e.NewValue)
            {
                element.DragEnter += DropTarget_DragEnter;
                element.DragOver += DropTarget_DragOver;
                element.DragLeave += DropTarget_DragLeave;
                element.Drop += DropTarget_Drop;
            }
        }

        private static void DragSource_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ItemsControl itemsControl = (ItemsControl)sender;
            dragStart = e.GetPosition(itemsControl);
            FrameworkElement container = itemsControl.GetItemContainerAt(dragStart);
            dragItem = container == null ? null : itemsControl.ItemContainerGenerator.ItemFromContainer(container);
        }

        /// <summary>
        /// Starts the drag once the pressed mouse has moved past the system's drag distance.
        /// </summary>
        private static void DragSource_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            if (e.LeftButton != MouseButtonState.Pressed)
            {
                dragItem = null;
                return;
            }
            ItemsControl itemsControl = (ItemsControl)sender;
            Vector moved = e.GetPosition(itemsControl) - dragStart;
            if (dragItem != null && (Math.Abs(moved.X) > SystemParameters.MinimumHorizontalDragDistance
                || Math.Abs(moved.Y) > SystemParameters.MinimumVerticalDragDistance))
            {
                object item = dragItem;
                dragItem = null;
                System.Windows.DragDrop.DoDragDrop(itemsControl, new DataObject(DataFormat, item), DragDropEffects.Move);
            }
        }

        private static void DropTarget_DragEnter(object sender, DragEventArgs e)
        {
            ShowAdorner((ItemsControl)sender, HandleDragEvent(sender, e, (handler, info) => handler.DragEnter(info)));
        }

        private static void DropTarget_DragOver(object sender, DragEventArgs e)
        {
            ShowAdorner((ItemsControl)sender, HandleDragEvent(sender, e, (handler, info) => handler.DragOver(info)));
        }

        private static void DropTarget_DragLeave(object sender, DragEventArgs e)
        {
            HandleDragEvent(sender, e, (handler, info) => handler.DragLeave(info));
            RemoveAdorner();
        }

        private static void DropTarget_Drop(object sender, DragEventArgs e)
        {
            HandleDragEvent(sender, e, (handler, info) => handler.Drop(info));
            RemoveAdorner();
        }

        /// <summary>
        /// Builds the drop info for the mouse position, calls the DropHandler with it and hands
        /// the handler's Effects to the event.
        /// </summary>
        private static DropInfo HandleDragEvent(object sender, DragEventArgs e, Action<IDropTarget, IDropInfo> call)
        {
            ItemsControl itemsControl = (ItemsControl)sender;
            DropInfo dropInfo = new DropInfo
            {
                Data = e.Data.GetDataPresent(DataFormat) ? e.Data.GetData(DataFormat) : null,
                InsertIndex = itemsControl.Items.Count
            };
            FrameworkElement container = itemsControl.GetItemContainerAt(e.GetPosition(itemsControl));
            if (container != null)
            {
                dropInfo.TargetItem = itemsControl.ItemContainerGenerator.ItemFromContainer(container);
                dropInfo.InsertIndex = itemsControl.ItemContainerGenerator.IndexFromContainer(container);
                if (e.GetPosition(container).Y > container.ActualHeight / 2)
                {
                    dropInfo.InsertIndex++;
                }
            }
            IDropTarget handler = GetDropHandler(itemsControl);
            // With no DropHandler set, this stub calls nothing and leaves Effects at None, so no
            // drop is allowed; the package instead falls back to its default drop handler, which
            // moves the item.
            if (handler != null)
            {
                call(handler, dropInfo);
            }
            // Only Effects and DropTargetAdorner flow back from the handler; the stub itself never
            // moves items or changes the target collection.
            e.Effects = dropInfo.Effects;
            e.Handled = true;
            return dropInfo;
        }

        private static void ShowAdorner(ItemsControl itemsControl, DropInfo dropInfo)
        {
            if (dropInfo.DropTargetAdorner != DropTargetAdorners.Insert)
            {
                RemoveAdorner();
                return;
            }
            if (insertionAdorner == null)
            {
                AdornerLayer layer = AdornerLayer.GetAdornerLayer(itemsControl);
                if (layer == null)
                {
                    return;
                }
                insertionAdorner = new InsertionAdorner(itemsControl);
                layer.Add(insertionAdorner);
            }
            insertionAdorner.Y = InsertionY(itemsControl, dropInfo.InsertIndex);
            insertionAdorner.InvalidateVisual();
        }

        private static void RemoveAdorner()
        {
            if (insertionAdorner != null)
            {
                AdornerLayer.GetAdornerLayer(insertionAdorner.AdornedElement)?.Remove(insertionAdorner);
                insertionAdorner = null;
            }
        }

        /// <summary>
        /// The top of the item at the insert index, or the bottom of the last item past the end.
        /// </summary>
        private static double InsertionY(ItemsControl itemsControl, int insertIndex)
        {
            int count = itemsControl.Items.Count;
            if (count == 0)
            {
                return 0;
            }
            if (!(itemsControl.ItemContainerGenerator.ContainerFromIndex(Math.Min(insertIndex, count - 1)) is FrameworkElement container))
            {
                return 0;
            }
            double top = container.TranslatePoint(new Point(), itemsControl).Y;
            return insertIndex < count ? top : top + container.ActualHeight;
        }

        /// <summary>
        /// A line across the drop target at the insertion point.
        /// </summary>
        private class InsertionAdorner : Adorner
        {
            public double Y;

            public InsertionAdorner(UIElement adornedElement) : base(adornedElement)
            {
                IsHitTestVisible = false;
            }

            protected override void OnRender(DrawingContext drawingContext)
            {
                drawingContext.DrawLine(new Pen(SystemColors.HighlightBrush, 2), new Point(0, Y), new Point(AdornedElement.RenderSize.Width, Y));
            }
        }
    }
}

namespace GongSolutions.Wpf.DragDrop.Utilities
{
    public static class ItemsControlExtensions
    {
        /// <summary>
        /// The item container under the given point of the ItemsControl, or null over empty space.
        /// </summary>
        public static FrameworkElement GetItemContainerAt(this ItemsControl itemsControl, Point position)
        {
            return itemsControl.InputHitTest(position) is DependencyObject element
                ? itemsControl.ContainerFromElement(element) as FrameworkElement
                : null;
        }
    }
}
