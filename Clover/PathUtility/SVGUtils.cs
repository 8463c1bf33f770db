using System.IO;
using System.Windows.Media;
using Path = System.Windows.Shapes.Path;
using System.Xml;

namespace Pellafen.PathUtility
{
	public static class SVGUtils
	{
		/// <summary>
		/// Reads the "d" data of every path element, at any depth of the SVG, into one geometry.
		/// Other shapes and transforms in the file are not read. The reader is left open.
		/// </summary>
		public static Path CreatePathFromSVG(StreamReader reader)
		{
			// SVG fills with the nonzero rule unless a file says otherwise.
			GeometryGroup geometry = new GeometryGroup();
			geometry.FillRule = FillRule.Nonzero;

			XmlReaderSettings settings = new XmlReaderSettings();
			settings.DtdProcessing = DtdProcessing.Ignore;
			using (XmlReader xml = XmlReader.Create(reader, settings))
			{
				while (xml.Read())
				{
					if (xml.NodeType == XmlNodeType.Element && xml.LocalName == "path")
					{
						string data = xml.GetAttribute("d");
						if (!string.IsNullOrEmpty(data))
						{
							geometry.Children.Add(Geometry.Parse(data));
						}
					}
				}
			}

			Path path = new Path();
			path.Data = geometry;
			return path;
		}
	}
}
