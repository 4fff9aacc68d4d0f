/*
 * Displays a window with a close button and touch handling. Pan, pinch-zoom and rotate gestures on
 * the touched element build up in a MatrixTransform on that element.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using ValmeNia.ModelVirtualCasting.WPF.ViewModels;
using System.Diagnostics;

namespace ValmeNia.ModelVirtualCasting.WPF.Views
{
	/// <summary>
	/// Interaction logic for MoviePlayerView.xaml
	/// </summary>
	public partial class MoviePlayerView : Window
	{
		public MoviePlayerView()
		{
			this.InitializeComponent();
		}

        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// All modes so scale, rotation and translation deltas all arrive in ManipulationDelta. The
        /// window is the container, so the deltas are measured against it and not against the
        /// element that moves.
        /// </summary>
        private void imageContainer_ManipulationStarting(object sender, ManipulationStartingEventArgs e)
        {
            e.Mode = ManipulationModes.All;
            e.ManipulationContainer = this;
        }

        private void imageContainer_ManipulationDelta(object sender, ManipulationDeltaEventArgs e)
        {
            // Elements that are not FrameworkElements are left alone and the event is not marked
            // handled.
            var container = e.Source as FrameworkElement;
            if (container != null)
            {
                // An existing MatrixTransform is reused so the deltas keep adding up; any other
                // kind of RenderTransform is replaced.
                var matrixTransform = container.RenderTransform as MatrixTransform;
                if (matrixTransform == null)
                    container.RenderTransform = matrixTransform = new MatrixTransform();

                var matrix = matrixTransform.Matrix;
                var delta = e.DeltaManipulation;

                // The pivot is the element's own centre, mapped through the current matrix. For
                // example, a 200x100 element moved right by 30 pivots at (130,50).
                var p = new Point(container.ActualWidth / 2, container.ActualHeight / 2);
                p = matrix.Transform(p);

                // Scale and rotation happen about the pivot first, and the translation is applied
                // after them.
                matrix.ScaleAt(delta.Scale.X, delta.Scale.Y, p.X, p.Y);
                matrix.RotateAt(e.DeltaManipulation.Rotation, p.X, p.Y);
                matrix.Translate(e.DeltaManipulation.Translation.X, e.DeltaManipulation.Translation.Y);

                matrixTransform.Matrix = matrix;
                // Marking the event handled keeps it from routing further.
                e.Handled = true;

                Debug.WriteLine("Matrix: " + matrix.ToString());
            }
        }
	}
}
