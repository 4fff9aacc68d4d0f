using System;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace ValmeNia.ModelVirtualCasting.Silverlight
{
    /// <summary>
    /// Attached properties that let an element be dragged with the mouse and let other elements act
    /// as drop docks. Drag state lives in static fields, so one drag is tracked at a time across
    /// all elements.
    /// </summary>
    public class DragManager
    {
        /// <summary>
        /// Shows if this element can be dragged allover the parent element
        /// </summary>
        public static readonly DependencyProperty IsDraggableProperty =
            DependencyProperty.RegisterAttached("IsDraggable",
            typeof(bool),
            typeof(DragManager),
            new PropertyMetadata(false));


        /// <summary>
        /// Represents a target for a drag operation
        /// </summary>
        public static readonly DependencyProperty IsDragDockProperty =
            DependencyProperty.RegisterAttached("IsDragDock",
            typeof(bool),
            typeof(DragManager),
            new PropertyMetadata(false));

        /// <summary>
        /// The filter flag copied from the drop target to the dragged element
        /// </summary>
        public static readonly DependencyProperty FilterRightDataProperty =
            DependencyProperty.RegisterAttached("FilterRightData",
            typeof(bool),
            typeof(DragManager),
            new PropertyMetadata(false));


        /// <summary>
        /// Use this method for get the value of the FilterRightDataProperty attached property
        /// </summary>
        /// <param name="element"></param>
        /// <returns></returns>
        public static bool GetFilterRightData(UIElement element)
        {
            return (bool)element.GetValue(FilterRightDataProperty);
        }

        /// <summary>
        /// Use this method for set the value of the FilterRightDataProperty attached property
        /// </summary>
        /// <param name="element"></param>
        /// <param name="value"></param>
        public static void SetFilterRightData(UIElement element, bool value)
        {
            element.SetValue(FilterRightDataProperty, value);
        }

        /// <summary>
        /// Use this method for set the value of the IsDraggableProperty attached property
        /// </summary>
        /// <param name="element"></param>
        /// <param name="value"></param>
        public static void SetIsDraggable(UIElement element, bool value)
        {
            element.SetValue(IsDraggableProperty, value);
            // Attaching the mouse handlers is what makes dragging work, so they are attached only
            // for true; the handlers themselves never read IsDraggable.
            if (value)
            {
                element.MouseLeftButtonDown += new MouseButtonEventHandler(element_MouseLeftButtonDown);
                element.MouseLeftButtonUp += new MouseButtonEventHandler(element_MouseLeftButtonUp);
                element.MouseMove += new MouseEventHandler(element_MouseMove);
            }
        }


        /// <summary>
        /// Use this method for get the value of the IsDraggableProperty attached property
        /// </summary>
        /// <param name="element"></param>
        /// <returns></returns>
        public static bool GetIsDraggable(UIElement element)
        {
            return (bool)element.GetValue(IsDraggableProperty);
        }

        /// <summary>
        /// Use this method for set the value of the IsDragDockProperty 
        /// attached property
        /// </summary>
        /// <param name="element"></param>
        /// <param name="value"></param>
        public static void SetIsDragDock(UIElement element, bool value)
        {
            element.SetValue(IsDragDockProperty, value);
        }

        /// <summary>
        /// Use this method for get the value of the IsDragDockProperty attached property
        /// </summary>
        /// <param name="element"></param>
        /// <returns></returns>
        public static bool GetIsDragDock(UIElement element)
        {
            return (bool)element.GetValue(IsDragDockProperty);
        }


        /// <summary>
        /// Shared by every draggable element; set on button down and cleared on button up.
        /// </summary>
        static bool _isMouseCaptured;
        static Point _mouseLastPosition;
        /// <summary>
        /// The dock currently under the dragged element, or null; on release it decides whether the
        /// element stays or springs back.
        /// </summary>
        static UIElement _currentDockItem;

        private static void element_MouseMove(object sender, MouseEventArgs e)
        {
            UIElement element = (UIElement)sender;
            if (_isMouseCaptured)
            {
                TranslateTransform translateTransform = GetTranslateTransform(element);
                // Positions are relative to the root (null), so the offset grows by the pointer
                // delta since the last event: from (100,50) to (112,47) moves the element 12 right
                // and 3 up.
                translateTransform.Y += e.GetPosition(null).Y - _mouseLastPosition.Y;
                translateTransform.X += e.GetPosition(null).X - _mouseLastPosition.X;
                _mouseLastPosition.X = e.GetPosition(null).X;
                _mouseLastPosition.Y = e.GetPosition(null).Y;

                // Hit testing works in host coordinates, so the element's top-left corner is
                // mapped to the root visual.
                GeneralTransform gt = element.TransformToVisual(Application.Current.RootVisual as UIElement);
                Point p = gt.Transform(new Point(0, 0));

                // Only dock elements under the same parent that overlap the element's full
                // rectangle count, and the first match is used.
                UIElement dock = VisualTreeHelper.FindElementsInHostCoordinates(new Rect(p.X, p.Y,
                    ((FrameworkElement)element).ActualWidth, ((FrameworkElement)element).ActualHeight),
                    (UIElement)VisualTreeHelper.GetParent(element)).Where(ui => (bool)ui.GetValue(IsDragDockProperty)).FirstOrDefault();
                if (dock != null)
                {
                    if (_currentDockItem != dock)
                    {
                        _currentDockItem = dock;
                    }
                    // The dock's filter flag is copied while hovering; it is not reset when the
                    // element leaves the dock.
                    element.SetValue(FilterRightDataProperty, (bool)dock.GetValue(FilterRightDataProperty));
                }
                else
                {
                    _currentDockItem = null;
                }
            }
        }

        private static void element_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            UIElement element = (UIElement)sender;

            _isMouseCaptured = false;
            // Releasing capture stops mouse events from arriving once the pointer is outside the
            // element.
            element.ReleaseMouseCapture();

            // Dropped outside any dock, the offset animates back to zero with a single bounce, and
            // Y takes 100 ms longer than X. Dropped on a dock, the element keeps its offset.
            if (_currentDockItem == null)
            {
                Storyboard storyboard = new Storyboard();
                DoubleAnimation doubleAnimationX = new DoubleAnimation
                {
                    To = 0,
                    Duration = new Duration(TimeSpan.FromMilliseconds(400)),
                    EasingFunction = new BounceEase() { EasingMode = EasingMode.EaseOut, Bounces = 1, Bounciness = 10 }
                };

                DoubleAnimation doubleAnimationY = new DoubleAnimation
                {
                    To = 0,
                    Duration = new Duration(TimeSpan.FromMilliseconds(500)),
                    EasingFunction = new BounceEase() { EasingMode = EasingMode.EaseOut, Bounces = 1, Bounciness = 10 }
                };

                // The translate that the drag moved, also when it sits in a TransformGroup.
                TranslateTransform translateTransform = GetTranslateTransform(element);
                Storyboard.SetTarget(doubleAnimationX, translateTransform);
                Storyboard.SetTargetProperty(doubleAnimationX, new PropertyPath(TranslateTransform.XProperty));
                Storyboard.SetTarget(doubleAnimationY, translateTransform);
                Storyboard.SetTargetProperty(doubleAnimationY, new PropertyPath(TranslateTransform.YProperty));

                storyboard.Children.Add(doubleAnimationX);
                storyboard.Children.Add(doubleAnimationY);
                storyboard.Begin();
                storyboard.Completed += new EventHandler((s, a) =>
                {
                    // Stopping the storyboard releases the offsets it holds, and resetting them to
                    // zero makes the next drag start from the rest position; the element's other
                    // transforms stay.
                    storyboard.Stop();
                    translateTransform.X = translateTransform.Y = 0;
                });
            }
            _currentDockItem = null;
            // Reset so the next press starts a fresh drag.
            _mouseLastPosition = new Point();
        }

        private static void element_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            UIElement element = (UIElement)sender;
            TranslateTransform translateTransform = GetTranslateTransform(element);
            // Root-relative start point, matching the positions used in the move handler.
            _mouseLastPosition = e.GetPosition(null);
            _isMouseCaptured = true;
            // Capture keeps move and up events coming even when the pointer outruns the element.
            element.CaptureMouse();
        }

        /// <summary>
        /// Returns the TranslateTransform that drives the drag. In a TransformGroup the last
        /// TranslateTransform child wins, and a group without one gets a new one. Any other
        /// RenderTransform, or none, is replaced by a new TranslateTransform.
        /// </summary>
        private static TranslateTransform GetTranslateTransform(UIElement uielement)
        {
            if (uielement == null)
                throw new ArgumentNullException("uielement");

            TranslateTransform translateTransform = null;
            if (uielement.RenderTransform is TranslateTransform)
            {
                translateTransform = (TranslateTransform)uielement.RenderTransform;
            }
            else if (uielement.RenderTransform is TransformGroup)
            {
                TransformGroup transformGroup = (TransformGroup)uielement.RenderTransform;
                foreach (Transform transformation in transformGroup.Children)
                    if (transformation is TranslateTransform)
                        translateTransform = (TranslateTransform)transformation;
                if (translateTransform == null)
                    transformGroup.Children.Add(translateTransform = new TranslateTransform());
            }
            else
            {
                translateTransform = new TranslateTransform();
                uielement.RenderTransform = translateTransform;
            }
            return translateTransform;
        }
    }
}
