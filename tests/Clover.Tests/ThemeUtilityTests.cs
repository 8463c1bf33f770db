/*
 * Checks the ThemeUtility tables. NoteCategory turns an id into its category, duration, type and
 * input mode, with tuplet rests in their own categories. Chord and symbol ids read back through
 * XmlSerializer as the same members. SymbolCategoryList gives the lists and long-rest conflicts,
 * and ImageFileTable gives file names. The default theme assembly is checked for every file the
 * SVG and image tables name, and for a properties file with the default package id.
 * ReadWpfResources is shared with the note palette tests.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Xml;
using Pellafen.Clover.ThemeUtility;
using Xunit;

namespace Clover.Tests
{
	public class NoteCategoryTests
	{
		[Fact]
		public void IdSplitsIntoCategoryAndDuration()
		{
			// One id gives both values: Rest4D splits into the RestMask category and the Length4D
			// duration, compared as an int.
			Assert.Equal(NoteItemID.RestMask, NoteCategory.GetNoteCategory(NoteItemID.Rest4D));
			Assert.Equal((int)NoteLength.Length4D, NoteCategory.GetDuration(NoteItemID.Rest4D));
		}

		[Fact]
		public void NotesRestsAndSymbolsHaveTheirTypeAndInputMode()
		{
			Assert.Equal(NoteType.Pitch, NoteCategory.GetNoteType(NoteItemID.Note8));
			Assert.Equal(NoteType.Rest, NoteCategory.GetNoteType(NoteItemID.Rest1));
			Assert.Equal(NoteType.Slash, NoteCategory.GetNoteType(NoteItemID.SymbolSlash));
			// The tie is a symbol with no note type of its own, unlike the slash, which has its
			// own type.
			Assert.Equal(NoteType.Empty, NoteCategory.GetNoteType(NoteItemID.SymbolTie));

			Assert.False(NoteCategory.IsTuplet(NoteItemID.Note4));
			Assert.Equal(NoteInputMode.Normal, NoteCategory.GetInputMode(NoteItemID.Note4));
			Assert.True(NoteCategory.IsTuplet(NoteItemID.Triplet8));
			Assert.Equal(NoteInputMode.Tripelt, NoteCategory.GetInputMode(NoteItemID.Triplet8));
			Assert.Equal(NoteInputMode.Sextuplet, NoteCategory.GetInputMode(NoteItemID.Sextuplet1));
			Assert.Equal(NoteInputMode.BeatSlash, NoteCategory.GetInputMode(NoteItemID.SymbolSlash));
		}

		[Fact]
		public void TupletRestsAreRestsInTheirOwnCategory()
		{
			// The two ids must differ, or the asserts below would only repeat the triplet note's
			// category.
			Assert.NotEqual(NoteItemID.Triplet4, NoteItemID.TripletRest4);
			Assert.Equal(NoteItemID.TripletRestMask, NoteCategory.GetNoteCategory(NoteItemID.TripletRest4));
			Assert.Equal(NoteType.Rest, NoteCategory.GetNoteType(NoteItemID.TripletRest4));
			Assert.True(NoteCategory.IsTuplet(NoteItemID.TripletRest4));
			Assert.Equal(NoteInputMode.Tripelt, NoteCategory.GetInputMode(NoteItemID.TripletRest4));

			Assert.Equal(NoteItemID.SextupletRestMask, NoteCategory.GetNoteCategory(NoteItemID.SextupletRest2));
			Assert.Equal(NoteType.Rest, NoteCategory.GetNoteType(NoteItemID.SextupletRest2));
			Assert.True(NoteCategory.IsTuplet(NoteItemID.SextupletRest2));
			Assert.Equal(NoteInputMode.Sextuplet, NoteCategory.GetInputMode(NoteItemID.SextupletRest2));
		}
	}

	public class XmlNameTests
	{
		/// <summary>
		/// Serializes the value to an XML string and deserializes it with the same serializer. A
		/// name that fails to parse throws, and a name that maps to another member fails the Equal.
		/// </summary>
		static T ReadBack<T>(T value)
		{
			var serializer = new System.Xml.Serialization.XmlSerializer(typeof(T));
			var writer = new StringWriter();
			serializer.Serialize(writer, value);
			return (T)serializer.Deserialize(new StringReader(writer.ToString()));
		}

		[Fact]
		public void SavedChordPartsAndRehearsalMarksReadBackAsThemselves()
		{
			Assert.Equal(ChordItemID.Step26, ReadBack(ChordItemID.Step26));
			Assert.Equal(ChordItemID.Step36, ReadBack(ChordItemID.Step36));
			Assert.Equal(SymbolItemID.ReharsalMarkB, ReadBack(SymbolItemID.ReharsalMarkB));
			Assert.Equal(SymbolItemID.ReharsalMark8, ReadBack(SymbolItemID.ReharsalMark8));
		}
	}

	public class SymbolCategoryListTests
	{
		[Fact]
		public void CategoryOfASymbolGivesItsList()
		{
			// The category of TempoSpeedo is itself a symbol id, and its list starts with
			// TempoRit. TempoRit is not a category, so asking for its list throws.
			var list = SymbolCategoryList.GetSymbolListForCategory(SymbolCategoryList.GetSymbolCategory(SymbolItemID.TempoSpeedo));
			Assert.Equal(SymbolItemID.TempoRit, list[0]);
			Assert.Contains(SymbolItemID.TempoSpeedo, list);
			Assert.Throws<ArgumentException>(() => SymbolCategoryList.GetSymbolListForCategory(SymbolItemID.TempoRit));
		}

		[Fact]
		public void LongRestConflicts()
		{
			Assert.True(SymbolCategoryList.IsConflictToLongRest(SymbolItemID.DynamicsPP));
			Assert.True(SymbolCategoryList.IsConflictToLongRest(SymbolItemID.TempoRit));
			Assert.False(SymbolCategoryList.IsConflictToLongRest(SymbolItemID.TempoSpeedo));
			Assert.False(SymbolCategoryList.IsConflictToLongRest(SymbolItemID.RepeatCoda));
		}
	}

	public class ImageFileTableTests
	{
		[Fact]
		public void FileNameOrNullForAnIdWithNoRow()
		{
			// Unlike NoteDescriptionTable, these lookups return null for an id with no row instead
			// of throwing.
			Assert.Equal("Onpu4H.png", ImageFileTable.GetNoteImageFileName(NoteItemID.Note4D));
			Assert.Equal("tempoSpeed.png", ImageFileTable.GetSymbolImageFileName(SymbolItemID.TempoSpeedo));
			Assert.Null(ImageFileTable.GetNoteImageFileName(NoteItemID.TripletRest4));
			Assert.Null(ImageFileTable.GetSymbolImageFileName(SymbolItemID.Chord));
		}
	}

	public class ResourceAssemblyTests
	{
		/// <summary>
		/// The WPF resources of an assembly, under their lower-cased relative paths.
		/// </summary>
		internal static Dictionary<string, byte[]> ReadWpfResources(Assembly assembly)
		{
			// WPF builds an assembly's resources into the manifest resource "<assembly
			// name>.g.resources". Each entry's value there is a stream of the file's bytes. A
			// duplicate key would throw on Add.
			var result = new Dictionary<string, byte[]>();
			using (var reader = new ResourceReader(assembly.GetManifestResourceStream(assembly.GetName().Name + ".g.resources")))
			{
				foreach (DictionaryEntry entry in reader)
				{
					var stream = (Stream)entry.Value;
					var bytes = new byte[stream.Length];
					stream.Read(bytes, 0, bytes.Length);
					result.Add((string)entry.Key, bytes);
				}
			}
			return result;
		}

		[Fact]
		public void DefaultThemeHoldsEveryFileItsLoadersAskFor()
		{
			// The default theme is loaded as the assembly named by DefaultThemeName.
			var resources = ReadWpfResources(Assembly.Load(ThemeUtilityConstants.DefaultThemeName));

			var names = new List<string>();
			foreach (var info in SVGFileTable.symbol) names.Add(info.svgFileName);
			foreach (var info in SVGFileTable.note) names.Add(info.svgFileName);
			foreach (var info in SVGFileTable.chord) names.Add(info.svgFileName);
			foreach (var info in ImageFileTable.symbol) names.Add(info.imageFileName);
			foreach (var info in ImageFileTable.note) names.Add(info.imageFileName);
			foreach (var name in names)
			{
				// Keys are lower case, so each name is lower-cased after "resources/" is prefixed.
				// The name is passed as the message so that a failure shows which file is missing.
				Assert.True(resources.ContainsKey(("resources/" + name).ToLowerInvariant()), name);
			}

			var properties = new XmlDocument();
			// The properties file is parsed from its bytes, and its root's "id" child must hold
			// the default package id.
			properties.Load(new MemoryStream(resources["resources/themeproperties.xml"]));
			Assert.Equal(ThemeUtilityConstants.DefaultPackageID, properties.DocumentElement["id"].InnerText);
		}
	}
}
