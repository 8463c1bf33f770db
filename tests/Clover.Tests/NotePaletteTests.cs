/*
 * Checks that the note palette's description table gives the name and hint of a note, a tie, a
 * chord and a triplet id, and throws ArgumentException for an id it has no row for. It also checks
 * that the palette assembly carries an image among its WPF resources, read with the helper from
 * ResourceAssemblyTests.
 */
using System;
using System.Reflection;
using Pellafen.Clover.NotePalette;
using Pellafen.Clover.ThemeUtility;
using Xunit;

namespace Clover.Tests
{
	public class NoteDescriptionTableTests
	{
		[Fact]
		public void ItemsHaveTheirNameAndHint()
		{
			var note = NoteDescriptionTable.GetDescription(NoteItemID.Note4D);
			Assert.Equal("Dotted quarter note", note.name);
			Assert.Equal("Drag it onto a bar.", note.hint);

			Assert.Equal("Drag it onto the left-hand note.", NoteDescriptionTable.GetDescription(NoteItemID.SymbolTie).hint);
			var chord = NoteDescriptionTable.GetDescription(NoteItemID.SymbolHarmony);
			Assert.Equal("Chord", chord.name);
			Assert.Equal("Drag it onto a note.", chord.hint);
			Assert.Equal("Triplet", NoteDescriptionTable.GetDescription(NoteItemID.Triplet8).name);
		}

		[Fact]
		public void IdWithNoRowThrows()
		{
			Assert.Throws<ArgumentException>(() => NoteDescriptionTable.GetDescription(NoteItemID.TripletRest4));
		}
	}

	public class NotePaletteResourceTests
	{
		[Fact]
		public void NoteHeadImageIsAResourceOfTheNotePalette()
		{
			// The helper keys resources by lower-cased relative path, so the lookup is written in
			// lower case.
			var resources = ResourceAssemblyTests.ReadWpfResources(typeof(NoteDescriptionTable).Assembly);
			Assert.True(resources.ContainsKey("resources/onputamakuro.png"));
		}
	}
}
