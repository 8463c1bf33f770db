/*
 * Holds one theme's vector shapes for score symbols, chord symbols and notes, together with its
 * metadata, and hands out copies and measured sizes of those shapes. LoadDLL reads
 * Resources/ThemeProperties.xml from the named assembly for the scale and metadata, then loads
 * each SVG listed in SVGFileTable from that assembly's resources, scaling every shape as it loads.
 * The GetCopied methods return a new Path over cloned geometry, and the size properties measure
 * such a copy once and cache the result. Bitmap images are fetched on demand from the same
 * assembly through a virtual method that a subclass can replace.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;
using System.Xml;
using Pellafen.PathUtility;
using Path = System.Windows.Shapes.Path;

namespace Pellafen.Clover.ThemeUtility
{
    public class ThemePackage
    {
        // 譜面のシンボル拡大単位
        // 譜面のシンボルの初期設定はこの値に基づいて算出されている
        protected Dictionary<SymbolItemID, Path> _symbolPathDictionay;
        /// <summary>
        /// Chord shapes are keyed by the string key from the chord file table, not by ChordItemID,
        /// and GetCopiedChordPath looks them up with that same string.
        /// </summary>
        protected Dictionary<string, Path> _chordPathDictionay;
        protected Dictionary<NoteItemID, Path> _notePathDictionay;
        /// <summary>
        /// Multiplier applied to both axes of every loaded shape. LoadDLL overwrites it from
        /// DefaultScaleSVG before loading anything, so for a DLL theme the file's value governs
        /// every shape.
        /// </summary>
        protected double _defaultScaleSVG = 0.79;

        private ThemePackageDefinition _packageDef;
        /// <summary>
        /// Cached sizes for the properties below. The value 0 stands for "not yet measured", so a
        /// size that really measures 0 is measured again on every read.
        /// </summary>
        private double _notePathWidth;
        private double _notePathHeight;
        private double _slashPathWidth;
        private double _slashPathHeight;
        private double _push8PathWidth;
        private double _push16PathWidth;
        private double _repeatPrevBarWidth;
        private double _repeatPrev2BarWidth;
        private double _repeatPrev4BarWidth;
        private double _repeatPrevBarHeight;
        private double _repeatPrev2BarHeight;
        private double _repeatPrev4BarHeight;
        private double _articulationAccentoWidth;
        private double _articulationAccentoHeight;
        private double _articulationArpegioWidth;
        private double _articulationArpegioHeight;
        private double _articulationFermataWidth;
        private double _articulationFermataHeight;
        private double _articulationMarcataWidth;
        private double _articulationMarcataHeight;
        private double _articulationStaccatoWidth;
        private double _articulationStaccatoHeight;
        private double _articulationTenutoWidth;
        private double _articulationTenutoHeight;

        public ThemePackage()
            : this(null)
        {

        }

        /// <summary>
        /// The dictionaries are created before any load so that LoadDLL and subclasses can add to
        /// them. A null or empty name leaves the theme empty, with PackageDef and the assembly name
        /// unset, so images resolve to null.
        /// </summary>
        public ThemePackage(string dllName)
        {
            this._symbolPathDictionay = new Dictionary<SymbolItemID, Path>();
            this._notePathDictionay = new Dictionary<NoteItemID, Path>();
            this._chordPathDictionay = new Dictionary<string, Path>();

            if (!string.IsNullOrEmpty(dllName))
            {
                LoadDLL(dllName);
            }
        }

        public void LoadDLL(string themeName)
        {
            // Stored first so that later image lookups use the same assembly as the shapes.
            dllName = themeName;
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.IgnoreWhitespace = true;
            settings.IgnoreComments = true;
            settings.DtdProcessing = DtdProcessing.Ignore;
            // CloseInput makes disposing the reader also close the resource stream, which has no
            // using of its own.
            settings.CloseInput = true;
            // A relative pack URI into the named assembly's resources; for a name T it reads
            // /T;component/Resources/ThemeProperties.xml.
            Uri uri = new Uri("/" + themeName + ";component/Resources/ThemeProperties.xml",
                             UriKind.Relative);
            Stream stream = Application.GetResourceStream(uri).Stream;
            using (XmlReader reader = XmlReader.Create(stream, settings))
            {
                ThemePackageDefinition package = new ThemePackageDefinition();
                // Known elements are consumed in place and the loop continues. Other nodes,
                // including the children of unknown elements, are passed with Read, so known names
                // at any depth are taken and the last one wins. The loop ends when Read finds no
                // more nodes.
                while (true)
                {
                    reader.MoveToContent();
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        switch (reader.LocalName)
                        {
                            case "DefaultScaleSVG":
                                // ReadElementContentAsDouble parses the XML number format, so
                                // "0.85" reads the same in every culture. It throws on text that
                                // is not a number.
                                this._defaultScaleSVG = reader.ReadElementContentAsDouble();
                                continue;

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
                // Unlike the font loader, this always sets a definition object, even when the XML
                // held none of these elements.
                this.PackageDef = package;
            }

            // These calls come after the XML is read so that they see the scale taken from
            // DefaultScaleSVG.
            LoadSVGSymbols(themeName);
            LoadSVGChords(themeName);
            LoadSVGNotes(themeName);
        }

        //
        // PackageDef
        //
        public ThemePackageDefinition PackageDef
        {
            get
            {
                return _packageDef;
            }
            protected set
            {
                this._packageDef = value;
            }
        }

        //
        // dllName
        //
        private string dllName
        {
            get;
            set;
        }

        #region Load SVG
        /// <summary>
        /// Each table row names a resource file. A row whose lookup throws FileNotFoundException is
        /// skipped, while any other exception leaves the method. Add throws ArgumentException on an
        /// id already present, so calling LoadDLL twice on one instance fails here.
        /// </summary>
        private void LoadSVGSymbols(string themeName)
        {
            double scale = this._defaultScaleSVG;
            // Prefix shared by every resource of the theme, such as /T;component/Resources/ for a
            // name T.
            string uriString = "/" + themeName + ";component/Resources/";

            foreach (var svgData in SVGFileTable.symbol)
            {
                try
                {
                    Uri uri = new Uri(uriString + svgData.svgFileName, UriKind.Relative);
                    Stream stream = Application.GetResourceStream(uri).Stream;
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        var path = SVGUtils.CreatePathFromSVG(reader);
                        PathUtils.ScalePath(path, scale, scale);
                        this._symbolPathDictionay.Add(svgData.id, path);
                    }
                }
                catch (FileNotFoundException)
                {

                }
            }
        }

        private void LoadSVGChords(string themeName)
        {
            // Chords use an extra factor on top of the default scale. With the default of 0.79 and
            // a factor of 2, the scale would be 1.58.
            double scale = this._defaultScaleSVG * ThemeUtilityConstants.ExtraScaleForChordPath;
            string uriString = "/" + themeName + ";component/Resources/";

            foreach (var svgData in SVGFileTable.chord)
            {
                // The key check lets several rows offer the same chord key. The first row that
                // loads wins and later ones are skipped, while a missing file leaves the key open
                // for a later row.
                if (!this._chordPathDictionay.ContainsKey(svgData.key))
                {
                    try
                    {
                        Uri uri = new Uri(uriString + svgData.svgFileName, UriKind.Relative);
                        Stream stream = Application.GetResourceStream(uri).Stream;
                        using (StreamReader reader = new StreamReader(stream))
                        {
                            var path = SVGUtils.CreatePathFromSVG(reader);
                            PathUtils.ScalePath(path, scale, scale);
                            this._chordPathDictionay.Add(svgData.key, path);
                        }
                    }
                    catch (FileNotFoundException)
                    {

                    }
                }
            }
        }

        private void LoadSVGNotes(string themeName)
        {
            // Notes use the plain default scale, as symbols do.
            double scale = this._defaultScaleSVG;
            string uriString = "/" + themeName + ";component/Resources/";

            foreach (var svgData in SVGFileTable.note)
            {
                try
                {
                    Uri uri = new Uri(uriString + svgData.svgFileName, UriKind.Relative);
                    Stream stream = Application.GetResourceStream(uri).Stream;
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        var path = SVGUtils.CreatePathFromSVG(reader);
                        PathUtils.ScalePath(path, scale, scale);
                        this._notePathDictionay.Add(svgData.id, path);
                    }
                }
                catch (FileNotFoundException)
                {

                }
            }
        }
        #endregion

        //
        // NotePathWidth
        //
        public double NotePathWidth
        {
            // Width of the black note head shape in scaled units, measured lazily from a copied
            // path's geometry bounds. If the shape is absent, the result stays 0 and the lookup
            // repeats on every read.
            get
            {
                if (_notePathWidth == 0)
                {
                    var path = GetCopiedNotePath(NoteItemID.SVGPartsNoteHeadBlack);
                    if (path != null)
                    {
                        // Geometry bounds cover the outline alone, with no stroke thickness added.
                        _notePathWidth = path.Data.Bounds.Width;
                    }
                }
                return _notePathWidth;
            }
        }

        //
        // NotePathHeight
        //
        public double NotePathHeight
        {
            // Height of the same black note head. It is cached apart from the width, so each value
            // is computed on its own first read.
            get
            {
                if (_notePathHeight == 0)
                {
                    var path = GetCopiedNotePath(NoteItemID.SVGPartsNoteHeadBlack);
                    if (path != null)
                    {
                        _notePathHeight = path.Data.Bounds.Height;
                    }
                }
                return _notePathHeight;
            }
        }

        //
        // SlashPathWidth
        //
        public double SlashPathWidth
        {
            // Slash note head width, measured from the SVGPartsSlashBlack note shape.
            get
            {
                if (_slashPathWidth == 0)
                {
                    var path = GetCopiedNotePath(NoteItemID.SVGPartsSlashBlack);
                    if (path != null)
                    {
                        _slashPathWidth = path.Data.Bounds.Width;
                    }
                }
                return _slashPathWidth;
            }
        }

        //
        // SlashPathHeight
        //
        public double SlashPathHeight
        {
            get
            {
                if (_slashPathHeight == 0)
                {
                    Path path = GetCopiedNotePath(NoteItemID.SVGPartsSlashBlack);
                    if (path != null)
                    {
                        _slashPathHeight = path.Data.Bounds.Height;
                    }
                }
                return _slashPathHeight;
            }
        }

        //
        // Push8PathWidth
        //
        public double Push8PathWidth
        {
            // Push marks are measured for width only; no height is offered.
            get
            {
                if (_push8PathWidth == 0)
                {
                    var path = GetCopiedSymbolPath(SymbolItemID.Push8);
                    if (path != null)
                    {
                        _push8PathWidth = path.Data.Bounds.Width;
                    }
                }
                return this._push8PathWidth;
            }
        }

        //
        // Push16PathWidth
        //
        public double Push16PathWidth
        {
            get
            {
                if (_push16PathWidth == 0)
                {
                    var path = GetCopiedSymbolPath(SymbolItemID.Push16);
                    if (path != null)
                    {
                        _push16PathWidth = path.Data.Bounds.Width;
                    }
                }
                return this._push16PathWidth;
            }
        }

        //
        // RepeatPrevBarWidth
        //
        public double RepeatPrevBarWidth
        {
            // The one-, two- and four-bar repeat signs each have a width and a height measured
            // from the same symbol shape, each cached in its own field.
            get
            {
                if (_repeatPrevBarWidth == 0)
                {
                    var path = GetCopiedSymbolPath(SymbolItemID.RepeatPrevBar);
                    if (path != null)
                    {
                        _repeatPrevBarWidth = path.Data.Bounds.Width;
                    }
                }
                return this._repeatPrevBarWidth;
            }
        }

        //
        // RepeatPrev2BarWidth
        //
        public double RepeatPrev2BarWidth
        {
            get
            {
                if (_repeatPrev2BarWidth == 0)
                {
                    var path = GetCopiedSymbolPath(SymbolItemID.RepeatPrev2Bar);
                    if (path != null)
                    {
                        _repeatPrev2BarWidth = path.Data.Bounds.Width;
                    }
                }
                return this._repeatPrev2BarWidth;
            }
        }

        //
        // RepeatPrev4BarWidth
        //
        public double RepeatPrev4BarWidth
        {
            get
            {
                if (_repeatPrev4BarWidth == 0)
                {
                    var path = GetCopiedSymbolPath(SymbolItemID.RepeatPrev4Bar);
                    if (path != null)
                    {
                        _repeatPrev4BarWidth = path.Data.Bounds.Width;
                    }
                }
                return this._repeatPrev4BarWidth;
            }
        }

        //
        // RepeatPrevBarHeight
        //
        public double RepeatPrevBarHeight
        {
            get
            {
                if (_repeatPrevBarHeight == 0)
                {
                    var path = GetCopiedSymbolPath(SymbolItemID.RepeatPrevBar);
                    if (path != null)
                    {
                        _repeatPrevBarHeight = path.Data.Bounds.Height;
                    }
                }
                return this._repeatPrevBarHeight;
            }
        }

        //
        // RepeatPrev2BarHeight
        //
        public double RepeatPrev2BarHeight
        {
            get
            {
                if (_repeatPrev2BarHeight == 0)
                {
                    var path = GetCopiedSymbolPath(SymbolItemID.RepeatPrev2Bar);
                    if (path != null)
                    {
                        _repeatPrev2BarHeight = path.Data.Bounds.Height;
                    }
                }
                return this._repeatPrev2BarHeight;
            }
        }

        //
        // RepeatPrev4BarHeight
        //
        public double RepeatPrev4BarHeight
        {
            get
            {
                if (_repeatPrev4BarHeight == 0)
                {
                    var path = GetCopiedSymbolPath(SymbolItemID.RepeatPrev4Bar);
                    if (path != null)
                    {
                        _repeatPrev4BarHeight = path.Data.Bounds.Height;
                    }
                }
                return this._repeatPrev4BarHeight;
            }
        }

        //
        // ArticulationAccentoWidth
        //
        public double ArticulationAccentoWidth
        {
            // The articulation sizes follow the same pattern: the first read that finds a loaded
            // symbol measures its bounds and caches any nonzero value.
            get
            {
                if (_articulationAccentoWidth == 0)
                {
                    var path = GetCopiedSymbolPath(SymbolItemID.ArticulationAccento);
                    if (path != null)
                    {
                        _articulationAccentoWidth = path.Data.Bounds.Width;
                    }
                }
                return _articulationAccentoWidth;
            }
        }

        //
        // ArticulationAccentoHeight
        //
        public double ArticulationAccentoHeight
        {
            get
            {
                if (_articulationAccentoHeight == 0)
                {
                    var path = GetCopiedSymbolPath(SymbolItemID.ArticulationAccento);
                    if (path != null)
                    {
                        _articulationAccentoHeight = path.Data.Bounds.Height;
                    }
                }
                return _articulationAccentoHeight;
            }
        }

        //
        // ArticulationArpegioWidth
        //
        public double ArticulationArpegioWidth
        {
            get
            {
                if (_articulationArpegioWidth == 0)
                {
                    var path = GetCopiedSymbolPath(SymbolItemID.ArticulationArpegio);
                    if (path != null)
                    {
                        _articulationArpegioWidth = path.Data.Bounds.Width;
                    }
                }
                return _articulationArpegioWidth;
            }
        }

        //
        // ArticulationArpegioHeight
        //
        public double ArticulationArpegioHeight
        {
            get
            {
                if (_articulationArpegioHeight == 0)
                {
                    var path = GetCopiedSymbolPath(SymbolItemID.ArticulationArpegio);
                    if (path != null)
                    {
                        _articulationArpegioHeight = path.Data.Bounds.Height;
                    }
                }
                return _articulationArpegioHeight;
            }
        }

        //
        // ArticulationFermataWidth
        //
        public double ArticulationFermataWidth
        {
            get
            {
                if (_articulationFermataWidth == 0)
                {
                    var path = GetCopiedSymbolPath(SymbolItemID.ArticulationFermata);
                    if (path != null)
                    {
                        _articulationFermataWidth = path.Data.Bounds.Width;
                    }
                }
                return _articulationFermataWidth;
            }
        }

        //
        // ArticulationFermataHeight
        //
        public double ArticulationFermataHeight
        {
            get
            {
                if (_articulationFermataHeight == 0)
                {
                    var path = GetCopiedSymbolPath(SymbolItemID.ArticulationFermata);
                    if (path != null)
                    {
                        _articulationFermataHeight = path.Data.Bounds.Height;
                    }
                }
                return _articulationFermataHeight;
            }
        }

        //
        // ArticulationMarcataWidth
        //
        public double ArticulationMarcataWidth
        {
            // Both Marcata properties measure the ArticulationMarcato symbol.
            get
            {
                if (_articulationMarcataWidth == 0)
                {
                    var path = GetCopiedSymbolPath(SymbolItemID.ArticulationMarcato);
                    if (path != null)
                    {
                        _articulationMarcataWidth = path.Data.Bounds.Width;
                    }
                }
                return _articulationMarcataWidth;
            }
        }

        //
        // ArticulationMarcataHeight
        //
        public double ArticulationMarcataHeight
        {
            get
            {
                if (_articulationMarcataHeight == 0)
                {
                    var path = GetCopiedSymbolPath(SymbolItemID.ArticulationMarcato);
                    if (path != null)
                    {
                        _articulationMarcataHeight = path.Data.Bounds.Height;
                    }
                }
                return _articulationMarcataHeight;
            }
        }

        //
        // ArticulationStaccatoWidth
        //
        public double ArticulationStaccatoWidth
        {
            get
            {
                if (_articulationStaccatoWidth == 0)
                {
                    var path = GetCopiedSymbolPath(SymbolItemID.ArticulationStaccato);
                    if (path != null)
                    {
                        _articulationStaccatoWidth = path.Data.Bounds.Width;
                    }
                }
                return _articulationStaccatoWidth;
            }
        }

        //
        // ArticulationStaccatoHeight
        //
        public double ArticulationStaccatoHeight
        {
            get
            {
                if (_articulationStaccatoHeight == 0)
                {
                    var path = GetCopiedSymbolPath(SymbolItemID.ArticulationStaccato);
                    if (path != null)
                    {
                        _articulationStaccatoHeight = path.Data.Bounds.Height;
                    }
                }
                return _articulationStaccatoHeight;
            }
        }

        //
        // ArticulationTenutoWidth
        //
        public double ArticulationTenutoWidth
        {
            get
            {
                if (_articulationTenutoWidth == 0)
                {
                    var path = GetCopiedSymbolPath(SymbolItemID.ArticulationTenuto);
                    if (path != null)
                    {
                        _articulationTenutoWidth = path.Data.Bounds.Width;
                    }
                }
                return _articulationTenutoWidth;
            }
        }

        //
        // ArticulationTenutoHeight
        //
        public double ArticulationTenutoHeight
        {
            get
            {
                if (_articulationTenutoHeight == 0)
                {
                    var path = GetCopiedSymbolPath(SymbolItemID.ArticulationTenuto);
                    if (path != null)
                    {
                        _articulationTenutoHeight = path.Data.Bounds.Height;
                    }
                }
                return _articulationTenutoHeight;
            }
        }


        /// <summary>
        /// Returns a new Path whose Data is a clone of the stored geometry, or null for an id with
        /// no loaded shape. Only Data is carried over, so any fill or stroke set on the stored Path
        /// is not. Callers may change the copy's geometry or place the Path in a visual tree
        /// without touching the cached shape.
        /// </summary>
        public Path GetCopiedSymbolPath(SymbolItemID itemID)
        {
            Path path;
            if (_symbolPathDictionay.TryGetValue(itemID, out path))
            {
                Path retPath = new Path();
                retPath.Data = path.Data.Clone();
                return retPath;
            }
            return null;
        }

        /// <summary>
        /// Copies a chord shape the same way, keyed by the chord table's string key; an unknown key
        /// gives null.
        /// </summary>
        public Path GetCopiedChordPath(string resourceName)
        {
            Path path = null;
            if (_chordPathDictionay.TryGetValue(resourceName, out path))
            {
                Path retPath = new Path();
                retPath.Data = path.Data.Clone();
                return retPath;
            }
            return null;
        }

        /// <summary>
        /// Copies a note shape the same way. The size properties above call this to measure note
        /// heads.
        /// </summary>
        public Path GetCopiedNotePath(NoteItemID itemID)
        {
            Path path;
            if (_notePathDictionay.TryGetValue(itemID, out path))
            {
                Path retPath = new Path();
                retPath.Data = path.Data.Clone();
                return retPath;
            }
            return null;
        }

        /// <summary>
        /// Maps the id to a file name through ImageFileTable, then resolves it with the overridable
        /// lookup, so a subclass decides where images come from.
        /// </summary>
        public Image GetSymbolImage(SymbolItemID itemID)
        {
            string fileName = ImageFileTable.GetSymbolImageFileName(itemID);
            return getImageFromFileName(fileName);
        }

        /// <summary>
        /// Note images are resolved the same way.
        /// </summary>
        public Image GetNoteImage(NoteItemID itemID)
        {
            string fileName = ImageFileTable.GetNoteImageFileName(itemID);
            return getImageFromFileName(fileName);
        }
        
        //
        // getImageFromFileName
        //
        protected virtual Image getImageFromFileName(string fileName)
        {
            if (!String.IsNullOrEmpty(fileName) && !String.IsNullOrEmpty(dllName))
            {
                string uriString = "/" + dllName + ";component/Resources/";
                try
                {
                    // For a file name f and an assembly T, the URI is /T;component/Resources/f.
                    var image = new BitmapImage(new Uri(uriString + fileName, UriKind.Relative));
                    Image retImage = new Image();
                    retImage.Source = image;
                    return retImage;
                }
                catch (FileNotFoundException)
                {
                    // note image 存在しなければnullのまま返却
                }
            }
            return null;
        }
    }
}
