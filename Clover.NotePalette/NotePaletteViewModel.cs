using Pellafen.Clover.ThemeUtility;
using Pellafen.MVVMUtility;
using System;
using System.Collections.Generic;
using System.Windows.Controls;

namespace Pellafen.Clover.NotePalette
{
    /// <summary>
    /// Provides the type of note category.
    /// </summary>
    public enum CategoryType
    {
        /// <summary>
        /// Provides the category contains of normal dotted notes.
        /// </summary>
        NormalDotted,
        /// <summary>
        /// Provides the category contains of double dotted notes.
        /// </summary>
        DoubleDotted,
        /// <summary>
        /// Provides the category contains of Triplet and Sextuplet notes.
        /// </summary>
        TripletSextuplet,
    };

    /// <summary>
    /// Provides the view model of NotePaletteView.
    /// </summary>
    class NotePaletteViewModel : ViewModelBase
    {
        /// <summary>
        /// Provides the normal dotted note category list.
        /// </summary>
        public static readonly NoteItemID[] NoteListNormalDotted = new NoteItemID[]
        {
            NoteItemID.Note1,
            NoteItemID.Note2D,
            NoteItemID.Note2,
            NoteItemID.Note4D,
            NoteItemID.Note4,
            NoteItemID.Note8D,
            NoteItemID.Note8,
            NoteItemID.Note16D,
            NoteItemID.Note16,
            NoteItemID.Note32,
            NoteItemID.Rest1,
            NoteItemID.Rest2D,
            NoteItemID.Rest2,
            NoteItemID.Rest4D,
            NoteItemID.Rest4,
            NoteItemID.Rest8D,
            NoteItemID.Rest8,
            NoteItemID.Rest16D,
            NoteItemID.Rest16,
            NoteItemID.Rest32,
        };
        /// <summary>
        /// Provides the double dotted note category list.
        /// </summary>
        public static readonly NoteItemID[] NoteListDoubleDotted = new NoteItemID[]
        {
            NoteItemID.Note2DD,
            NoteItemID.Note4DD,
            NoteItemID.Note8DD,
            NoteItemID.Rest2DD,
            NoteItemID.Rest4DD,
            NoteItemID.Rest8DD,
        };
        /// <summary>
        /// Provides the triplet and sextuplet note category list.
        /// </summary>
        public static readonly NoteItemID[] NoteListTripletSextuplet = new NoteItemID[]
        {
            NoteItemID.Triplet1,
            NoteItemID.Triplet2,
            NoteItemID.Triplet4,
            NoteItemID.Triplet8,
            NoteItemID.Sextuplet1,
            NoteItemID.Sextuplet2,
            NoteItemID.Sextuplet4,
        };
        /// <summary>
        /// Provides the symbol note category list.
        /// </summary>
        public static readonly NoteItemID[] NoteListSymbol = new NoteItemID[]
        {
            NoteItemID.SymbolSharp,
            NoteItemID.SymbolWSharp,
            NoteItemID.SymbolTie,
            NoteItemID.SymbolHarmony,
            NoteItemID.SymbolFlat,
            NoteItemID.SymbolWFlat,
            NoteItemID.SymbolNatural,
            NoteItemID.SymbolSlash,
        };

        ResourceFactory _resourceFactory;
        CategoryType _currentCategory;
        List<NotePaletteItem> _currentItemList;
        NotePaletteItem _selectedItem;
        string _dataFormat;

        /// <summary>
        /// Initialize a new instance of NotePaletteViewModel.
        /// </summary>
        public NotePaletteViewModel()
            : base()
        {
            // Must be assigned before the item lists are built, because createItemsList asks this
            // factory for every image.
            _resourceFactory = ResourceFactory.GetInstance();
            // The lists have to exist before CurrentCategory is set below, since its setter picks
            // one of them and reads its first item.
            initializeItemsList();
            DataFormat = Constants.NotePaletteDataFormat;

            // NormalDotted equals the field's default value, so this first assignment only takes
            // effect through the null check on CurrentItemList in the setter.
            CurrentCategory = CategoryType.NormalDotted;
        }

        /// <summary>
        /// Gets or sets the current note category type.
        /// </summary>
        public CategoryType CurrentCategory
        {
            get
            {
                return _currentCategory;
            }
            set
            {
                // The null test forces the initial fill even when the value matches the default
                // category; afterwards, setting the same category does nothing.
                if (_currentCategory != value || CurrentItemList == null)
                {
                    _currentCategory = value;

                    // Only the three category members are handled; any other value, such as an
                    // integer cast to CategoryType, throws and leaves _currentCategory already
                    // changed.
                    switch (value)
                    {
                        case CategoryType.NormalDotted:
                            CurrentItemList = ItemListNormalDotted;
                            break;
                        case CategoryType.DoubleDotted:
                            CurrentItemList = ItemListDoubleDotted;
                            break;
                        case CategoryType.TripletSextuplet:
                            CurrentItemList = ItemListTripletSextuplet;
                            break;
                        default:
                            throw new ArgumentException();
                    }

                    // The list must hold at least one item, or the indexer throws. A list ends up
                    // empty when the factory returns no image for any id in its array.
                    SelectedItem = CurrentItemList[0];

                    // Raised after the list and selection are updated, so listeners reading
                    // CurrentCategory see the matching items.
                    NotifyPropertyChanged("CurrentCategory");
                }
            }
        }

        #region properties

        /// <summary>
        /// Gets the palette item list contains of normal dotted notes.
        /// </summary>
        public List<NotePaletteItem> ItemListNormalDotted
        {
            get;
            protected set;
        }

        /// <summary>
        /// Gets the palette item list contains of double dotted notes.
        /// </summary>
        public List<NotePaletteItem> ItemListDoubleDotted
        {
            get;
            protected set;
        }

        /// <summary>
        /// Gets the palette item list contains of Triplet and Sextuplet notes.
        /// </summary>
        public List<NotePaletteItem> ItemListTripletSextuplet
        {
            get;
            protected set;
        }

        /// <summary>
        /// Gets the palette item list contains of symbol notes.
        /// </summary>
        public List<NotePaletteItem> ItemListSymbol
        {
            get;
            protected set;
        }

        /// <summary>
        /// Gets the palette item list contains of current category notes.
        /// </summary>
        public List<NotePaletteItem> CurrentItemList
        {
            get
            {
                return _currentItemList;
            }
            protected set
            {
                // The same list instance is ignored, so no notification is raised when it is
                // reassigned.
                if (_currentItemList != value)
                {
                    _currentItemList = value;

                    NotifyPropertyChanged("CurrentItemList");
                }
            }
        }

        /// <summary>
        /// Gets or sets the PaletteItem instance that selected by user.
        /// </summary>
        public NotePaletteItem SelectedItem
        {
            get
            {
                return _selectedItem;
            }
            set
            {
                if (_selectedItem != value)
                {
                    _selectedItem = value;

                    NotifyPropertyChanged("SelectedItem");
                }
            }
        }

        /// <summary>
        /// Gets or sets the data format that used for drag and drop operations.
        /// </summary>
        public string DataFormat
        {
            get
            {
                return _dataFormat;
            }
            set
            {
                if (_dataFormat != value)
                {
                    _dataFormat = value;

                    NotifyPropertyChanged("DataFormat");
                }
            }
        }

        #endregion

        #region methods

        void initializeItemsList()
        {
            // Each list is built once per instance; CurrentItemList later refers to one of these
            // same lists, not a copy.
            ItemListNormalDotted = createItemsList(NoteListNormalDotted);
            ItemListDoubleDotted = createItemsList(NoteListDoubleDotted);
            ItemListTripletSextuplet = createItemsList(NoteListTripletSextuplet);
            ItemListSymbol = createItemsList(NoteListSymbol);
        }

        List<NotePaletteItem> createItemsList(NoteItemID[] idList)
        {
            List<NotePaletteItem> itemList = new List<NotePaletteItem>();

            // Palette order follows the array order, so SymbolTie shows up right after SymbolWSharp.
            foreach (NoteItemID itemId in idList)
            {
                Image itemImage = _resourceFactory.CreateNoteImage(itemId);
                // Ids without an image are skipped, so a list can be shorter than its id array,
                // and positions in the two need not match.
                if (itemImage != null)
                {
                    NoteDescription description = NoteDescriptionTable.GetDescription(itemId);
                    // The description is looked up only for items that will be shown.
                    NotePaletteItem item = new NotePaletteItem(itemId, description.name, description.hint, itemImage);
                    itemList.Add(item);
                }
            }

            return itemList;
        }

        #endregion
    }
}
