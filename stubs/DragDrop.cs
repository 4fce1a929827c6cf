// A plain stand-in for the Infragistics drag and drop, riding on WPF's own DragDrop: a left-button
// drag from an element with a DragSource starts it, and a drop on an element with a DropTarget
// raises that DragSource's Drop.
using System;
using System.Windows;
using System.Windows.Input;

namespace Infragistics.DragDrop
{
    public static class DragDropManager
    {
        // The data format under which the dragged element travels.
        private const string SourceFormat = "DragDropManager.DragSource";

        public static readonly DependencyProperty DragSourceProperty = DependencyProperty.RegisterAttached(
            "DragSource", typeof(DragSource), typeof(DragDropManager), new PropertyMetadata(null, OnDragSourceChanged));

        public static readonly DependencyProperty DropTargetProperty = DependencyProperty.RegisterAttached(
            "DropTarget", typeof(DropTarget), typeof(DragDropManager), new PropertyMetadata(null, OnDropTargetChanged));

        public static DragSource GetDragSource(DependencyObject element)
        {
            return (DragSource)element.GetValue(DragSourceProperty);
        }

        public static void SetDragSource(DependencyObject element, DragSource value)
        {
            element.SetValue(DragSourceProperty, value);
        }

        public static DropTarget GetDropTarget(DependencyObject element)
        {
            return (DropTarget)element.GetValue(DropTargetProperty);
        }

        public static void SetDropTarget(DependencyObject element, DropTarget value)
        {
            element.SetValue(DropTargetProperty, value);
        }

        private static void OnDragSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var element = d as UIElement;
            if (element == null)
                return;
            element.MouseMove -= StartDrag;
            if (e.NewValue != null)
                element.MouseMove += StartDrag;
        }

        private static void StartDrag(object sender, MouseEventArgs e)
        {
            var element = (UIElement)sender;
            if (e.LeftButton == MouseButtonState.Pressed && GetDragSource(element).IsDraggable)
                System.Windows.DragDrop.DoDragDrop(element, new DataObject(SourceFormat, element), DragDropEffects.Move);
        }

        private static void OnDropTargetChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var element = d as UIElement;
            if (element == null)
                return;
            var target = e.NewValue as DropTarget;
            element.AllowDrop = target != null && target.IsDropTarget;
            element.Drop -= OnDrop;
            if (element.AllowDrop)
                element.Drop += OnDrop;
        }

        private static void OnDrop(object sender, DragEventArgs e)
        {
            var source = e.Data.GetData(SourceFormat) as UIElement;
            if (source == null)
                return;
            e.Handled = true;
            GetDragSource(source).OnDrop(new DropEventArgs(source, (UIElement)sender));
        }
    }

    public class DragSource
    {
        public bool IsDraggable { get; set; }

        public event EventHandler<DropEventArgs> Drop;

        internal void OnDrop(DropEventArgs e)
        {
            Drop?.Invoke(this, e);
        }
    }

    public class DropTarget
    {
        public bool IsDropTarget { get; set; }
    }

    public class DragDropEventArgs : EventArgs
    {
        public DragDropEventArgs(UIElement dragSource, UIElement dropTarget)
        {
            DragSource = dragSource;
            DropTarget = dropTarget;
        }

        /// <summary>The element the drag started from.</summary>
        public UIElement DragSource { get; }

        /// <summary>The element the drop landed on.</summary>
        public UIElement DropTarget { get; }
    }

    public class DropEventArgs : DragDropEventArgs
    {
        public DropEventArgs(UIElement dragSource, UIElement dropTarget) : base(dragSource, dropTarget)
        {
        }
    }
}
