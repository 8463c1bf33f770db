using System.Windows.Media;
using System.Windows.Shapes;

namespace Pellafen.PathUtility
{
	public static class PathUtils
	{
		/// <summary>
		/// Scales the path's geometry, so that its Data.Bounds come out scaled. A parsed geometry
		/// is frozen, so the transform is set on a copy, which then replaces the path's data.
		/// </summary>
		public static void ScalePath(Path path, double scaleX, double scaleY)
		{
			Geometry geometry = path.Data.Clone();
			geometry.Transform = new ScaleTransform(scaleX, scaleY);
			path.Data = geometry;
		}
	}
}
