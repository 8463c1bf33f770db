/*
 * Keeps one process-wide registry of theme packages and serves shapes, images and size values from
 * them. The single instance is created lazily under a lock and seeded with the default theme;
 * InstallTheme then appends more packages loaded from a file path. Callers choose a theme by its
 * ThemePackageDefinition. Each path and size lookup asks that package first and falls back to the
 * default package when the answer is null or zero, while the image methods read only from the
 * default package.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using System.IO;
using System.IO.Compression;
using System.Windows.Markup;
using System.Collections.Generic;
using Pellafen.PathUtility;

namespace Pellafen.Clover.ThemeUtility
{
	public class ResourceFactory
	{
		/// <summary>
		/// Private, so GetInstance is the only way to get an instance; the list stays empty until
		/// installDefaultTheme runs.
		/// </summary>
		private ResourceFactory()
		{
			packageList = new List<ThemePackage>();
		}
		
		public static ResourceFactory GetInstance()
		{
			// The null check and the default-theme install both happen inside the lock, so two
			// first callers cannot create two factories or add the default package twice, and no
			// caller gets the instance before the default package is in the list.
			lock (_sync)
			{
				if (_factory == null)
				{
					_factory = new ResourceFactory();
					_factory.installDefaultTheme();
				}
			}
			return _factory;
		}
		
		/// <summary>
		/// Adds the built-in theme that every fallback below relies on; it is always the first
		/// entry in the list.
		/// </summary>
		private void installDefaultTheme()
		{
			var pkg = new ThemePackage(ThemeUtilityConstants.DefaultThemeName);
			packageList.Add(pkg);
		}
		
		/// <summary>
		/// Appends without checking IDs; if an installed package repeats an existing ID, lookups by
		/// ID still return the earlier package.
		/// </summary>
		public void InstallTheme(string clvfontFilePath)
		{
			var pkg = new PlugInFontPackage(clvfontFilePath);
			packageList.Add(pkg);
		}
		
		public ThemePackageDefinition GetDefaultThemeDef()
		{
			return this.GetThemeDefinition(ThemeUtilityConstants.DefaultPackageID);
		}
		
		/// <summary>
		/// Linear search by ID: a null, empty or unknown ID yields null, and with duplicate IDs the
		/// first package in install order wins.
		/// </summary>
		public ThemePackageDefinition GetThemeDefinition(string packageID)
		{
			if (!string.IsNullOrEmpty(packageID))
			{
				foreach (var pkg in this.packageList)
				{
					if (pkg.PackageDef.PackageID == packageID)
					{
						return pkg.PackageDef;
					}
				}
			}
			
			return null;
		}
		
		/// <summary>
		/// Install order matters, because every lookup scans from the front and returns the first
		/// match.
		/// </summary>
		private List<ThemePackage> packageList { get; set; }
		
		/// <summary>
		/// Builds a new list on each call, so callers may change it without touching the registry.
		/// </summary>
		public List<ThemePackageDefinition> GetPackageDefList()
		{
			var result = new List<ThemePackageDefinition>();
			
			foreach (var pkg in packageList)
			{
				result.Add(pkg.PackageDef);
			}
			
			return result;
		}
		
		/// <summary>
		/// Returns null if no package's definition carries DefaultPackageID, and then the fallbacks
		/// below have no package to call.
		/// </summary>
		private ThemePackage getDefaultThemePackage()
		{
			foreach (var pkg in packageList)
			{
				if (pkg.PackageDef.PackageID == ThemeUtilityConstants.DefaultPackageID)
				{
					return pkg;
				}
			}
			return null;
		}
		
		/// <summary>
		/// A null definition selects the default theme. A non-null one is matched with == against
		/// each PackageDef, so it should come from GetPackageDefList or GetThemeDefinition; a
		/// definition that matches no package gives null, which the callers below use without
		/// checking.
		/// </summary>
		private ThemePackage getThemePackage(ThemePackageDefinition def)
		{
			if (def == null)
			{
				return this.getDefaultThemePackage();
			}
			
			foreach (var pkg in packageList)
			{
				if (pkg.PackageDef == def)
				{
					return pkg;
				}
			}
			return null;
		}

		/// <summary>
		/// Asks the chosen theme first and, when it has no shape for the ID (null), takes the
		/// default theme's; null comes back only if both lack it.
		/// </summary>
		public System.Windows.Shapes.Path CreateSymbolPath(ThemePackageDefinition theme, SymbolItemID itemID)
		{
			var path = this.getThemePackage(theme).GetCopiedSymbolPath(itemID);
			
			if (path == null)
			{
				path = getDefaultThemePackage().GetCopiedSymbolPath(itemID);
			}
			
			return path;
		}
		
		/// <summary>
		/// Same theme-then-default lookup, but keyed by a chord resource name instead of an ID.
		/// </summary>
		public System.Windows.Shapes.Path CreateChordPath(ThemePackageDefinition theme, string resourceName)
		{
			var path = this.getThemePackage(theme).GetCopiedChordPath(resourceName);
			
			if (path == null)
			{
				path = getDefaultThemePackage().GetCopiedChordPath(resourceName);
			}
			
			return path;
		}
		
		public System.Windows.Shapes.Path CreateNotePath(ThemePackageDefinition theme, NoteItemID itemID)
		{
			var path = this.getThemePackage(theme).GetCopiedNotePath(itemID);
			
			if (path == null)
			{
				path = getDefaultThemePackage().GetCopiedNotePath(itemID);
			}
			
			return path;
		}
		
		/// <summary>
		/// Zero means the theme does not define this size. A theme reporting NotePathWidth 0 yields
		/// the default theme's width, while any nonzero value is returned as is. If the default
		/// also reports 0, the result is 0.
		/// </summary>
		public double GetNotePathWidth(ThemePackageDefinition theme)
		{
			var width = this.getThemePackage(theme).NotePathWidth;
			
			if (width == 0)
			{
				width = this.getDefaultThemePackage().NotePathWidth;
			}
			
			return width;
		}
		public double GetNotePathHeight(ThemePackageDefinition theme)
		{
			var height = this.getThemePackage(theme).NotePathHeight;
			
			if (height == 0)
			{
				height = this.getDefaultThemePackage().NotePathHeight;
			}
			
			return height;
		}
		
		/// <summary>
		/// The slash, push, repeat and articulation sizes below all use the same zero-means-missing
		/// fallback, each reading the matching property from both packages.
		/// </summary>
		public double GetSlashPathWidth(ThemePackageDefinition theme)
		{
			var width = this.getThemePackage(theme).SlashPathWidth;
			
			if (width == 0)
			{
				width = this.getDefaultThemePackage().SlashPathWidth;
			}
			
			return width;
		}
		
		public double GetSlashPathHeight(ThemePackageDefinition theme)
		{
			var height = this.getThemePackage(theme).SlashPathHeight;
			
			if (height == 0)
			{
				height = this.getDefaultThemePackage().SlashPathHeight;
			}
			
			return height;
		}
		
		public double GetPush8PathWidth(ThemePackageDefinition theme)
		{
			var width = this.getThemePackage(theme).Push8PathWidth;
			
			if (width == 0)
			{
				width = this.getDefaultThemePackage().Push8PathWidth;
			}
			
			return width;
		}
		
		public double GetPush16PathWidth(ThemePackageDefinition theme)
		{
			var width = this.getThemePackage(theme).Push16PathWidth;
			
			if (width == 0)
			{
				width = this.getDefaultThemePackage().Push16PathWidth;
			}
			
			return width;
		}
		
		/// <summary>
		/// The repeat variants fall back one by one, so a theme may define the 2-bar width and
		/// inherit the 4-bar width from the default.
		/// </summary>
		public double GetRepeatPrevBarWidth(ThemePackageDefinition theme)
		{
			var width = this.getThemePackage(theme).RepeatPrevBarWidth;
			
			if (width == 0)
			{
				width = this.getDefaultThemePackage().RepeatPrevBarWidth;
			}
			
			return width;
		}
		public double GetRepeatPrev2BarWidth(ThemePackageDefinition theme)
		{
			var width = this.getThemePackage(theme).RepeatPrev2BarWidth;
			
			if (width == 0)
			{
				width = this.getDefaultThemePackage().RepeatPrev2BarWidth;
			}
			
			return width;
		}
		public double GetRepeatPrev4BarWidth(ThemePackageDefinition theme)
		{
			var width = this.getThemePackage(theme).RepeatPrev4BarWidth;
			
			if (width == 0)
			{
				width = this.getDefaultThemePackage().RepeatPrev4BarWidth;
			}
			
			return width;
		}
		public double GetRepeatPrevBarHeight(ThemePackageDefinition theme)
		{
			var height = this.getThemePackage(theme).RepeatPrevBarHeight;
			
			if (height == 0)
			{
				height = this.getDefaultThemePackage().RepeatPrevBarHeight;
			}
			
			return height;
		}
		public double GetRepeatPrev2BarHeight(ThemePackageDefinition theme)
		{
			var height = this.getThemePackage(theme).RepeatPrev2BarHeight;
			
			if (height == 0)
			{
				height = this.getDefaultThemePackage().RepeatPrev2BarHeight;
			}
			
			return height;
		}
		public double GetRepeatPrev4BarHeight(ThemePackageDefinition theme)
		{
			var height = this.getThemePackage(theme).RepeatPrev4BarHeight;
			
			if (height == 0)
			{
				height = this.getDefaultThemePackage().RepeatPrev4BarHeight;
			}
			
			return height;
		}
		
		/// <summary>
		/// Width and height fall back separately, so a theme that gives only an accent width still
		/// gets the default theme's height.
		/// </summary>
		public double GetArticulationAccentoWidth(ThemePackageDefinition theme)
		{
			var width = this.getThemePackage(theme).ArticulationAccentoWidth;
			
			if (width == 0)
			{
				width = this.getDefaultThemePackage().ArticulationAccentoWidth;
			}
			
			return width;
		}
		public double GetArticulationAccentoHeight(ThemePackageDefinition theme)
		{
			var height = this.getThemePackage(theme).ArticulationAccentoHeight;
			
			if (height == 0)
			{
				height = this.getDefaultThemePackage().ArticulationAccentoHeight;
			}
			
			return height;
		}
		
		public double GetArticulationArpegioWidth(ThemePackageDefinition theme)
		{
			var width = this.getThemePackage(theme).ArticulationArpegioWidth;
			
			if (width == 0)
			{
				width = this.getDefaultThemePackage().ArticulationArpegioWidth;
			}
			
			return width;
		}
		public double GetArticulationArpegioHeight(ThemePackageDefinition theme)
		{
			var height = this.getThemePackage(theme).ArticulationArpegioHeight;
			
			if (height == 0)
			{
				height = this.getDefaultThemePackage().ArticulationArpegioHeight;
			}
			
			return height;
		}
		
		public double GetArticulationFermataWidth(ThemePackageDefinition theme)
		{
			var width = this.getThemePackage(theme).ArticulationFermataWidth;
			
			if (width == 0)
			{
				width = this.getDefaultThemePackage().ArticulationFermataWidth;
			}
			
			return width;
		}
		public double GetArticulationFermataHeight(ThemePackageDefinition theme)
		{
			var height = this.getThemePackage(theme).ArticulationFermataHeight;
			
			if (height == 0)
			{
				height = this.getDefaultThemePackage().ArticulationFermataHeight;
			}
			
			return height;
		}
		
		public double GetArticulationMarcataWidth(ThemePackageDefinition theme)
		{
			var width = this.getThemePackage(theme).ArticulationMarcataWidth;
			
			if (width == 0)
			{
				width = this.getDefaultThemePackage().ArticulationMarcataWidth;
			}
			
			return width;
		}
		public double GetArticulationMarcataHeight(ThemePackageDefinition theme)
		{
			var height = this.getThemePackage(theme).ArticulationMarcataHeight;
			
			if (height == 0)
			{
				height = this.getDefaultThemePackage().ArticulationMarcataHeight;
			}
			
			return height;
		}
		
		public double GetArticulationStaccatoWidth(ThemePackageDefinition theme)
		{
			var width = this.getThemePackage(theme).ArticulationStaccatoWidth;
			
			if (width == 0)
			{
				width = this.getDefaultThemePackage().ArticulationStaccatoWidth;
			}
			
			return width;
		}
		public double GetArticulationStaccatoHeight(ThemePackageDefinition theme)
		{
			var height = this.getThemePackage(theme).ArticulationStaccatoHeight;
			
			if (height == 0)
			{
				height = this.getDefaultThemePackage().ArticulationStaccatoHeight;
			}
			
			return height;
		}
		
		public double GetArticulationTenutoWidth(ThemePackageDefinition theme)
		{
			var width = this.getThemePackage(theme).ArticulationTenutoWidth;
			
			if (width == 0)
			{
				width = this.getDefaultThemePackage().ArticulationTenutoWidth;
			}
			
			return width;
		}
		public double GetArticulationTenutoHeight(ThemePackageDefinition theme)
		{
			var height = this.getThemePackage(theme).ArticulationTenutoHeight;
			
			if (height == 0)
			{
				height = this.getDefaultThemePackage().ArticulationTenutoHeight;
			}
			
			return height;
		}
		
		/// <summary>
		/// Takes no theme: images always come from the default package, whatever theme the paths
		/// use.
		/// </summary>
		public System.Windows.Controls.Image CreateSymbolImage(SymbolItemID itemID)
		{
			return getDefaultThemePackage().GetSymbolImage(itemID);
		}
		
		public System.Windows.Controls.Image CreateNoteImage(NoteItemID itemID)
		{
			return getDefaultThemePackage().GetNoteImage(itemID);
		}
		
		/// <summary>
		/// Lock object guarding creation of the single instance in GetInstance.
		/// </summary>
		private static Object _sync = new Object();
		/// <summary>
		/// The one shared instance; null until the first GetInstance call.
		/// </summary>
		private static ResourceFactory _factory = null;
	}
}
