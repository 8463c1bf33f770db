/*
 * Loads a theme from a zip archive rather than from assembly resources. It first finds the font
 * definition XML entry and reads its version, author, display name and id into a
 * ThemePackageDefinition. Only then does it fill the inherited symbol, chord and note dictionaries
 * from SVG entries in the same archive. Each SVG becomes a WPF Path scaled by the inherited
 * default scale, and the base class's copy and size members serve these paths as they are. Bitmap
 * images are not offered.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Windows.Controls;
using System.Xml;
using Pellafen.PathUtility;

namespace Pellafen.Clover.ThemeUtility
{
    public class PlugInFontPackage : ThemePackage
    {
        public PlugInFontPackage()
            :this(null)
        {
        }

        /// <summary>
        /// The implicit base constructor runs first and creates the empty dictionaries that the
        /// loaders fill. A null or missing path makes File.Exists false, so nothing loads and
        /// PackageDef stays null.
        /// </summary>
        public PlugInFontPackage(string clvfontFilePath)
        {
            if (File.Exists(clvfontFilePath))
            {
                LoadFont(clvfontFilePath);
            }
        }

        public void LoadFont(string clvfontFilePath)
        {
            // ZipFile.OpenRead throws if the file is not a readable zip. The archive stays open
            // until every SVG has been read, because the loaders take their entries from it.
            using (ZipArchive archive = ZipFile.OpenRead(clvfontFilePath))
            {
                ThemePackageDefinition package = null;
                foreach (var entry in archive.Entries)
                {
                    // Entry.Name is the file name without folders, so a definition in any folder
                    // matches. Only the first match is parsed, since the break after it ends the
                    // search.
                    if (entry.Name == ThemeUtilityConstants.FontDefinitionXMLFileName)
                    {
                        XmlReaderSettings settings = new XmlReaderSettings();
                        settings.IgnoreWhitespace = true;
                        settings.IgnoreComments = true;
                        settings.DtdProcessing = DtdProcessing.Ignore;
                        using (XmlReader reader = XmlReader.Create(entry.Open(), settings))
                        {
                            package = new ThemePackageDefinition();
                            // ReadElementString consumes a known element and leaves the reader on
                            // the next node, so those cases continue without calling Read. Any
                            // other node is passed with Read, which also steps into unknown
                            // elements. Known names nested at any depth are therefore read, and a
                            // later one overwrites an earlier one.
                            while (true)
                            {
                                reader.MoveToContent();
                                if (reader.NodeType == XmlNodeType.Element)
                                {
                                    switch (reader.LocalName)
                                    {
                                        case "version":
                                            package.Version = reader.ReadElementString();
                                            continue;

                                        case "author":
                                            package.Author = reader.ReadElementString();
                                            continue;

                                        case "displayname":
                                            package.DisplayName = reader.ReadElementString();
                                            continue;

                                        case "id":
                                            package.PackageID = reader.ReadElementString();
                                            continue;
                                    }
                                }
                                if (!reader.Read())
                                    break;
                            }
                        }
                        break;
                    }
                }
                // PackageDef is set even when no definition entry was found. In that case it is
                // null and no SVG is loaded, so an archive without the definition file yields an
                // empty package.
                PackageDef = package;
                if (package != null)
                {
                    LoadSVGSymbols(archive);
                    LoadSVGChords(archive);
                    LoadSVGNotes(archive);
                }
            }
        }

        private void LoadSVGSymbols(ZipArchive archive)
        {
            // The font definition is not searched for DefaultScaleSVG, so fonts use the field's
            // current value, which is 0.79 as initialised.
            double scale = this._defaultScaleSVG;
            ZipArchiveEntry entry;

            foreach (var svgData in SVGFileTable.symbol)
            {
                entry = null;
                // The archive is scanned once per table row, and a row whose file is absent is
                // skipped without error. Add throws ArgumentException if the id is already in the
                // dictionary, so each id can load only once per package.
                foreach (var ent in archive.Entries)
                {
                    if (ent.Name == svgData.svgFileName)
                    {
                        entry = ent;
                        break;
                    }
                }
                if (entry != null)
                {
                    using (StreamReader stream = new StreamReader(entry.Open()))
                    {
                        var path = SVGUtils.CreatePathFromSVG(stream);
                        PathUtils.ScalePath(path, scale, scale);
                        this._symbolPathDictionay.Add(svgData.id, path);
                    }

                }
            }
        }

        private void LoadSVGChords(ZipArchive archive)
        {
            // Chord shapes get an extra factor on top of the default scale. With the default of
            // 0.79 and a factor of 2, the scale would be 1.58.
            double scale = this._defaultScaleSVG * ThemeUtilityConstants.ExtraScaleForChordPath;
            ZipArchiveEntry entry;

            foreach (var svgData in SVGFileTable.chord)
            {
                // Several table rows may share a key. The first row whose file is found fills that
                // key and later rows for it are skipped. A row with a missing file leaves the key
                // open for a later row.
                if (!this._chordPathDictionay.ContainsKey(svgData.key))
                {
                    entry = null;
                    foreach (var ent in archive.Entries)
                    {
                        if (ent.Name == svgData.svgFileName)
                        {
                            entry = ent;
                            break;
                        }
                    }
                    if (entry != null)
                    {
                        using (StreamReader stream = new StreamReader(entry.Open()))
                        {
                            var path = SVGUtils.CreatePathFromSVG(stream);
                            PathUtils.ScalePath(path, scale, scale);
                            this._chordPathDictionay.Add(svgData.key, path);
                        }

                    }
                }
            }
        }

        private void LoadSVGNotes(ZipArchive archive)
        {
            // Notes use the plain default scale, as symbols do, without the chord factor.
            double scale = this._defaultScaleSVG;
            ZipArchiveEntry entry;

            foreach (var svgData in SVGFileTable.note)
            {
                entry = null;
                foreach (var ent in archive.Entries)
                {
                    if (ent.Name == svgData.svgFileName)
                    {
                        entry = ent;
                        break;
                    }
                }
                if (entry != null)
                {
                    using (StreamReader stream = new StreamReader(entry.Open()))
                    {
                        var path = SVGUtils.CreatePathFromSVG(stream);
                        PathUtils.ScalePath(path, scale, scale);
                        this._notePathDictionay.Add(svgData.id, path);
                    }

                }
            }
        }

        protected override Image getImageFromFileName(string fileName)
        {
            // returns null because PlugInFont.clvfont package has NO image.
            return null;
        }
    }
}
