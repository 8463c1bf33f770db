using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace Pellafen.ExtendedControls
{
	/// <summary>
	/// A list box whose items wrap instead of scrolling sideways. An item pressed and moved past
	/// the system's drag distance is dragged out, as a copy, in a DataObject that holds it under
	/// DataFormat.
	/// </summary>
	public partial class WrappedListBox : ListBox
	{
		public static readonly DependencyProperty DataFormatProperty =
			DependencyProperty.Register("DataFormat", typeof(string), typeof(WrappedListBox));

		/// <summary>
		/// Keeps the ghost off the cursor, so that the window under the cursor takes the drop.
		/// </summary>
		private const double GhostOffset = 8;

		private Point _pressedPoint;
		private WrappedListBoxDraggableItem _pressedItem;
		private Popup _ghost;

		public WrappedListBox()
		{
			InitializeComponent();
		}

		public string DataFormat
		{
			get { return (string)GetValue(DataFormatProperty); }
			set { SetValue(DataFormatProperty, value); }
		}

		protected override void OnPreviewMouseLeftButtonDown(MouseButtonEventArgs e)
		{
			base.OnPreviewMouseLeftButtonDown(e);
			_pressedPoint = e.GetPosition(this);
			var container = ContainerFromElement((DependencyObject)e.OriginalSource) as ListBoxItem;
			_pressedItem = (container == null) ? null
				: ItemContainerGenerator.ItemFromContainer(container) as WrappedListBoxDraggableItem;
		}

		protected override void OnPreviewMouseMove(MouseEventArgs e)
		{
			base.OnPreviewMouseMove(e);
			if (e.LeftButton != MouseButtonState.Pressed)
			{
				_pressedItem = null;
				return;
			}
			if (_pressedItem == null)
			{
				return;
			}
			Vector moved = e.GetPosition(this) - _pressedPoint;
			if (Math.Abs(moved.X) < SystemParameters.MinimumHorizontalDragDistance
				&& Math.Abs(moved.Y) < SystemParameters.MinimumVerticalDragDistance)
			{
				return;
			}

			var item = _pressedItem;
			_pressedItem = null;
			// An element has one parent only, and the ghost image may be the one shown in the
			// list, so the popup shows a new Image with its source.
			_ghost = new Popup();
			_ghost.AllowsTransparency = true;
			_ghost.IsHitTestVisible = false;
			_ghost.Placement = PlacementMode.Relative;
			_ghost.PlacementTarget = this;
			_ghost.Child = new Image { Source = item.GhostImage.Source };
			moveGhost();
			_ghost.IsOpen = true;
			try
			{
				DragDrop.DoDragDrop(this, new DataObject(DataFormat, item), DragDropEffects.Copy);
			}
			finally
			{
				_ghost.IsOpen = false;
				_ghost = null;
			}
		}

		protected override void OnGiveFeedback(GiveFeedbackEventArgs e)
		{
			base.OnGiveFeedback(e);
			if (_ghost != null)
			{
				moveGhost();
			}
		}

		private void moveGhost()
		{
			// The mouse position of WPF's input events stands still during the drag, so the
			// cursor is read from the screen.
			System.Drawing.Point cursor = System.Windows.Forms.Control.MousePosition;
			Point point = PointFromScreen(new Point(cursor.X, cursor.Y));
			_ghost.HorizontalOffset = point.X + GhostOffset;
			_ghost.VerticalOffset = point.Y + GhostOffset;
		}
	}
}
